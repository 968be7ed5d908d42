using UnityEngine;

/// <summary>
/// An NPC's stock, kept as "count,id,fresh;" records in npcBagData.
/// </summary>
public class NPCBag : MonoBehaviour
{
    public string npcBagData = string.Empty;

    public void InitData_new()
    {
    }

    public void InitData_old()
    {
    }

    public void SupplyDrug_Health()
    {
    }

    public void SupplyFood_Hunger()
    {
    }

    public void SupplyFood_Thirst()
    {
    }
}
