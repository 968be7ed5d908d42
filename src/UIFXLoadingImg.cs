using UnityEngine;

public class UIFXLoadingImg : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		// Eases z toward 359, slowing near the end.
		transform.eulerAngles = Vector3.Slerp (transform.eulerAngles,new Vector3(0,0,359),Time.deltaTime);
		// Snaps back to zero past 358 so the spin repeats.
		if (transform.eulerAngles.z > 358) {
			transform.eulerAngles = Vector3.zero;
		}
	}
}
