/*
 * Holds the player's isBackCar flag true only while this element is pressed, looking up the
 * Player-tagged object's CharacterGlobleInfo on each press and release.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class UIActionBackButton : MonoBehaviour,IPointerUpHandler,IPointerDownHandler{

	public void OnPointerDown(PointerEventData eventData){
		GameObject.FindGameObjectWithTag ("Player").GetComponent<CharacterGlobleInfo>().isBackCar = true;
	}

	public void OnPointerUp(PointerEventData eventData){
		GameObject.FindGameObjectWithTag ("Player").GetComponent<CharacterGlobleInfo>().isBackCar = false;
	}
}
