/*
 * Holds the player's isGasPress flag true only while this element is pressed, setting it on the
 * Player-tagged object's CharacterGlobleInfo on press and clearing it on release.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class UIActionGasButton :  MonoBehaviour,IPointerUpHandler,IPointerDownHandler {

	public void OnPointerDown(PointerEventData eventData){
		GameObject.FindGameObjectWithTag ("Player").GetComponent<CharacterGlobleInfo>().isGasPress = true;
	}

	public void OnPointerUp(PointerEventData eventData){
		GameObject.FindGameObjectWithTag ("Player").GetComponent<CharacterGlobleInfo>().isGasPress = false;
	}
}
