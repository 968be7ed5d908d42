/// <summary>
/// A tool world item; its properties come from the table row of its id.
/// </summary>
internal class ToolItem : SceneItem
{
    public ToolItem(int Id)
    {
        this.Id = Id;
        Type = SceneItemType.tool;
        Property = new ToolProperty(Id);
    }
}
