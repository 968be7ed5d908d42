using ProtoData;

/// <summary>
/// Armor properties. The ctor fills durability and weight from TArmor; SceneItemInit's
/// ArmorItemPropertyInit fills name, des, armorType and the addition values.
/// </summary>
public class ArmorProperty : SceneItemProperty
{
    public int armorType;
    public int defendAdditionValue;
    public int volumeAdditionValue;

    public ArmorProperty(int id)
    {
        TArmor data;
        if (GameDataKit.GetArmorDictionary().TryGetValue(id.ToString(), out data))
        {
            durability = data.Durable;
            weight = data.Weight;
        }
    }
}
