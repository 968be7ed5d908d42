/*
 * Turns joystick and touch pad events into player movement. The static input and touchPad vectors
 * hold the latest values, and cur_moveActionType picks whether the stick drives CharacterMotor on
 * foot or steers a car through CharacterGlobleInfo.
 */
using UnityEngine;

public class JoyStickManager : MonoBehaviour {
	public static JoyStickManager mInstance;
	public static Vector2 input = Vector2.zero;
	public static Vector2 touchPad = Vector2.zero;
	
	public MoveActionType cur_moveActionType;

	GameObject m_player;
	CharacterMotor m_characterMoter;
	CharacterGlobleInfo m_characterGlobleInfo;

	
	void Awake () {
		mInstance = this;
	}
	
	void OnEnable(){

	}
	
	void Start () {
		m_player = GameObject.FindGameObjectWithTag("Player");
		m_characterMoter = m_player.GetComponent<CharacterMotor>();
		
		m_characterGlobleInfo = m_player.GetComponent<CharacterGlobleInfo>();
	}
	void OnDisable(){
	}
	
	void OnDestroy(){
		mInstance = null;
	}

	
	public void OnJoystickMoveStart(){
	}
	public void OnJoystickMove(Vector2 move){
		input.x = move.x; input.y = move.y;
		switch(cur_moveActionType){
		case MoveActionType.normal:
		  // Normalizing gives any tilt a unit direction, so speed does not depend on how far the
		  // stick is pushed; TransformDirection makes it relative to the player's facing.
		  Vector3 forward = new Vector3(input.x, 0f, input.y).normalized;
		  m_characterMoter.inputMoveDirection = m_player.transform.TransformDirection(forward);
		  break;
		case MoveActionType.car:
		  // In a car only the horizontal axis is used, as steering.
		  m_characterGlobleInfo.car_direction = input.x;
		  break;
		case MoveActionType.none:
		  break;
		default: break;
		}
	}
	public void OnJoystickMoveEnd(){
		// Both targets are zeroed whatever the mode, so no movement or steering carries over.
		input = Vector2.zero;
		m_characterGlobleInfo.car_direction = input.x;
		m_characterMoter.inputMoveDirection = Vector3.zero;
	}
	
	public void Callback_JoystickUnshow(){
		input = Vector2.zero;
		m_characterGlobleInfo.car_direction = input.x;
		m_characterMoter.inputMoveDirection = Vector3.zero;
	}
	
	/// <summary>
	/// TOUCH PAD
	/// </summary>
	public void OnTouchPadMove(Vector2 move){
		Debug.Log("touch move" );
		touchPad = move;
		Debug.Log(touchPad );
	}
	public void OnTouchPadMoveEnd(){
		touchPad = Vector2.zero;
	}
	public void TouchPadSwipe(bool value){
    	ETCInput.SetControlSwipeIn("touchPad", value);
	}
}
