using UnityEngine;

/// <summary>
/// A climbable ladder; the player climbs along its up direction.
/// </summary>
public class Ladder : MonoBehaviour
{
    public Vector3 ClimbDirection()
    {
        return transform.up;
    }
}
