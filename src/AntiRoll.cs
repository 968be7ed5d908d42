/*
 * Each physics step, pushes the body up at the more compressed of two wheels and down at the
 * other, in proportion to how much their suspension travel differs.
 */
using UnityEngine;

public class AntiRoll : MonoBehaviour
{

	public WheelCollider WheelL;
	public WheelCollider WheelR;
	public float antiRoll = 5000.0f;
	
	
	private void  FixedUpdate (){
		WheelHit  hit  = new WheelHit();
		float travelL  = 1.0f;
		float travelR  = 1.0f;
		
		var groundedL  = this.WheelL.GetGroundHit(out hit);
		if (groundedL)
			travelL = (-this.WheelL.transform.InverseTransformPoint(hit.point).y - this.WheelL.radius ) / this.WheelL.suspensionDistance;
			
		var groundedR = this.WheelR.GetGroundHit(out hit);
		if (groundedR)
			travelR = (-this.WheelR.transform.InverseTransformPoint(hit.point).y - this.WheelR.radius) / this.WheelR.suspensionDistance;

		// Travel 0.3 left and 0.7 right gives -2000, which lifts the left wheel point by 2000 and
		// pulls the right one down; an airborne wheel counts as 1.0 and gets no force.
		var antiRollForce  = (travelL - travelR) * this.antiRoll;
 
		if (groundedL)
			GetComponent<Rigidbody>().AddForceAtPosition(WheelL.transform.up * -antiRollForce, WheelL.transform.position);
		if (groundedR)
			GetComponent<Rigidbody>().AddForceAtPosition(WheelR.transform.up * antiRollForce, WheelR.transform.position);
	}
}
