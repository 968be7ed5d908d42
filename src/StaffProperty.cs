using ProtoData;

/// <summary>
/// Staff (material) properties. The ctor fills durability and weight from TStaff; SceneItemInit's
/// StaffItemPropertyInit fills name and des.
/// </summary>
public class StaffProperty : SceneItemProperty
{
    public StaffProperty(int id)
    {
        TStaff data;
        if (GameDataKit.GetStaffDictionary().TryGetValue(id.ToString(), out data))
        {
            durability = data.Durable;
            weight = data.Weight;
        }
    }
}
