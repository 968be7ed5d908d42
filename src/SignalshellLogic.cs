/*
 * Makes a signal shell lure zombies. On start, on every 100th frame and on trigger entry, each
 * zombie AIAnimator within 5 units or entering the trigger that is not yet flagged isFollowSignal
 * is switched to Enemy1, targeted at the shell and flagged. BeAttack has no durability check: one
 * call resets every zombie within 5 units to Enemy0 chasing the Player-tagged object, clears the
 * flag and destroys the shell.
 */
using UnityEngine;

using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using Movement = BehaviorDesigner.Runtime.Tasks.Movement;

public class SignalshellLogic : MonoBehaviour
{
    public SceneItemControl sceneItemControl;
    public string name = "Signal shell";
    // Use this for initialization
    void Start()
    {
        sceneItemControl = GetComponent<SceneItemControl>();

        CommunicateWithPlayer();
    }

    // Update is called once per frame
    void Update()
    {
        if (Time.frameCount % 100 == 0)
        {
            CommunicateWithPlayer();
        }
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.transform.root.CompareTag("Zombie"))
        {
            Movement.AIAnimator ai = other.GetComponent<Movement.AIAnimator>();
            // Only isFollowSignal is checked, so a zombie already flagged for a sandbag can still
            // be retargeted to the shell.
            if (ai != null&&!ai.isFollowSignal)
            {
                ai.enemyType = Movement.EnemyType1.Enemy1;
                ai.player = this.gameObject;
                ai.isFollowSignal = true;
            }
        }
    }



    /// <summary>
    /// Zombies are selected by distance alone, so any in range are reset, whichever object they
    /// were chasing.
    /// </summary>
    public void BeAttack()
    {
        Collider[] colliders = Physics.OverlapSphere(transform.position, 5);
        foreach (var c in colliders)
        {
            if (c.transform.root.CompareTag("Zombie"))
            {
                Movement.AIAnimator ai = c.GetComponent<Movement.AIAnimator>();
                if (ai != null)
                {
                    ai.enemyType = Movement.EnemyType1.Enemy0;
                    ai.player = GameObject.FindGameObjectWithTag("Player");
                    ai.isFollowSignal = false;
                }
            }
        }
        Destroy(this.gameObject);
    }

    void CommunicateWithPlayer()
    {
        Collider[] colliders = Physics.OverlapSphere(transform.position, 5);
        foreach (var c in colliders)
        {
            if (c.transform.root.CompareTag("Zombie"))
            {
                Movement.AIAnimator ai = c.GetComponent<Movement.AIAnimator>();
                if (ai != null && !ai.isFollowSignal)
                {
                    ai.enemyType = Movement.EnemyType1.Enemy1;
                    ai.player = this.gameObject;
                    ai.isFollowSignal = true;
                }
            }
        }
    }
}
