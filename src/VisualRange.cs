using UnityEngine;

/// <summary>
/// Zombie sight sensor.
/// </summary>
public class VisualRange : MonoBehaviour
{
}
