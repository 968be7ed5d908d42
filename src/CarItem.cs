/// <summary>
/// A car world item; its properties come from the table row of its id.
/// </summary>
internal class CarItem : SceneItem
{
    public CarItem(int Id)
    {
        this.Id = Id;
        Type = SceneItemType.car;
        Property = new CarProperty(Id);
    }
}
