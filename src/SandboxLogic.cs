/*
 * Makes a placed sandbag draw zombies away from the player. On start, on every 100th frame and on
 * trigger entry, each zombie AIAnimator in range that is not yet flagged isAttackSandbox is
 * switched to Enemy1, given the sandbag as its player target and flagged. BeAttack wears down the
 * durability held by the SceneItemControl's scene item. Once that durability is already zero, a
 * hit sends every zombie within 5 units back to Enemy0, chasing the Player-tagged object, and
 * destroys the sandbag.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using Movement = BehaviorDesigner.Runtime.Tasks.Movement;

public class SandboxLogic : MonoBehaviour
{
    public SceneItemControl sceneItemControl;
    public string name = "Sandbag";
    // Use this for initialization
    void Start()
    {
        sceneItemControl = GetComponent<SceneItemControl>();

        CommunicateWithPlayer();
    }

    // Update is called once per frame
    void Update()
    {
        // At 60 fps this rescans about every 1.7 seconds.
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
            if (ai != null && !ai.isAttackSandbox)
            {
                ai.enemyType = Movement.EnemyType1.Enemy1;
                ai.player = this.gameObject;
                ai.isAttackSandbox = true;
            }
        }
    }


    public void BeAttack(int damage)
    {
        if (!sceneItemControl)
            sceneItemControl = GetComponent<SceneItemControl>();

        int dur = sceneItemControl.sceneItem.Property.durability;
        // Destruction happens on the first hit after durability reaches 0, not on the hit that
        // empties it: with 10 left and 15 damage, durability clamps to 0 and the sandbag stays
        // until the next call.
        if (dur>0)
        {
            dur -= damage;
            dur = Mathf.Max(0, dur); //防止dur掉到负数
            sceneItemControl.sceneItem.Property.durability = dur;
        }
        else
        {
            //将附近所有攻击者都变成攻击player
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
                        ai.isAttackSandbox = false;
                    }
                }
            }
            Destroy(this.gameObject);
        }
    }

    void CommunicateWithPlayer()
    {
        Collider[] colliders = Physics.OverlapSphere(transform.position, 5);
        foreach (var c in colliders)
        {
            if (c.transform.root.CompareTag("Zombie"))
            {
                Movement.AIAnimator ai = c.GetComponent<Movement.AIAnimator>();
                if (ai != null && !ai.isAttackSandbox)
                {
                    ai.enemyType = Movement.EnemyType1.Enemy1;
                    ai.player = this.gameObject;
                    ai.isAttackSandbox = true;
                }
            }
        }
    }
}
