using UnityEngine;

/// <summary>
/// Zombie patrol AI; enemyType is its patrol pattern.
/// </summary>
public class WanderAI : MonoBehaviour
{
    public PatrolType enemyType;
}
