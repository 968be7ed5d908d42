using UnityEngine;

/// <summary>
/// The player's first-person motor: each frame it walks the CharacterController along
/// inputMoveDirection at the movement speeds times moveFactor and lets it fall; it bridges the
/// water and crawl flags (UnderWater brings the breath ailment) and gives a fracture for a long fall.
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

    const float gravity = 10f;
    // A fall (time since leaving the ground or a ladder) longer than this breaks a bone.
    const float fallDamageTime = 1f;

    CharacterController controller;
    PlayerInfo playerInfo;
    DeBuffControl deBuff;
    float fallSpeed;
    bool grounded = true;

    void Start()
    {
        controller = GetComponent<CharacterController>();
        playerInfo = GetComponent<PlayerInfo>();
        deBuff = GetComponent<DeBuffControl>();
        lastFallTime = Time.time;
    }

    void Update()
    {
        inCrawlDown = playerInfo != null && playerInfo.crawldown;
        if (UnderWater != inWater)
        {
            UnderWater = inWater;
            if (UnderWater && !deBuff.breathDebuff)
            {
                deBuff.BreathDebuffActive();
            }
            else if (!UnderWater && deBuff.breathDebuff)
            {
                deBuff.BreathDebuffRemove();
            }
        }

        // The input in the player's frame: forward, backwards and sideways each at their speed.
        Vector3 local = Quaternion.Inverse(transform.rotation) * inputMoveDirection;
        Vector3 speed = new Vector3(local.x * movement.maxSidewaysSpeed, 0f, local.z * (local.z > 0f ? movement.maxForwardSpeed : movement.maxBackwardsSpeed));
        Vector3 velocity = transform.rotation * speed * moveFactor;

        fallSpeed += gravity * Time.deltaTime;
        velocity.y = -fallSpeed;
        bool wasGrounded = grounded;
        grounded = (controller.Move(velocity * Time.deltaTime) & CollisionFlags.Below) != 0;
        if (grounded)
        {
            fallSpeed = 0f;
            if (!wasGrounded && CalFallDamage && Time.time - lastFallTime > fallDamageTime)
            {
                deBuff.FractureDamage();
            }
            lastFallTime = Time.time;
        }
    }

    public void StopRun()
    {
        isRuning = false;
    }

    // LadderPlayer's messages: climbing and letting go start with no fall speed.
    void OnLadder()
    {
        fallSpeed = 0f;
    }

    void OffLadder()
    {
        fallSpeed = 0f;
    }
}
