/// <summary>
/// A collection world item; its properties come from the table row of its id.
/// </summary>
internal class CollectionItem : SceneItem
{
    public CollectionItem(int Id)
    {
        this.Id = Id;
        Type = SceneItemType.collection;
        Property = new CollectionProperty(Id);
    }
}
