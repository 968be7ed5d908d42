using System.Collections.Generic;
using UnityEngine;
using ProtoData;

/// <summary>
/// An NPC's stock, kept as "count,id,fresh;" records in npcBagData (the layout UINPCDirector parses
/// and writes). The NPC lives on it: when a need falls to its check line, NPCBase asks for one unit
/// of a drug or food, which is taken out of the stock and its table values added to the NPC.
/// </summary>
public class NPCBag : MonoBehaviour
{
    public string npcBagData = string.Empty;

    private NPCBase m_npc;

    void Awake()
    {
        m_npc = GetComponent<NPCBase>();
    }

    // A new game: the NPC owns nothing until the player gives it something.
    public void InitData_new()
    {
        npcBagData = string.Empty;
    }

    public void InitData_old()
    {
        npcBagData = GameSaveDirector.save_NPCDic[m_npc.ID].BagData;
    }

    public void SupplyDrug_Health()
    {
        Dictionary<string, TDrug> drugDic = GameDataKit.GetDrugDictionary();
        foreach (string id in IDList())
        {
            if (drugDic.ContainsKey(id) && drugDic[id].Health > 0)
            {
                TakeOne(id);
                m_npc.HealthAdd(drugDic[id].Health);
                return;
            }
        }
    }

    public void SupplyFood_Hunger()
    {
        Dictionary<string, TFood> foodDic = GameDataKit.GetFoodDictionary();
        foreach (string id in IDList())
        {
            if (foodDic.ContainsKey(id) && foodDic[id].Hunger > 0)
            {
                EatOne(id, foodDic[id]);
                return;
            }
        }
    }

    public void SupplyFood_Thirst()
    {
        Dictionary<string, TFood> foodDic = GameDataKit.GetFoodDictionary();
        foreach (string id in IDList())
        {
            if (foodDic.ContainsKey(id) && foodDic[id].Thirst > 0)
            {
                EatOne(id, foodDic[id]);
                return;
            }
        }
    }

    // Food counts for both needs, as it does for the player.
    private void EatOne(string id, TFood food)
    {
        TakeOne(id);
        m_npc.HungerAdd(food.Hunger);
        m_npc.ThirstAdd(food.Thirst);
    }

    // The ids of the records, in stock order.
    private List<string> IDList()
    {
        List<string> ids = new List<string>();
        string[] records = npcBagData.Split(';');
        for (int i = 0; i < records.Length - 1; i++)
        {
            ids.Add(records[i].Split(',')[1]);
        }
        return ids;
    }

    // One unit less in the first record of this id; an emptied record is dropped.
    private void TakeOne(string id)
    {
        string[] records = npcBagData.Split(';');
        string data = string.Empty;
        bool taken = false;
        for (int i = 0; i < records.Length - 1; i++)
        {
            string[] values = records[i].Split(',');
            if (!taken && values[1] == id)
            {
                taken = true;
                int number = int.Parse(values[0]) - 1;
                if (number <= 0)
                {
                    continue;
                }
                values[0] = number.ToString();
            }
            data = data + values[0] + "," + values[1] + "," + values[2] + ";";
        }
        npcBagData = data;
    }
}
