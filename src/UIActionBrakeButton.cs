/*
 * Holds the player's isCarBrake flag true only while this element is pressed. Each press also
 * plays the Carstop clip, loaded from Resources, at the main camera's position.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class UIActionBrakeButton : MonoBehaviour,IPointerUpHandler,IPointerDownHandler{

	public void OnPointerDown(PointerEventData eventData){
		GameObject.FindGameObjectWithTag ("Player").GetComponent<CharacterGlobleInfo>().isCarBrake = true;
		AudioSource.PlayClipAtPoint(Resources.Load("Sounds/car/Carstop") as AudioClip,Camera.main.transform.position);
	}

	public void OnPointerUp(PointerEventData eventData){
		GameObject.FindGameObjectWithTag ("Player").GetComponent<CharacterGlobleInfo>().isCarBrake = false;
	}
}
