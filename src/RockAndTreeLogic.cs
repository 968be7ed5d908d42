/*
 * A MonoBehaviour whose Start and Update are empty, so attaching it adds no behaviour.
 */
using UnityEngine;

public class RockAndTreeLogic : MonoBehaviour
{
    private void Start()
    {
    }

    private void Update()
    {
    }
}
