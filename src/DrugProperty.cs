using ProtoData;

/// <summary>
/// Drug properties. The ctor fills durability and weight from TDrug; SceneItemInit's
/// DrugItemPropertyInit fills name, des and the addition values.
/// </summary>
public class DrugProperty : SceneItemProperty
{
    public int bloodAdditionValue;
    public int immuneAdditionValue;

    public DrugProperty(int id)
    {
        TDrug data;
        if (GameDataKit.GetDrugDictionary().TryGetValue(id.ToString(), out data))
        {
            durability = data.Durable;
            weight = data.Weight;
        }
    }
}
