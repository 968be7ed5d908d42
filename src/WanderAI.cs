using UnityEngine;
using UnityEngine.AI;
using BehaviorDesigner.Runtime.Tasks.Movement;

/// <summary>
/// Zombie patrol AI; enemyType is its patrol pattern around where it started: TwoPiont walks to
/// and fro, FourPiont round a square, RandomPiont to random points; Static and NoPoint stand.
/// It rests while the AIAnimator chases or follows a lure.
/// </summary>
public class WanderAI : MonoBehaviour
{
    public PatrolType enemyType;
    public float distance = 10;   //巡逻范围
    public float speed = 1;

    NavMeshAgent agent;
    AIAnimator ai;
    Vector3 home;
    Vector3 target;
    int index;

    void Start()
    {
        agent = GetComponent<NavMeshAgent>();
        ai = GetComponent<AIAnimator>();
        home = transform.position;
        target = home;
    }

    void Update()
    {
        if (ai.isChase || ai.enemyType != EnemyType1.Enemy0 || enemyType == PatrolType.Static || enemyType == PatrolType.NoPoint)
        {
            return;
        }
        Vector3 to = target - transform.position;
        to.y = 0;
        if (to.magnitude < 0.5f)
        {
            index++;
            target = Point(index);
        }
        agent.speed = speed;
        agent.stoppingDistance = 0;
        agent.SetDestination(target);
    }

    Vector3 Point(int i)
    {
        switch (enemyType)
        {
            case PatrolType.TwoPiont:
                return home + Vector3.forward * distance * (i % 2);
            case PatrolType.FourPiont:
                return home + new Vector3(i / 2 % 2, 0, (i + 1) / 2 % 2) * distance;
            default:
                Vector3 offset = Random.insideUnitSphere * distance;
                offset.y = 0;
                return home + offset;
        }
    }
}
