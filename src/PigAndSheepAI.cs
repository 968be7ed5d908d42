using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// Animal wander AI: walks to random points around its home; escape makes the animal flee from
/// the player for escapeTime seconds and settle where it ran to.
/// </summary>
public class PigAndSheepAI : MonoBehaviour
{
    public float distance = 10;    //游荡范围
    public float speed = 1;
    public float runSpeed = 5;
    public float escapeTime = 4;

    NavMeshAgent agent;
    Vector3 home;
    Vector3 target;
    float escapeClock;

    void Start()
    {
        agent = GetComponent<NavMeshAgent>();
        home = transform.position;
        target = home;
    }

    void Update()
    {
        if (escapeClock > 0)
        {
            escapeClock -= Time.deltaTime;
            return;
        }
        Vector3 to = target - transform.position;
        to.y = 0;
        if (to.magnitude < 0.5f)
        {
            Vector3 offset = Random.insideUnitSphere * distance;
            offset.y = 0;
            target = home + offset;
        }
        agent.speed = speed;
        agent.SetDestination(target);
    }

    public void escape()
    {
        Vector3 away = transform.position - GameObject.FindGameObjectWithTag("Player").transform.position;
        away.y = 0;
        home = transform.position + away.normalized * runSpeed * escapeTime;
        target = home;
        agent.speed = runSpeed;
        agent.SetDestination(home);
        escapeClock = escapeTime;
    }
}
