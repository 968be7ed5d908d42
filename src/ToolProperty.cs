using ProtoData;

/// <summary>
/// Tool properties. The ctor fills weight from TTool; SceneItemInit's ToolItemPropertyInit fills
/// name, des and durability.
/// </summary>
public class ToolProperty : SceneItemProperty
{
    public ToolProperty(int id)
    {
        TTool data;
        if (GameDataKit.GetToolDictionary().TryGetValue(id.ToString(), out data))
        {
            weight = data.Weight;
        }
    }
}
