using UnityEngine;
using UnityEngine.AI;

namespace BehaviorDesigner.Runtime.Tasks.Movement
{
    /// <summary>
    /// Zombie chase AI: player is the target; Enemy1 goes for a lure (signal shell, sandbox).
    /// Enemy0 chases the player once VisualRange sees it or a hit provokes it (AttackSoon from
    /// Health) and gives up beyond loseDistance. Within attackRange it attacks every attackTime
    /// seconds: the player is hurt (or the car he drives), a sandbag loses durability, a flare goes out.
    /// </summary>
    public class AIAnimator : MonoBehaviour
    {
        public EnemyType1 enemyType;
        public GameObject player;
        public bool isFollowSignal;
        public bool isAttackSandbox;
        public bool isChase;
        public int damage = 10;
        public float attackRange = 1.8f;
        public float attackTime = 2;
        public float runSpeed = 3;
        public float loseDistance = 40;

        NavMeshAgent agent;
        Animator animator;
        float clock;

        void Start()
        {
            agent = GetComponent<NavMeshAgent>();
            animator = GetComponentInChildren<Animator>();
            if (player == null)
            {
                player = GameObject.FindGameObjectWithTag("Player");
            }
        }

        //被玩家攻击
        void AttackSoon()
        {
            isChase = true;
        }

        void Update()
        {
            //诱饵已消失，回到玩家
            if (player == null)
            {
                enemyType = EnemyType1.Enemy0;
                player = GameObject.FindGameObjectWithTag("Player");
            }
            Vector3 to = player.transform.position - transform.position;
            to.y = 0;
            float dis = to.magnitude;
            if (enemyType == EnemyType1.Enemy0)
            {
                if (dis > loseDistance)
                {
                    isChase = false;
                }
                if (!isChase)
                {
                    return;
                }
            }
            agent.speed = runSpeed;
            agent.stoppingDistance = attackRange * 0.8f;
            agent.SetDestination(player.transform.position);

            clock += Time.deltaTime;
            if (dis <= attackRange && clock >= attackTime)
            {
                clock = 0;
                animator.SetTrigger("Attack");
                Attack();
            }
        }

        void Attack()
        {
            PlayerInfo info = player.GetComponent<PlayerInfo>();
            if (info && !info.isDead)
            {
                CharacterGlobleInfo globleInfo = player.GetComponent<CharacterGlobleInfo>();
                if (globleInfo.isDrive)
                {
                    globleInfo.cur_carObj.GetComponent<CarBaseLogic>().ZombieAttackCar(damage);
                }
                else
                {
                    info.Hurt(damage);
                }
            }
            SandboxLogic sandbag = player.GetComponent<SandboxLogic>();
            if (sandbag)
            {
                sandbag.BeAttack(damage);
            }
            SignalshellLogic flare = player.GetComponent<SignalshellLogic>();
            if (flare)
            {
                flare.BeAttack();
            }
        }
    }
}
