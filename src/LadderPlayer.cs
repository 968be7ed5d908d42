using UnityEngine;
using System.Collections;

/// <summary>
/// While latched, CharacterMotor is disabled and FixedUpdate moves the CharacterController
/// directly.
/// </summary>
public class LadderPlayer : MonoBehaviour
{
	private CharacterMotor mCharacterMotorCS;
    private Transform mInput;
    private float climbSpeed = 1.5f;			// 爬
    public float climbDownThreshold = -0.4f;
    private Ladder currentLadder;				// 正在处理的梯子
    public bool latchedToLadder = false;		// 在梯子上
    public bool inLandingPad;					
    public Vector3 climbDirection = Vector3.zero;//爬方向
	private Vector3 lateralMove = Vector3.zero;	// Left right while on the ladder
	private Vector3 forwardMove = Vector3.zero;	// forward back while on the ladder
	private Vector3 ladderMovement = Vector3.zero;//爬运动
    private GameObject mainCamera;
	private CharacterController controller;
    private string ladderName = string.Empty;
	private ArrayList landingPads;				// Stores a history of landing pads. Current and any animating from.
	private bool trigger;
	
	void Start()
	{
		mCharacterMotorCS = GetComponent<CharacterMotor>();
		
		controller = GetComponent<CharacterController>();
		
        landingPads = new ArrayList();
	}
	
	void OnTriggerEnter(Collider other)
	{
		// Are we hitting a ladder trigger?
		if (other.gameObject.CompareTag("Ladder"))
		{
			LatchLadder(other.gameObject, other);
			trigger = true;
			ladderName = other.gameObject.name;
			// Fall damage is off while in the trigger. On exit it comes back on, and fall timing
			// restarts from that moment.
			mCharacterMotorCS.CalFallDamage = false;
		}
	}

    void OnTriggerExit(Collider other)
	{
		// Have we left a ladder trigger?
		if (other.gameObject.CompareTag("Ladder") && ladderName == other.gameObject.name)
		{
			UnlatchLadder();
            trigger = false;
			mCharacterMotorCS.CalFallDamage = true;
			mCharacterMotorCS.lastFallTime = Time.time;
		}
		
	}

	void LatchLadder(GameObject latchedLadder, Collider collisionWaypoint)
	{
		currentLadder = latchedLadder.GetComponent<Ladder>();
		
		latchedToLadder = true;
		
		GetComponent<AudioSource>().clip = null;
		
		mCharacterMotorCS.enabled = false;
		
		climbDirection = currentLadder.ClimbDirection();
		
		// RequireReceiver logs an error if no script on this object handles OnLadder.
		gameObject.SendMessage("OnLadder", SendMessageOptions.RequireReceiver);		// So other scripts that might depend on it know that we are using a ladder.
	}
	
	
	void UnlatchLadder()
	{
		latchedToLadder = false;
		
		currentLadder = null;
		
		mCharacterMotorCS.enabled = true;
		
		gameObject.SendMessage("OffLadder", SendMessageOptions.RequireReceiver);// So other scripts that might depend on it know we revert back to character controller movement.
	}
	
	
	void FixedUpdate()
	{
		if(!latchedToLadder){
			return;
		}
		
		// Jump detaches at once, but CalFallDamage stays false until the trigger is exited.
		if(Input.GetButton("Jump"))
		{
			UnlatchLadder();return;
		}

		Vector3 lookForward = climbDirection.normalized;	// The direction the ladder is facing towards.
		
		if (inLandingPad)			// Restrict left right movement to a landing pad we are near.
		{
			// Player input is read only inside a landing pad; outside it there is no sideways move.
			lateralMove = new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical"));
		}
		else
		{
			lateralMove = Vector3.zero;
		}
		
		lateralMove = transform.TransformDirection(lateralMove);
		
		// Climbing runs along climbDirection at 1.5 units per second whether or not input is
		// given. In FixedUpdate, Time.deltaTime is the fixed step.
		ladderMovement = (lookForward * climbSpeed) + (lateralMove  * climbSpeed);
		controller.Move(ladderMovement * Time.deltaTime);
		
    }

    void RaycastCheck()
    {
        RaycastHit hit;
        CharacterController capsule = GetComponent<CharacterController>();
        // p1 is the bottom of the controller and p2 the top. With center y 1 and height 2, they
        // sit at y 0 and y 2.
        Vector3 p1 = transform.position + capsule.center + Vector3.up * -capsule.height * 0.5F;
        Vector3 p2 = p1 + Vector3.up * capsule.height;
        // Casts forward one radius. If nothing is in front, the player is detached.
        if (Physics.CapsuleCast(p1, p2, capsule.radius, transform.forward, out hit, capsule.radius)  )
        {
        }
        else
        {
            UnlatchLadder();
          trigger = false;
        }
    }
}
