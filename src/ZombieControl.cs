using UnityEngine;

/// <summary>
/// Only holds a static instance field; nothing in this class assigns it.
/// </summary>
public class ZombieControl : MonoBehaviour
{
    public static ZombieControl mInstance;
	// Use this for initialization
	void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}
}
