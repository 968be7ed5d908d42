/*
 * Forwards trigger enter and exit events from colliders tagged Player to the assigned NPCBase;
 * colliders with any other tag are ignored.
 */
using UnityEngine;

public class NPCCollider : MonoBehaviour {

    public NPCBase npcBase;

    /// <summary>
    /// Raises the trigger enter event.
    /// </summary>
    /// <param name="other">Other.</param>
    void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player")==true)
        {
            npcBase.OnTrigger_Enter(other);
        }

    }

    void OnTriggerExit(Collider other)
    {
        if (other.CompareTag("Player") == true)
        {
            npcBase.OnTrigger_Exit(other);
        }
    }
}
