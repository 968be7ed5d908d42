using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.Movement
{
    /// <summary>
    /// Zombie chase AI: player is the target; Enemy1 goes for a lure (signal shell, sandbox).
    /// </summary>
    public class AIAnimator : MonoBehaviour
    {
        public EnemyType1 enemyType;
        public GameObject player;
        public bool isFollowSignal;
        public bool isAttackSandbox;
    }
}
