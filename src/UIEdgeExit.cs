/*
 * Runs one exit action on click, chosen by type: return to the game's main view, close the
 * start-screen tips, load the Loading scene with Start as next, swap form for to, or only fire the
 * custom event. The playinfo_die case skips custom_event, and none does nothing.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;

public class UIEdgeExit : MonoBehaviour,IPointerClickHandler {
	public UIEdgeExitType type;

	public GameObject form;
	public GameObject to;

	public UnityEvent custom_event;

	public void OnPointerClick(PointerEventData eventData){
		switch (type) {
		case UIEdgeExitType.playinfo:
			UIGameDirector.mInstance.ToMainView();
			if(custom_event != null){
				custom_event.Invoke();
			}
			break;
		case UIEdgeExitType.start:
			UIStartDirector.mInstant.TipsExitBtnPressed();
			if(custom_event != null){
				custom_event.Invoke();
			}
			break;
		case UIEdgeExitType.playinfo_die:
			LoadingDirector.next = "Start";
			Application.LoadLevel("Loading");
			break;
		case UIEdgeExitType.custom_back:
			form.SetActive (false);
			to.SetActive (true);
			if(custom_event != null){
				custom_event.Invoke();
			}
			break;
		case UIEdgeExitType.custon_event:
			if(custom_event != null){
				custom_event.Invoke();
			}
			break;
		case UIEdgeExitType.none:
			break;
		}
	}
}
