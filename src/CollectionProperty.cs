/// <summary>
/// Collection properties. No TCollection table is loaded, so the name is the id.
/// </summary>
public class CollectionProperty : SceneItemProperty
{
    public CollectionProperty(int id)
    {
        name = id.ToString();
    }
}
