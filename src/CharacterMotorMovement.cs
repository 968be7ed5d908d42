/// <summary>
/// The motor's speed limits: 3 standing (PlayerInfo sets 2 while crawling and 3 on standing up).
/// </summary>
public class CharacterMotorMovement
{
    public float maxForwardSpeed = 3f;
    public float maxBackwardsSpeed = 3f;
    public float maxSidewaysSpeed = 3f;
}
