using UnityEngine;

/// <summary>
/// The car's drive, fed each frame by CarBaseLogic.Controller: input.x steers the front wheels (the
/// wheels ahead of the car's centre), input.y is the throttle (below 0 in reverse) on every wheel,
/// brake clamps every wheel. Speed is the body's speed in km/h; no throttle above maxSpeed.
/// </summary>
public class CarControl : MonoBehaviour
{
    public float Speed;

    public float maxMotorTorque = 400f;
    public float maxBrakeTorque = 6000f;
    public float maxSteerAngle = 30f;
    public float maxSpeed = 80f;

    Vector2 input;
    bool brake;

    Rigidbody body;
    WheelCollider[] wheels;

    void Awake()
    {
        body = GetComponent<Rigidbody>();
        wheels = gameObject.GetComponentsInChildren<WheelCollider>(true);
    }

    public void Controller(Vector2 input, bool brake)
    {
        this.input = input;
        this.brake = brake;
    }

    void FixedUpdate()
    {
        Speed = body.velocity.magnitude * 3.6f;

        float torque = Speed < maxSpeed ? input.y * maxMotorTorque : 0f;
        foreach (WheelCollider wheel in wheels)
        {
            wheel.motorTorque = torque;
            wheel.brakeTorque = brake ? maxBrakeTorque : 0f;
            if (transform.InverseTransformPoint(wheel.transform.position).z > 0f)
            {
                wheel.steerAngle = input.x * maxSteerAngle;
            }
        }
    }
}
