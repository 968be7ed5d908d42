/*
 * Sets up a barbed wire item that damages what touches it and wears itself down. On start it
 * sweeps a 30-unit sphere, damages every collider whose root is tagged Zombie and takes 30
 * durability per hit, then adds a small trigger box. After that, zombies or the player entering
 * the trigger take damage and a sound plays; the player also has a bleed chance. Every hit reads
 * and writes the durability kept in the SceneItemControl's sceneItem.Property.
 */
using UnityEngine;

/// <summary>
/// 挂载在场景游戏物体铁丝网上的功能类
/// </summary>
public class BarbedWireLogic : MonoBehaviour
{
    private SceneItemControl sceneItemControl;
    void Start()
    {
        // Fetched first because the sweep below reads durability from it.
        sceneItemControl = GetComponent<SceneItemControl>();
        //用一个半径为30的球来扫描碰撞体
        Collider[] colliders = Physics.OverlapSphere(transform.position, 30.0f);
        //遍历扫描到的碰撞体数组
        foreach (Collider c in colliders)
        {
            //找到游戏物体在场景中的跟节点
            if (c.transform.root.CompareTag("Zombie"))//如果是则表示为僵尸
            {
                // Health is read from the collider that was hit, even though the tag check looked
                // at its root object.
                Health mHealth = c.GetComponent<Health>();//获取该僵尸的Health组件
                mHealth.ForBarbedWireDamege();//掉用潜伏在僵尸Health组件中的方法

                // Each zombie found costs 30 durability, clamped at zero: 20 becomes -10, then 0.
                // Once it reaches 0 the check skips any further writes.
                int mCurDurability = sceneItemControl.sceneItem.Property.durability;//铁丝网当前耐久度
                if (mCurDurability > 0)//如果铁丝网当前耐久度>0
                {
                    mCurDurability -= 30;//耐久度-30
                    mCurDurability = Mathf.Max(0, mCurDurability);// 取当前值与0中的较大值
                    sceneItemControl.sceneItem.Property.durability = mCurDurability;
                }
            }
        }

        // The trigger is added only after the sweep, so zombies already in range were handled
        // above and later arrivals go through OnTriggerEnter.
        this.gameObject.AddComponent<BoxCollider>().size = new Vector3(0.2f, 0.2f, 0.2f);//为铁丝网物体挂载上触发器size为(0.2，0.2，0.2)
        this.gameObject.GetComponent<BoxCollider>().isTrigger = true;//将挂载在铁丝网上的触发器碰撞设为true

    }

    void Update()
    {

    }

    /// <summary>
    /// 当铁丝网上有碰撞体进入触发器时发生的事
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        //如果碰撞体为僵尸
        if (other.transform.root.CompareTag("Zombie"))
        {
            Health mHealth = other.GetComponent<Health>();//获取该僵尸的Health组件
            mHealth.ForBarbedWireDamege();//掉用潜伏在僵尸Health组件中的铁丝网伤害方法

            // Resources.Load resolves the path under a Resources folder and runs on every hit.
            AudioSource.PlayClipAtPoint((AudioClip)Resources.Load("Sounds/action/BeAttack", typeof(AudioClip)), this.transform.position);

            int mCurDurability = sceneItemControl.sceneItem.Property.durability;//铁丝网当前耐久度
            if (mCurDurability > 0)//如果铁丝当前耐久度>0
            {
                mCurDurability -= 30;//铁丝网当前耐久度-30
                mCurDurability = Mathf.Max(0, mCurDurability);// 取当前值与0中的较大值
                sceneItemControl.sceneItem.Property.durability = mCurDurability;
            }
        }
        else if (other.transform.root.CompareTag("Player"))//如果碰撞体为Player
        {
            PlayerInfo.mInstance.FromBarbedWireDamage();//调用角色PlayerInfo中的铁丝网伤害方法
            AudioSource.PlayClipAtPoint((AudioClip)Resources.Load("Sounds/action/BeAttack", typeof(AudioClip)), this.transform.position);

            // The integer Random.Range excludes its upper bound, so rolls are 0 to 99 and values
            // below 30 give a 30 in 100 bleed chance.
            int bleedRoll = Random.Range(0, 100);//产生一个随机整数
            if (bleedRoll < 30)//如果随机整数<30
            {
                // DeBuffControl is looked up on the entering collider, not on its root.
                DeBuffControl m_DebuffControlUnit = other.GetComponent<DeBuffControl>();//获取角色的DeBuffControl组件
                m_DebuffControlUnit.BleedDamage();//调用角色DeBuffControl组件上的流血伤害方法
            }
            // Player contact wears durability by the same 30 as a zombie hit.
            int mCurDurability = sceneItemControl.sceneItem.Property.durability;
            if (mCurDurability > 0)
            {
                mCurDurability -= 30;
                mCurDurability = Mathf.Max(0, mCurDurability);// 取当前值与0中的较大值
                sceneItemControl.sceneItem.Property.durability = mCurDurability;
            }
        }

    }
}
