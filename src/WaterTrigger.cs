/*
 * When the player enters, it marks the motor as in water, stops running and calls CrawlDown if
 * useCount is odd. On exit, inWater is cleared only when the player is above the trigger's origin.
 */
using UnityEngine;

public class WaterTrigger : MonoBehaviour
{
	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            if (PlayerInfo.mInstance.useCount % 2 == 1)
            {
                PlayerInfo.mInstance.CrawlDown();
            }
            other.gameObject.GetComponent<CharacterMotor>().inWater = true;
            other.gameObject.GetComponent<CharacterMotor>().StopRun();
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            // Leaving the trigger at or below its origin height keeps inWater true.
            if (other.gameObject.transform.position.y - transform.position.y > 0)
            {
                other.gameObject.GetComponent<CharacterMotor>().inWater = false;
            }
        }
    }
}
