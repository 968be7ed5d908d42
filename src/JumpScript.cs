using UnityEngine;

public class JumpScript : MonoBehaviour
{

    public float speed = 3.0f;
    public float jumpSpeed = 50.0f;
    public bool grounded = true;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }


    void Jump()
    {
        Debug.Log("Jump");
        // Sets forward velocity to exactly 10 without reading speed or jumpSpeed, and throws if
        // the object has no Rigidbody.
        transform.gameObject.GetComponent<Rigidbody>().velocity = transform.forward * 10;
    }

    /// <summary>
    /// Any collision at all sets grounded to true, whatever the surface.
    /// </summary>
    void OnCollisionEnter(Collision hit)
    {
        grounded = true;
    }
}
