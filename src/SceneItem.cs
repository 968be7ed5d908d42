/// <summary>
/// A world item: its table id, kind and properties.
/// </summary>
public class SceneItem
{
    public int Id;
    public SceneItemType Type;
    public SceneItemProperty Property;

    public SceneItem()
    {
    }

    public virtual SceneItemProperty GetProperty()
    {
        return Property;
    }
}
