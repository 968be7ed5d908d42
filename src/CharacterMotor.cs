using UnityEngine;

/// <summary>
/// The player's first-person motor: move input, water and crawl state, run and fall-damage flags.
/// </summary>
public class CharacterMotor : MonoBehaviour
{
    public Vector3 inputMoveDirection = Vector3.zero;
    public bool UnderWater;
    public bool inWater;
    public bool inCrawlDown;
    public bool isRuning;
    public float moveFactor = 1f;
    public bool CalFallDamage = true;
    public float lastFallTime;
    public CharacterMotorMovement movement = new CharacterMotorMovement();

    public void StopRun()
    {
        isRuning = false;
    }
}
