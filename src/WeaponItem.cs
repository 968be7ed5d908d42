/// <summary>
/// A weapon world item; its properties come from the table row of its id.
/// </summary>
internal class WeaponItem : SceneItem
{
    public WeaponItem(int Id)
    {
        this.Id = Id;
        Type = SceneItemType.weapon;
        Property = new WeaponProperty(Id);
    }
}
