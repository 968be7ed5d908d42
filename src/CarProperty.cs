using ProtoData;

/// <summary>
/// Car properties. The ctor fills weight from TCar; a car is driven, not picked up.
/// SceneItemInit's CarItemPropertyInit fills name, des, oil and durability.
/// </summary>
public class CarProperty : SceneItemProperty
{
    public int oil;

    public CarProperty(int id)
    {
        isCanPickup = false;
        TCar data;
        if (GameDataKit.GetCarDictionary().TryGetValue(id.ToString(), out data))
        {
            weight = data.Weight;
        }
    }
}
