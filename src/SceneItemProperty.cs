/// <summary>
/// Properties shared by every world item. specialID "empty" marks an item with no saved special
/// data.
/// </summary>
public class SceneItemProperty
{
    public string name = string.Empty;
    public string des = string.Empty;
    public int durability;
    public string specialID = "empty";
    public int num = 1;
    public float weight;
    public bool isCanPickup = true;
}
