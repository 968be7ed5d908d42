/// <summary>
/// nil is 2, so the default value is attack. The trailing semicolon is legal C#.
/// </summary>
public enum attackType // your custom enumeration
{
    attack,
    pickup,
    nil
};
