/*
 * Moves a wheel mesh to follow its WheelCollider each frame. A ray cast down from the collider
 * centre, as long as suspension plus radius, puts the wheel one radius above the hit point, or at
 * full suspension drop when nothing is hit. The rotation combines accumulated spin, steer angle
 * and a fixed 90° turn, and a sideways slip above 10 spawns SlipPrefab at the contact point.
 */
using UnityEngine;

public class WheelAlignment : MonoBehaviour
{
    public WheelCollider correspongdingCollider;
    public GameObject SlipPrefab;
    float RotationValue;

    void Update()
    {
        RaycastHit hit;
        Vector3 ColliderCenterPoint = correspongdingCollider.transform.TransformPoint(correspongdingCollider.center);
        if (Physics.Raycast(ColliderCenterPoint, -correspongdingCollider.transform.up, out hit, correspongdingCollider.suspensionDistance + correspongdingCollider.radius))
        {
            transform.position = hit.point + (correspongdingCollider.transform.up * correspongdingCollider.radius);
        }
        else
        {
            transform.position = ColliderCenterPoint - (correspongdingCollider.transform.up * correspongdingCollider.suspensionDistance);
        }
        transform.rotation = correspongdingCollider.transform.rotation * Quaternion.Euler(RotationValue, correspongdingCollider.steerAngle, 90);
        // One rpm is 360° per 60 s, which is 6° per second. So 100 rpm adds 600° of spin each
        // second.
        RotationValue += correspongdingCollider.rpm * 6 * Time.deltaTime;

        WheelHit CorrespondingGroundHit;
        correspongdingCollider.GetGroundHit(out CorrespondingGroundHit);

        if (Mathf.Abs(CorrespondingGroundHit.sidewaysSlip) > 10f)
        {

            if (SlipPrefab)
            {
                Instantiate(SlipPrefab, CorrespondingGroundHit.point, Quaternion.identity);
            }
        }
    }
}
