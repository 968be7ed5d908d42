/// <summary>
/// Seed properties. No TSeed table is loaded, so the name, which names the seed prefab under
/// Prefabs/ItemPrefab/Seed/, is the id.
/// </summary>
public class SeedProperty : SceneItemProperty
{
    public SeedProperty(int id)
    {
        name = id.ToString();
    }
}
