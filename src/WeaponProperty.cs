using ProtoData;

/// <summary>
/// Weapon properties. The ctor fills weight from TWeapon; SceneItemInit's WeaponItemPropertyInit
/// fills name, des, attack values, clip and durability.
/// </summary>
public class WeaponProperty : SceneItemProperty
{
    public int attackAdditionValue;
    public float attackRateValue;
    public int clip;

    public WeaponProperty(int id)
    {
        TWeapon data;
        if (GameDataKit.GetWeaponDictionary().TryGetValue(id.ToString(), out data))
        {
            weight = data.Weight;
        }
    }
}
