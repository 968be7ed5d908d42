using UnityEngine;

/// <summary>
/// Animal wander AI; escape makes the animal flee.
/// </summary>
public class PigAndSheepAI : MonoBehaviour
{
    public void escape()
    {
    }
}
