using UnityEngine;
using BehaviorDesigner.Runtime.Tasks.Movement;

/// <summary>
/// Zombie sight sensor: the player is seen within distance (times ZombieIncident.sight) in front
/// (60 degrees either side), or within nearDistance anywhere; then the zombie's AIAnimator chases.
/// </summary>
public class VisualRange : MonoBehaviour
{
    public float distance = 15;      //视距
    public float nearDistance = 3;   //背后察觉距离

    AIAnimator ai;
    Transform player;

    void Start()
    {
        ai = GetComponent<AIAnimator>();
        player = GameObject.FindGameObjectWithTag("Player").transform;
    }

    void Update()
    {
        Vector3 to = player.position - transform.position;
        to.y = 0;
        float dis = to.magnitude;
        if (dis <= nearDistance || (dis <= distance * ZombieIncident.mInstance.sight && Vector3.Dot(transform.forward, to.normalized) > 0.5f))
        {
            ai.isChase = true;
        }
    }
}
