/*
 * Destroys its game object delay seconds after Start runs.
 */
using UnityEngine;

public class WaitDestroy : MonoBehaviour 
{
    public float delay = 0.1f;
    void Start()
    {
        Destroy(gameObject, delay);
    }
}
