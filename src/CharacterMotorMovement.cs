/// <summary>
/// The motor's speed limits.
/// </summary>
public class CharacterMotorMovement
{
    public float maxForwardSpeed;
    public float maxBackwardsSpeed;
    public float maxSidewaysSpeed;
}
