/*
 * Destroys its GameObject time_delay seconds after Start, 2.5 by default.
 */
using UnityEngine;

public class FXDelayDestroy : MonoBehaviour
{

    public float time_delay = 2.5f;    

	void Start () 
    {
        Destroy(gameObject, time_delay);
	}
	
}
