using UnityEngine;

/// <summary>
/// Zone that lowers immunity while the player stays inside.
/// </summary>
public class AreaRadiation : MonoBehaviour {

	private Vector3 speed=Vector3.zero;
	// Use this for initialization
	void Start () {
		// Make sure all Radiation Areas lie on ground
		GroundPlace ();
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnTriggerEnter(Collider C){
		if (C.gameObject.CompareTag ("Player")) {
			// The first tick comes 3 s after entry, so leaving sooner costs nothing. Ten seconds
			// inside gives ticks at 3, 6 and 9, for -15.
			InvokeRepeating("ImmunityDecrease",3.0f,3.0f);
		}
	}
	
	void OnTriggerExit(Collider C){
		if (C.gameObject.CompareTag ("Player")) {
			// Stops the ticks when a Player-tagged collider leaves.
			CancelInvoke("ImmunityDecrease");
		}
	}

	void ImmunityDecrease(){
		AttributesManager.mInstance.GetBasicRoleAttributes().immunity -= 5.0f;
	}


	private void GroundPlace(){
		// Place Radiation areas on the ground :)
		RaycastHit hit;
		// Raycast down from where the object is now
		if (Physics.Raycast (transform.position, -Vector3.up, out hit, 50)) {	
			// Moves only onto Terrain-tagged ground flatter than 60° (normal.y > 0.5), found
			// within 50 units below. Otherwise it stays put.
			if( hit.normal.y > 0.5f && hit.collider.gameObject.CompareTag("Terrain") ){
				transform.position = hit.point + new Vector3(0,0.1f,0);
			}
		}
	}
}
