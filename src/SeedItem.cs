/// <summary>
/// A seed world item; its properties come from the table row of its id.
/// </summary>
internal class SeedItem : SceneItem
{
    public SeedItem(int Id)
    {
        this.Id = Id;
        Type = SceneItemType.seed;
        Property = new SeedProperty(Id);
    }
}
