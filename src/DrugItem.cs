/// <summary>
/// A drug world item; its properties come from the table row of its id.
/// </summary>
internal class DrugItem : SceneItem
{
    public DrugItem(int Id)
    {
        this.Id = Id;
        Type = SceneItemType.drug;
        Property = new DrugProperty(Id);
    }
}
