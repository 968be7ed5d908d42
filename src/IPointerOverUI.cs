/*
 * Reports whether a screen point hits any UI graphic, either through one canvas's GraphicRaycaster
 * or through every raycaster the current EventSystem knows. One shared instance is created with
 * the class.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections.Generic;

public class IPointerOverUI{
	public static IPointerOverUI Instance { get { return instance; } }
 
	static IPointerOverUI instance = new IPointerOverUI();
 
	public bool IsPointerOverUIObject(Canvas canvas, Vector2 screenPosition) {
		PointerEventData eventDataCurrentPosition = new PointerEventData(EventSystem.current);
		eventDataCurrentPosition.position =  screenPosition;
		// Only this canvas is tested, so it needs a GraphicRaycaster component.
		GraphicRaycaster uiRaycaster = canvas.gameObject.GetComponent<GraphicRaycaster>();
		List<RaycastResult> results = new List<RaycastResult>();
		uiRaycaster.Raycast(eventDataCurrentPosition, results);
  		return results.Count>0;
	}
	
	public bool IsPointerOverUIObject() {
		PointerEventData eventDataCurrentPosition = new PointerEventData(EventSystem.current);
		eventDataCurrentPosition.position = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
		
		List<RaycastResult> results = new List<RaycastResult>();
		EventSystem.current.RaycastAll(eventDataCurrentPosition, results);
		
 		return results.Count > 0;
	}
}
