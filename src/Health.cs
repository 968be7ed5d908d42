/*
 * Tracks hit points for a zombie or animal creature and handles its reaction to damage, its death,
 * its loot and its AI while far from the player. Start caches components based on the "Animal" or
 * "Zombie" tag, scales starting health by a config factor, sets a random avoidance priority and
 * builds drop lists from the object's name. ChangeHealth applies damage or healing and plays hit
 * reactions; reaching zero calls Die, which stops movement and after one second runs
 * SelfDestroyAndDropItem to spawn items and destroy the object. About once a second, Update
 * switches the AI off beyond 160 units from the player and back on when nearer.
 */
using System.Collections;
using BehaviorDesigner.Runtime.Tasks.Movement;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using ProtoData;
using UnityEngine.UI;

public class Health : MonoBehaviour
{
    /// <summary>
    /// Set in Start to startingHealth times GameConfigurate.zombieHealthPer, truncated to int; with
    /// a factor of 1.5, 100 becomes 150. This can exceed maxHealth until the next ChangeHealth
    /// clamps it.
    /// </summary>
    public int currentHealth;
    public int startingHealth = 100;
    public int maxHealth = 100;

    public GameObject explosion;
    public bool makeExplosion = true;
    /// <summary>
    /// Set only by Die. It stops ChangeHealth from calling Die a second time and stops
    /// StopNavMeshAgent from re-enabling AI on a dying creature.
    /// </summary>
    private bool dead;
    public Animator animator;

    /// <summary>
    /// Holds the {min, max} number of items dropped on death, both inclusive. DropListInit assigns
    /// it from the object's name.
    /// </summary>
    public int[] dropNum;

    //僵尸死亡时，需要的变量
    AIAnimator myAIAnimator;
    GameObject player;
    SkinnedMeshRenderer mSkinnedMeshRenderer;
    NavMeshAgent navMeshAgent;
    PigAndSheepAI pigAndSheepAI;
    VisualRange visualRange;
    private AudioSource mAudioSource;
    private WanderAI wanderAI;
    public AudioClip zombiadeath;

    //掉落表追加列表
    int[] food_drop1 = new int[] { 200101, 34 };//food
    /// <summary>
    /// Like food_drop1, each pair is {base item ID, count of consecutive IDs}. DropListInit expands
    /// {200101, 34} into the 34 IDs 200101 through 200134.
    /// </summary>
    int[] food_drop4 = new int[] { 200401, 1 };

    /// <summary>
    /// The leading digit of each ID picks the item type in SelfDestroyAndDropItem: 3 is weapon, 4
    /// is armor, 5 is tool and 9 is staff.
    /// </summary>
    int[] weapon_drop1 = new int[] { 300101, 5 };//weapon
    int[] weapon_drop2 = new int[] { 300201, 5 };
    int[] weapon_drop3 = new int[] { 300301, 1 };
    int[] weapon_drop4 = new int[] { 300401, 1 };
    int[] weapon_drop6 = new int[] { 300601, 3 };

    int[] armor_drop1 = new int[] { 400101, 33 };//armor
    int[] armor_drop3 = new int[] { 400301, 6 };
    int[] armor_drop4 = new int[] { 400401, 3 };
    int[] armor_drop5 = new int[] { 400501, 4 };
    int[] armor_drop6 = new int[] { 400601, 1 };
    int[] armor_drop7 = new int[] { 400701, 1 };
    int[] armor_drop8 = new int[] { 400801, 1 };

    int[] tool_drop1 = new int[] { 500101, 2 };//tool
    int[] tool_drop2 = new int[] { 500201, 2 };
    int[] tool_drop3 = new int[] { 500301, 1 };
    int[] tool_drop4 = new int[] { 500401, 1 };
    int[] tool_drop5 = new int[] { 500501, 1 };

    int[] staff_drop1 = new int[] { 900101, 2 };//staff
    int[] staff_drop2 = new int[] { 900201, 6 };
    int[] staff_drop4 = new int[] { 900401, 2 };

    //僵尸掉落表
    public List<int[]> FoodDropList_TEMP = new List<int[]>();
    /// <summary>
    /// The _TEMP lists hold the chosen pairs, and the two lists below hold one entry per expanded
    /// ID. Drops pick an index uniformly, so inside one list a pair with count 34 is 34 times as
    /// likely as a pair with count 1.
    /// </summary>
    public List<int[]> OtherDropList_TEMP = new List<int[]>();
    public List<int> FoodDropList = new List<int>();
    public List<int> OtherDropList = new List<int>();

    void Start()
    {
        // Looked up once by tag. StopNavMeshAgent reads its position on every check.
        player = GameObject.FindGameObjectWithTag("Player");
        makeExplosion = true;
        currentHealth = (int)(startingHealth * GameConfigurate.zombieHealthPer);
        animator = GetComponentInChildren<Animator>();
        navMeshAgent = GetComponent<NavMeshAgent>();
        mAudioSource = gameObject.GetComponent<AudioSource>();

        if (gameObject.CompareTag("Animal"))
        {
            pigAndSheepAI = GetComponent<PigAndSheepAI>();
        }

        if (gameObject.CompareTag("Zombie"))
        {
            myAIAnimator = GetComponent<AIAnimator>();
            visualRange = GetComponent<VisualRange>();
            wanderAI = GetComponent<WanderAI>();
        }
        mSkinnedMeshRenderer = GetComponentInChildren<SkinnedMeshRenderer>();
        // This must run after the components above are cached, because it reads navMeshAgent and
        // wanderAI.
        RamdonPriority();

        DropListInit();//掉落表初始化
    }


    private float time_Count;
    void Update()
    {
        time_Count += Time.deltaTime;

        // The timer resets to 0 and drops any excess, so checks come slightly more than one second
        // apart.
        if(time_Count > 1)//防止卡顿
        {
            time_Count = 0;
            StopNavMeshAgent();
        }
    }

    /// <summary>
    /// A negative amount damages and a positive one heals. Die runs only on the first drop to zero
    /// or below, and health is not clamped at zero. The hit reaction and the red flash still run on
    /// the killing blow and on later hits.
    /// </summary>
    public void ChangeHealth(int amount, int isman) 
    {
        currentHealth += amount;
        if (currentHealth <= 0 && !dead)
        {
            Die();
        }
        else if (currentHealth > maxHealth)
        {
            // Clamping happens only on the branch where the creature did not just die.
            currentHealth = maxHealth;
        }

        if (gameObject.CompareTag("Animal"))
        {
            pigAndSheepAI.escape();
            // The sound is chosen from the animator controller's name. A controller named anything
            // other than "Pig" or "Sheep" plays no hurt sound.
            if (animator.runtimeAnimatorController.name == "Pig")
            {
                AudioSource.PlayClipAtPoint(Resources.Load("Sounds/zombie/zombiePig_1/pigBeAttack") as AudioClip, transform.position);
            }
            else if (animator.runtimeAnimatorController.name == "Sheep")
            {
                AudioSource.PlayClipAtPoint(Resources.Load("Sounds/zombie/zombieSheep_1/sheepBeAttack") as AudioClip, transform.position);
            }

        }
        if (gameObject.CompareTag("Zombie"))
        {
            if (isman == 1)
            {
                // isman == 1 marks a hit from the player. SendMessage calls AttackSoon on any
                // component of this object that has it, and does nothing if none do.
                SendMessage("AttackSoon", SendMessageOptions.DontRequireReceiver);
            }
        }

        StartCoroutine(HittedEffect());
    }

    /// <summary>
    /// Tints the material red for 0.1 seconds and then sets it to white, not to its earlier colour.
    /// Reading Renderer.material gives this renderer its own material instance.
    /// </summary>
    IEnumerator HittedEffect()
    {
        mSkinnedMeshRenderer.material.color = Color.red;
        yield return new WaitForSeconds(0.1f);
        mSkinnedMeshRenderer.material.color = Color.white;
    }

    /// <summary>
    /// makeExplosion gates only the stopping of AI and the death animation. The death sound and the
    /// delayed destruction happen either way. Invoke looks the method up by its string name, so
    /// renaming SelfDestroyAndDropItem would silently stop destruction.
    /// </summary>
    public void Die()
    {
        dead = true;

        if (makeExplosion == true)
        {
            if (gameObject.CompareTag("Animal"))
            {
                pigAndSheepAI.enabled = false;
                navMeshAgent.Stop();
                animator.SetTrigger("Dead");
            }

            if (gameObject.CompareTag("Zombie"))
            {
                myAIAnimator.enabled = false;
                navMeshAgent.Stop();
                animator.SetTrigger("Dead");

                // Only zombies add to the kill count.
                GameDataKit.SetZombieKill_Number_AddOne();// 成就里面的kill值，数量加一
            }
        }

        mAudioSource.PlayOneShot(zombiadeath);
        Invoke("SelfDestroyAndDropItem", 1f);//延时1s销毁
    }

    public void ForBarbedWireDamege()
    {
        // Applies a fixed 30 damage with isman 0, so a zombie gets no AttackSoon message from
        // barbed wire.
        ChangeHealth(-30,0);
    }

    void SelfDestroyAndDropItem()
    {
        // The int version of Random.Range excludes its upper bound, so the +1 makes the maximum
        // reachable; {1, 5} yields 1 to 5 items.
        int dropCount = UnityEngine.Random.Range(dropNum[0], dropNum[1] + 1);
        for (int i = 0; i < dropCount; i++)
        {
            // Each item is a 50/50 roll between food and other. If the chosen list is empty, that
            // roll drops nothing, so fewer items can appear than dropCount.
            if (UnityEngine.Random.Range(0, 2) == 0)//掉落食物
            {
                if (FoodDropList != null && FoodDropList.Count > 0)
                {
                    int dropID = FoodDropList[UnityEngine.Random.Range(0, FoodDropList.Count)];
                    SceneItemDropOut.mInstance.ItemDrop(dropID, SceneItemType.food, 1, new BagItem(), transform.position);
                }
                
            }
            else//掉落其它
            {
                if(OtherDropList != null && OtherDropList.Count > 0)
                {
                    int dropID = OtherDropList[UnityEngine.Random.Range(0, OtherDropList.Count)];
                    SceneItemType itemType = SceneItemType.other;
                    // For example, 300602 becomes a weapon and 400305 armor. IDs outside these
                    // ranges, such as 600000 to 900000, stay SceneItemType.other.
                    if(dropID>300000 && dropID < 400000)
                    {
                        itemType = SceneItemType.weapon;
                    }
                    else if(dropID > 400000 && dropID < 500000)
                    {
                        itemType = SceneItemType.armor;
                    }
                    else if (dropID > 500000 && dropID < 600000)
                    {
                        itemType = SceneItemType.tool;
                    }
                    else if(dropID > 900000)
                    {
                        itemType = SceneItemType.staff;
                    }
                    SceneItemDropOut.mInstance.ItemDrop(dropID, itemType, 1, new BagItem(), transform.position);
                }
            }
        }

        // The object is destroyed after the loop so that transform.position is still valid for
        // every drop.
        Destroy(gameObject); //销毁pfb
        
    }

    //把刚体关闭
    public void RigidbodyOff()
    {
        // Removes the Rigidbody after 2 seconds. Until then StopNavMeshAgent will not re-enable
        // anything.
        Invoke("DestroyRigidbody", 2);
    }
    void DestroyRigidbody()
    {
        if (this.GetComponent<Rigidbody>())
        {
            Destroy(this.GetComponent<Rigidbody>());
            // The agent is turned back on only when a Rigidbody was actually found and removed.
            navMeshAgent.enabled = true;
        }
    }

    //遍历停用角色，节省计算机资源
    void StopNavMeshAgent()
    {
        // This uses straight-line world distance with a fixed 160 unit threshold; the rest is
        // inside that range.
        float dis = Vector3.Distance(player.transform.position, transform.position);

        if (dis > 160)//停用
        {
            if (gameObject.CompareTag("Zombie"))
            {
                myAIAnimator.enabled = false;
                visualRange.enabled = false;
                wanderAI.enabled = false;
                navMeshAgent.enabled = false;
                // GetComponentInChildren is called on every check and acts on the first Animator
                // found, as in Start.
                GetComponentInChildren<Animator>().enabled = false;
            }

            if (gameObject.CompareTag("Animal"))
            {
                pigAndSheepAI.enabled = false;
                navMeshAgent.enabled = false;
                GetComponentInChildren<Animator>().enabled = false;
            }

        }
        else//启用
        {
            // While a Rigidbody is attached, nothing is re-enabled. DestroyRigidbody turns the
            // agent back on when it removes the body. A dead creature stays still until it is gone.
            if (GetComponent<Rigidbody>() || dead)//掉血有刚体不执行
            {
                return;
            }

            if (gameObject.CompareTag("Animal"))
            {
                pigAndSheepAI.enabled = true;
                navMeshAgent.enabled = true;
                GetComponentInChildren<Animator>().enabled = true;
            }

            if (gameObject.CompareTag("Zombie"))
            {
                myAIAnimator.enabled = true;
                visualRange.enabled = true;
                wanderAI.enabled = true;
                navMeshAgent.enabled = true;
                GetComponentInChildren<Animator>().enabled = true;
            }
        }
    }

    //设置随机物理优先级-----------------
    void RamdonPriority()
    {
        if (gameObject.CompareTag("Animal"))
        {//纯野生 20-40
            // Lower avoidancePriority values make an agent more important in NavMeshAgent
            // avoidance. With the exclusive upper bound, random-point zombies get 1–19, animals
            // 20–39, NoPoint 40–59 and Static 60–79. Any other case keeps the agent's existing
            // priority.
            navMeshAgent.avoidancePriority = Random.Range(20, 40);
        }
        else if (wanderAI.enemyType == PatrolType.RandomPiont)
        {//普通僵尸 1-20
            navMeshAgent.avoidancePriority = Random.Range(1, 20);
        }
        else if (wanderAI.enemyType == PatrolType.NoPoint)
        {
            navMeshAgent.avoidancePriority = Random.Range(40, 60);
        }
        else if (wanderAI.enemyType == PatrolType.Static)
        {
            navMeshAgent.avoidancePriority = Random.Range(60, 80);
        }
    }

    void DropListInit()
    {
        // Names are matched by substring, and the first matching branch wins. For example,
        // "DogZombie" does not contain "DogOne" or "DogTwo", so it falls through to the third
        // branch. A name that matches no branch leaves the lists empty and dropNum unassigned.
        string objName = gameObject.name;

        if (objName.Contains("BigZombie"))
        {
            FoodDropList_TEMP.Add(food_drop1);

            OtherDropList_TEMP.Add(weapon_drop1);
            OtherDropList_TEMP.Add(weapon_drop2);
            OtherDropList_TEMP.Add(weapon_drop4);
            OtherDropList_TEMP.Add(weapon_drop6);

            OtherDropList_TEMP.Add(armor_drop1);
            OtherDropList_TEMP.Add(armor_drop3);
            OtherDropList_TEMP.Add(armor_drop4);
            OtherDropList_TEMP.Add(armor_drop5);
            OtherDropList_TEMP.Add(armor_drop6);
            OtherDropList_TEMP.Add(armor_drop7);
            OtherDropList_TEMP.Add(armor_drop8);

            OtherDropList_TEMP.Add(tool_drop1);
            OtherDropList_TEMP.Add(tool_drop2);
            OtherDropList_TEMP.Add(tool_drop3);
            OtherDropList_TEMP.Add(tool_drop4);
            OtherDropList_TEMP.Add(tool_drop5);

            OtherDropList_TEMP.Add(staff_drop1);
            OtherDropList_TEMP.Add(staff_drop2);

            // BigZombie gets the widest range and the most entries.
            dropNum = new int[] { 1, 5 };
        }
        else if (objName.Contains("DogOne") || objName.Contains("DogTwo"))
        {
            FoodDropList_TEMP.Add(food_drop1);
            FoodDropList_TEMP.Add(food_drop4);

            OtherDropList_TEMP.Add(staff_drop4);

            dropNum = new int[] { 0, 2 };
        }
        else if (objName.Contains("DogZombie") || objName.Contains("NoHandZombie"))
        {
            FoodDropList_TEMP.Add(food_drop1);

            OtherDropList_TEMP.Add(weapon_drop1);
            OtherDropList_TEMP.Add(weapon_drop2);
            OtherDropList_TEMP.Add(weapon_drop3);
            OtherDropList_TEMP.Add(weapon_drop4);

            OtherDropList_TEMP.Add(armor_drop1);
            OtherDropList_TEMP.Add(armor_drop3);
            OtherDropList_TEMP.Add(armor_drop4);
            OtherDropList_TEMP.Add(armor_drop5);

            OtherDropList_TEMP.Add(tool_drop1);
            OtherDropList_TEMP.Add(tool_drop2);
            OtherDropList_TEMP.Add(tool_drop3);
            OtherDropList_TEMP.Add(tool_drop4);
            OtherDropList_TEMP.Add(tool_drop5);

            OtherDropList_TEMP.Add(staff_drop1);
            OtherDropList_TEMP.Add(staff_drop2);

            dropNum = new int[] { 1, 4 };
        }
        else if (objName.Contains("ZombieMan (JC)"))
        {
            FoodDropList_TEMP.Add(food_drop1);

            OtherDropList_TEMP.Add(weapon_drop1);
            OtherDropList_TEMP.Add(weapon_drop2);

            OtherDropList_TEMP.Add(armor_drop1);
            OtherDropList_TEMP.Add(armor_drop3);

            OtherDropList_TEMP.Add(tool_drop3);

            OtherDropList_TEMP.Add(staff_drop1);
            OtherDropList_TEMP.Add(staff_drop2);

            dropNum = new int[] { 0, 2 };
        }
        else if (objName.Contains("ZombieMan (JR)"))
        {
            FoodDropList_TEMP.Add(food_drop1);

            OtherDropList_TEMP.Add(weapon_drop1);
            OtherDropList_TEMP.Add(weapon_drop2);
            OtherDropList_TEMP.Add(weapon_drop4);

            OtherDropList_TEMP.Add(armor_drop1);
            OtherDropList_TEMP.Add(armor_drop5);

            OtherDropList_TEMP.Add(tool_drop3);

            OtherDropList_TEMP.Add(staff_drop1);
            OtherDropList_TEMP.Add(staff_drop2);

            dropNum = new int[] { 0, 2 };
        }
        else if (objName.Contains("ZombieMan (PT)"))
        {
            FoodDropList_TEMP.Add(food_drop1);

            OtherDropList_TEMP.Add(weapon_drop2);
            OtherDropList_TEMP.Add(weapon_drop3);

            OtherDropList_TEMP.Add(armor_drop1);

            OtherDropList_TEMP.Add(tool_drop3);

            OtherDropList_TEMP.Add(staff_drop1);
            OtherDropList_TEMP.Add(staff_drop2);

            dropNum = new int[] { 0, 2 };
        }
        else if (objName.Contains("ZombieMan (QT)"))
        {
            FoodDropList_TEMP.Add(food_drop1);

            OtherDropList_TEMP.Add(weapon_drop1);
            OtherDropList_TEMP.Add(weapon_drop2);

            OtherDropList_TEMP.Add(armor_drop1);
            OtherDropList_TEMP.Add(armor_drop4);

            OtherDropList_TEMP.Add(tool_drop3);

            OtherDropList_TEMP.Add(staff_drop1);
            OtherDropList_TEMP.Add(staff_drop2);

            dropNum = new int[] { 0, 2 };
        }
        else if (objName.Contains("PigAnimal") || objName.Contains("SheepAnimal"))
        {
            // Pigs and sheep only drop 200401 as food and 900401–900402 as staff.
            FoodDropList_TEMP.Add(food_drop4); 

            OtherDropList_TEMP.Add(staff_drop4);

            dropNum = new int[] { 1, 3 };
        }

        //释放具体掉落等级________________________
        for (int i = 0; i < FoodDropList_TEMP.Count; i++)
        {
            // Expands each pair into consecutive IDs; armor_drop3 {400301, 6} adds 400301 to
            // 400306. The lists are never cleared, so running this method again would duplicate
            // every entry. Only Start calls it.
            for (int j = 0; j < FoodDropList_TEMP[i][1]; j++)
            {
                FoodDropList.Add(FoodDropList_TEMP[i][0] + j);
            }
        }

        for (int i = 0; i < OtherDropList_TEMP.Count; i++)
        {
            for (int j = 0; j < OtherDropList_TEMP[i][1]; j++)
            {
                // Weapon, armor, tool and staff IDs share one list, so their relative odds follow
                // the total of their counts; in the BigZombie set, armor's 49 entries outweigh
                // weapons' 14.
                OtherDropList.Add(OtherDropList_TEMP[i][0] + j);
            }
        }
    }
}
