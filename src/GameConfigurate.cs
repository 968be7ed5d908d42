/// <summary>
/// Test switches: Test shows every item icon; zombieHealthPer scales zombie starting health.
/// </summary>
public static class GameConfigurate
{
    public static bool Test = false;
    public static float zombieHealthPer = 1;
}
