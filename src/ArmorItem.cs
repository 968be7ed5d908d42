/// <summary>
/// A armor world item; its properties come from the table row of its id.
/// </summary>
internal class ArmorItem : SceneItem
{
    public ArmorItem(int Id)
    {
        this.Id = Id;
        Type = SceneItemType.armor;
        Property = new ArmorProperty(Id);
    }
}
