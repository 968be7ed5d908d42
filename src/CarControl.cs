using UnityEngine;

/// <summary>
/// Vehicle controller driven by CarBaseLogic: Controller takes steer/throttle input and brake.
/// </summary>
public class CarControl : MonoBehaviour
{
    public float Speed;

    public void Controller(Vector2 input, bool brake)
    {
    }
}
