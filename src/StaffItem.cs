/// <summary>
/// A staff world item; its properties come from the table row of its id.
/// </summary>
internal class StaffItem : SceneItem
{
    public StaffItem(int Id)
    {
        this.Id = Id;
        Type = SceneItemType.staff;
        Property = new StaffProperty(Id);
    }
}
