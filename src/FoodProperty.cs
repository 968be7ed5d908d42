using ProtoData;

/// <summary>
/// Food properties. The ctor fills durability and weight from TFood; SceneItemInit's
/// FoodItemPropertyInit fills name, des, the addition values and fresh.
/// </summary>
public class FoodProperty : SceneItemProperty
{
    public int drinkAdditionValue;
    public int hungerAdditionValue;
    public int fresh;

    public FoodProperty(int id)
    {
        TFood data;
        if (GameDataKit.GetFoodDictionary().TryGetValue(id.ToString(), out data))
        {
            durability = data.Durable;
            weight = data.Weight;
        }
    }
}
