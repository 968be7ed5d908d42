using UnityEngine;

/// <summary>
/// Removes a dropped item 900 seconds (15 minutes) after it appears.
/// </summary>
public class SceneItemDestroyTimer : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Destroy (this.gameObject,15*60);//drop物体15分钟之后消失
	}
	
}
