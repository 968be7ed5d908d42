using UnityEngine;

/// <summary>
/// Camera ray component referenced by PlayerInfo.
/// </summary>
public class CameraRay : MonoBehaviour
{
}
