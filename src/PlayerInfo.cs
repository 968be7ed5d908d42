/*
 * Drives the player's survival stats, which live in AttributesManager's basic role attributes.
 * Start loads them from new-game defaults or the save and schedules repeating hunger, thirst,
 * health and stamina changes. Each frame Update plays footsteps, pushes the stats to the HUD,
 * clamps them to 0–100, triggers Death once when hp reaches 0, halves movement at low stamina and
 * lerps the head between standing and prone. Crawling toggles on the parity of useCount and swaps
 * the hand-held model under weaponsView, which AttachFPSItemView also replaces when gear changes.
 */
using UnityEngine;
using ProtoData;

public class PlayerInfo : MonoBehaviour
{
    public static PlayerInfo mInstance;

    public float hungerTime = 10;
    public float hp;
    public float hunger;
    public float water;
    public float infected;
    public float manual;
    public float playHurt;
    public bool isruning;
    public Vector2 mSpeed;
    /// <summary>
    /// Set to the position the player has at Start.
    /// </summary>
    public Vector3 livePoint;
    bool dead;

    public Transform start;
    public Transform end;
    private float startTime;
    private float journeyLength;
    private Vector3 move = Vector3.zero;
    private Vector3 velocity = Vector3.zero;
    public float speed = 1f;

    public GameObject Head;

    //武器显示
    public ItemSticker weaponsView;

    public Animation playAnimation;
    public Transform axe;
    public CameraRay cameraRay;
    public bool fire;

    /// <summary>
    /// 能否使用映射技术
    /// </summary>
    public int useCount;

    /// <summary>
    /// 玩家状态
    /// </summary>
    [HideInInspector]
    public bool crawldown;
    [HideInInspector]
    public bool isCrawling;

    private Vector3 crawldownPosition;

    /// <summary>
    /// 被攻击
    /// </summary>
    public AudioClip beAttackedSound;
    public AudioSource mAudioSource;
    private CharacterMotor mMotorCS;

    private float stepTime;
    private CharacterGlobleInfo m_characterGlobleInfo;
    private CharacterController controller;

    /// <summary>
    /// 头部collider
    /// </summary>
    private SphereCollider myHead;

    /// <summary>
    /// Counts Counthunger calls; every fourth call costs one hunger point.
    /// </summary>
    int countHunger;

    /// <summary>
    /// Makes Death run once; it is cleared only in Start.
    /// </summary>
    public bool isDead;

    public EquipmentItem tmp;

    void Start()
    {
        //编译碰撞器
        controller = GetComponent<CharacterController>();
        myHead = GetComponentInChildren<SphereCollider>();
        // 添加死亡复活点
        livePoint = transform.position;

        // 音效组件
        mAudioSource = GetComponent<AudioSource>();

        //人物控制
        mMotorCS = GetComponent<CharacterMotor>();

        //角色全局信息
        m_characterGlobleInfo = GetComponent<CharacterGlobleInfo>();

        isDead = false;

        init();
        //           测试玩家行走代码

        startTime = Time.time;
        // Computed from start and end before the two lines below reset their local positions.
        journeyLength = Vector3.Distance(start.position, end.position);
        // Hunger drops by 0.8 every 10 s after the first 10 s, so a full 100 empties in about 125
        // ticks, roughly 1250 s.
        InvokeRepeating("HungerDown", 10, 10);
        InvokeRepeating("WaterDown", 10, 10);
        // Stamina gains every second, while health changes every 10 s.
        InvokeRepeating("HpUp", 1, 10);
        InvokeRepeating("HpDown", 10, 10);
        InvokeRepeating("ManualChange", 0.5f, 1);

        // Standing and prone head targets that CrawlDown copies into crawldownPosition.
        start.localPosition = new Vector3(0, 0.6f, 0);
        end.localPosition = new Vector3(0, -0.6f, 0.6f);
    }

    void Awake()
    {
        // Set in Awake so other scripts can reach the instance from their own Start.
        mInstance = this;
    }

    void OnDestroy()
    {
        mInstance = null;
    }

    void Update()
    {
        if (JoyStickManager.input != Vector2.zero && !m_characterGlobleInfo.isDrive)
        {
            // The timer is not reset when input stops, so partial time carries over to the next
            // walk.
            stepTime += Time.deltaTime;
            // A footstep plays at most every 0.8 s of joystick input, never while prone or driving.
            if (stepTime > 0.8f)
            {
                stepTime = 0;
                if (!crawldown && !mAudioSource.isPlaying)
                    mAudioSource.Play();
            }
        }

        //属性栏更新
        UIUpdate();

        //属性限制方法
        Limit();


        //测试死亡代码
        if (AttributesManager.mInstance.GetBasicRoleAttributes().hp <= 0 && !isDead)
        {
            #region 死亡相关控制
            Death();
            #endregion
        }

        #region 测试 玩家饥饿值与生命值关系
        // At stamina 10 or less, CharacterMotor moves at half speed.
        if (AttributesManager.mInstance.GetBasicRoleAttributes().vit <= 10)
        {
            mMotorCS.moveFactor = 0.5f;
        }
        else
        {
            mMotorCS.moveFactor = 1f;
        }
        #endregion

        #region 玩家趴下的速度变化
        if (isCrawling)
        {
            // Moves 3 × deltaTime of the remaining gap each frame and stops once within 0.01 of
            // the target.
            Head.transform.localPosition = Vector3.Lerp(Head.transform.localPosition, crawldownPosition, 3 * Time.deltaTime);

            if (Vector3.Distance(Head.transform.localPosition, crawldownPosition) < 0.01f)
            {
                isCrawling = false;
            }
        }
        #endregion
        //更新角色属性
        UpdatePlayerAttribute();
    }


    #region 初始化方法
    public void init()
    {
        // A new game writes through GetBasicRoleAttributes, while a loaded game writes the
        // calcer's base attributes from the saved TPlayer.
        if (GameDataKit.CheckIfNewGame())
        {
            AttributesManager.mInstance.GetBasicRoleAttributes().hp = 100;
            AttributesManager.mInstance.GetBasicRoleAttributes().hunger = 100;
            AttributesManager.mInstance.GetBasicRoleAttributes().drink = 100;
            AttributesManager.mInstance.GetBasicRoleAttributes().vit = 100;
            AttributesManager.mInstance.GetBasicRoleAttributes().immunity = 100;
        }
        else
        {
            TPlayer savedPlayer = GameDataKit.GetPlayer();

            //基础属性值
            AttributesManager.mInstance.roleAttributes.calcer.baseAttributes.hp = savedPlayer.Health;
            AttributesManager.mInstance.roleAttributes.calcer.baseAttributes.hunger = savedPlayer.Hunger;
            AttributesManager.mInstance.roleAttributes.calcer.baseAttributes.drink = savedPlayer.Thirst;
            AttributesManager.mInstance.roleAttributes.calcer.baseAttributes.immunity = savedPlayer.Immunity;
            // The saved Manual value feeds vit, and Thirst feeds drink.
            AttributesManager.mInstance.roleAttributes.calcer.baseAttributes.vit = savedPlayer.Manual;
        }
    }
    #endregion
    #region 属性变化方法
    /// <summary>
    /// 饥饿值每分钟减少
    /// </summary>
    public void HungerDown()
    {
        // The check is made before subtracting, so hunger can dip below 0 for a frame until Limit
        // resets it to 0.
        if (AttributesManager.mInstance.GetBasicRoleAttributes().hunger >= 0)
        {
            AttributesManager.mInstance.GetBasicRoleAttributes().hunger -= 0.8f;
        }
    }

    /// <summary>
    /// 饮水值每分钟减少
    /// </summary>
    public void WaterDown()
    {
        if (AttributesManager.mInstance.GetBasicRoleAttributes().drink >= 0)
        {
            AttributesManager.mInstance.GetBasicRoleAttributes().drink -= 0.7f;
        }
    }

    /// <summary>
    /// 生命值增加
    /// </summary>
    public void HpUp()
    {
        // Hunger must equal exactly 100; after the first HungerDown tick leaves 99.2, regeneration
        // stops until hunger is refilled to the cap.
        if (AttributesManager.mInstance.GetBasicRoleAttributes().hunger == 100 && AttributesManager.mInstance.GetBasicRoleAttributes().hp < 100)
        {
            AttributesManager.mInstance.GetBasicRoleAttributes().hp += 1;
        }
    }

    /// <summary>
    /// 生命值减少
    /// </summary>
    public void HpDown()
    {
        // Any one empty need costs 5 hp every 10 s, so 100 hp lasts 20 ticks, about 200 s.
        if (AttributesManager.mInstance.GetBasicRoleAttributes().hunger <= 0 || AttributesManager.mInstance.GetBasicRoleAttributes().drink <= 0 || AttributesManager.mInstance.GetBasicRoleAttributes().immunity <= 0)
        {
            AttributesManager.mInstance.GetBasicRoleAttributes().hp -= 5;
        }
    }

    /// <summary>
    /// 免疫值低后生命值下降
    /// </summary>
    public void ImmunityZero()
    {
        // Limit clamps immunity to exactly 0, which is what this equality test matches.
        if (AttributesManager.mInstance.GetBasicRoleAttributes().immunity == 0)
        {
            AttributesManager.mInstance.GetBasicRoleAttributes().hp -= 3;
        }
    }

    /// <summary>
    /// 体力随时间变化
    /// </summary>
    public void ManualChange()
    {
        if (!mMotorCS.isRuning || crawldown)
        {
            // The 98 limit still allows overshoot; e.g. 97 becomes 101, and Limit trims it to 100.
            if (AttributesManager.mInstance.GetBasicRoleAttributes().vit <= 98)
            {
                AttributesManager.mInstance.GetBasicRoleAttributes().vit += 4;
            }
        }
    }
    #endregion
    #region 死亡相关方法
    public void Death()
    {
        isDead = true;
        // Ends driving first, then clears debuffs, stops weapon fire, cancels the reminder and
        // shows the death UI.
        if (m_characterGlobleInfo.isDrive)
        {
            m_characterGlobleInfo.cur_carObj.GetComponent<CarBaseLogic>().EndDrive();
        }
        GetComponent<DeBuffControl>().AllRemoveDebuff();
        // Expects a Weapon somewhere under the player, or this line throws.
        GetComponentInChildren<Weapon>().isfire = false;
        GetComponent<Reminder>().CancelReminder();
        UIDieDirector.mInstance.PlayerDie();
    }
    #endregion

    #region 受到伤害
    /// <summary>
    /// 受到伤害
    /// </summary>
    public void Hurt(int hurt)
    {
        // Defend is a percentage reduction and the result is truncated; e.g. hurt 10 with defend
        // 25 gives 7.5, applied as 7.
        AttributesManager.mInstance.GetBasicRoleAttributes().hp -= (int)(hurt * (1 - AttributesManager.mInstance.GetBasicRoleAttributes().defend * 0.01));

        // Every hit also costs 2 immunity, whatever the damage.
        AttributesManager.mInstance.GetBasicRoleAttributes().immunity -= 2;

        mAudioSource.PlayOneShot(beAttackedSound);
        UIGameDirector.mInstance.TipsAttackUI();
    }
    #endregion

    #region 趴下方法
    public void CrawlDown()
    {
        // Has no effect while CharacterMotor reports the player in water.
        if (mMotorCS.inWater)
        {
            return;
        }
        isCrawling = true;
        CanUseCount();
        // An odd useCount means prone. A stand-up attempt blocked overhead leaves useCount odd, so
        // the call runs this branch again instead of standing.
        if (useCount % 2 == 1)
        {
            crawldown = true;
            crawldownPosition = end.localPosition;
            CrawlHand();
            mMotorCS.movement.maxForwardSpeed = mMotorCS.movement.maxBackwardsSpeed = mMotorCS.movement.maxSidewaysSpeed = 2;
            controller.height = 1;
            controller.radius = 0.8f;
        }
        else//起来
        {

            // Standing needs 1 unit of clear space above the player's position; if the raycast
            // hits, nothing changes.
            Ray ray = new Ray(transform.position, transform.up);
            RaycastHit hit;
            if (Physics.Raycast(ray, out hit, 1))
            {

            }
            else
            {
                // Lifts the player 0.4 so the controller, which grows back to height 2, starts
                // clear of the ground.
                transform.position += new Vector3(0, 0.4f, 0);
                crawldown = false;
                crawldownPosition = start.localPosition;
                // useCount is even here, so this also spawns the bare-hand model.
                AttackFPSUseView();
                mMotorCS.movement.maxForwardSpeed = mMotorCS.movement.maxBackwardsSpeed = mMotorCS.movement.maxSidewaysSpeed = 3;
                controller.height = 2;
                controller.radius = 0.5f;
            }
        }
    }
    #endregion
    #region 出血方法
    public void Bleed()
    {
    }
    #endregion


    /// <summary>
    /// 添加状态栏装备显示
    /// </summary>
    public void AttachFPSItemView(EquipmentItem data)
    {
        tmp = data;

        // A null item means unequip, which falls back to the bare-hand model.
        if (data != null)
        {
            Weapon weapon = weaponsView.GetComponentInChildren<Weapon>();
            // Expects a Weapon under weaponsView, or this line throws.
            Destroy(weapon.gameObject);

            Quaternion quaternion = axe.rotation;
            quaternion.eulerAngles += weaponsView.RotationOffset;
            // The prefab is found by item name under Prefabs/PlayerWeapons in Resources.
            GameObject weaponObj = GameObject.Instantiate(Resources.Load("Prefabs/PlayerWeapons/" + data.Name), Vector3.zero, Quaternion.identity) as GameObject;
            weaponObj.transform.parent = weaponsView.gameObject.transform;
            // Placement comes from the prefab's own WeaponsAnimation offsets.
            weaponObj.transform.localPosition = weaponObj.GetComponent<WeaponsAnimation>().myVector;
            weaponObj.transform.localEulerAngles = weaponObj.GetComponent<WeaponsAnimation>().myrotation;
            // The new weapon starts with the ammo stored on the item.
            weaponObj.GetComponent<Weapon>().currentAmmo = tmp.Clip;
        }
        //卸下武器使用手部
        else
        {
            AttackFPSUseView();
        }
    }

    public void AttackFPSUseView()
    {
        // Hands the held item back through the bag director before forgetting it.
        UIBagDirector.mInstance.DestroyFormHangHeld(tmp);
        tmp = null;

        // Removes every Weapon under weaponsView, not just the first.
        Weapon[] weapons = weaponsView.GetComponentsInChildren<Weapon>();
        foreach (Weapon weapon in weapons)
        {
            GameObject.Destroy(weapon.gameObject);
        }
        Quaternion quaternion = axe.rotation;
        quaternion.eulerAngles += weaponsView.RotationOffset;
        // The hand model is spawned only when standing (even useCount); while prone nothing
        // replaces the removed weapons.
        if (useCount % 2 == 0)
        {
            GameObject weaponObj = GameObject.Instantiate(Resources.Load("Prefabs/PlayerWeapons/Hand"), Vector3.zero, Quaternion.identity) as GameObject;
            weaponObj.transform.parent = weaponsView.gameObject.transform;
            weaponObj.transform.localPosition = weaponObj.GetComponent<WeaponsAnimation>().myVector;
            weaponObj.transform.localEulerAngles = weaponObj.GetComponent<WeaponsAnimation>().myrotation;
        }
    }


    /// <summary>
    /// 限制方法 
    /// </summary>
    public void Limit()//属性小于0数值变化
    {
        //不超过100
        if (AttributesManager.mInstance.GetBasicRoleAttributes().hp > 100) { AttributesManager.mInstance.GetBasicRoleAttributes().hp = 100; }
        if (AttributesManager.mInstance.GetBasicRoleAttributes().hunger > 100) { AttributesManager.mInstance.GetBasicRoleAttributes().hunger = 100; }
        if (AttributesManager.mInstance.GetBasicRoleAttributes().drink > 100) { AttributesManager.mInstance.GetBasicRoleAttributes().drink = 100; }
        if (AttributesManager.mInstance.GetBasicRoleAttributes().immunity > 100) { AttributesManager.mInstance.GetBasicRoleAttributes().immunity = 100; }
        if (AttributesManager.mInstance.GetBasicRoleAttributes().vit > 100) { AttributesManager.mInstance.GetBasicRoleAttributes().vit = 100; }
        //不小于0
        if (AttributesManager.mInstance.GetBasicRoleAttributes().hp <= 0) { AttributesManager.mInstance.GetBasicRoleAttributes().hp = 0; }
        if (AttributesManager.mInstance.GetBasicRoleAttributes().hunger <= 0) { AttributesManager.mInstance.GetBasicRoleAttributes().hunger = 0; }
        if (AttributesManager.mInstance.GetBasicRoleAttributes().drink <= 0) { AttributesManager.mInstance.GetBasicRoleAttributes().drink = 0; }
        if (AttributesManager.mInstance.GetBasicRoleAttributes().immunity <= 0) { AttributesManager.mInstance.GetBasicRoleAttributes().immunity = 0; }
        if (AttributesManager.mInstance.GetBasicRoleAttributes().vit <= 0) { AttributesManager.mInstance.GetBasicRoleAttributes().vit = 0; }
    }

    public void UIUpdate()
    {
        // Each bar gets a 0–1 fraction; e.g. hp 45 becomes 0.45.
        UIGameDirector.mInstance.UpdateUIStatus_HP(AttributesManager.mInstance.GetBasicRoleAttributes().hp * 1f / 100);
        UIGameDirector.mInstance.UpdateUIStatus_Hunger(AttributesManager.mInstance.GetBasicRoleAttributes().hunger * 1f / 100);
        UIGameDirector.mInstance.UpdateUIStatus_Thirst(AttributesManager.mInstance.GetBasicRoleAttributes().drink * 1f / 100);
        UIGameDirector.mInstance.UpdateUIStatus_Immunity(AttributesManager.mInstance.GetBasicRoleAttributes().immunity * 1f / 100);
        UIGameDirector.mInstance.UpdateUIStatus_Manual(AttributesManager.mInstance.GetBasicRoleAttributes().vit * 1f / 100);

    }

    public void FromBarbedWireDamage()
    {
        // A fixed 30 damage scaled by defend; e.g. defend 10 gives 27. Unlike Hurt, it costs no
        // immunity and plays no sound.
        AttributesManager.mInstance.GetBasicRoleAttributes().hp -= (int)(30 * (1 - AttributesManager.mInstance.GetBasicRoleAttributes().defend * 0.01));
    }


    /// <summary>
    /// 更新角色属性（目前是不需要的）
    /// </summary>
    void UpdatePlayerAttribute()
    {
        hp = AttributesManager.mInstance.GetBasicRoleAttributes().hp;
        hunger = AttributesManager.mInstance.GetBasicRoleAttributes().hunger;
        water = AttributesManager.mInstance.GetBasicRoleAttributes().drink;
        infected = AttributesManager.mInstance.GetBasicRoleAttributes().immunity;
        manual = AttributesManager.mInstance.GetBasicRoleAttributes().vit;
    }

    private void CrawlHand()
    {
        // Puts the held item into the bag, then replaces the first Weapon under weaponsView with
        // the crawling-hand model.
        UIBagDirector.mInstance.EquipmentToBag(tmp);
        
        Weapon weapon = weaponsView.GetComponentInChildren<Weapon>();
        Destroy(weapon.gameObject);

        Quaternion quaternion = axe.rotation;
        quaternion.eulerAngles += weaponsView.RotationOffset;
        GameObject weaponObj = GameObject.Instantiate(Resources.Load("Prefabs/PlayerWeapons/Hand_crawl"), Vector3.zero, Quaternion.identity) as GameObject;
        weaponObj.transform.parent = weaponsView.gameObject.transform;
        weaponObj.transform.localPosition = weaponObj.GetComponent<WeaponsAnimation>().myVector;
        weaponObj.transform.localEulerAngles = weaponObj.GetComponent<WeaponsAnimation>().myrotation;
    }
    /// <summary>
    /// 进入回复区域脱装备方法
    /// </summary>
    public void EnterWaterNoEquip()
    {
        // Same bag return and removal as CrawlHand, but with no replacement model.
        UIBagDirector.mInstance.EquipmentToBag(tmp);

        Weapon weapon = weaponsView.GetComponentInChildren<Weapon>();
        Destroy(weapon.gameObject);
    }
    private void CrawlAnimation()
    {
        Animation animation = GetComponentInChildren<Animation>();
        if (!animation.isPlaying)
        {
            // Sends Fire to the first child Animation only when it is idle; DontRequireReceiver
            // avoids an error if nothing handles it.
            animation.SendMessage("Fire", 1f, SendMessageOptions.DontRequireReceiver);
        }
    }

    void CanUseCount()
    {
        //先起身才能 在 趴下
        Ray ray = new Ray(transform.position, transform.up);
        RaycastHit hit;
        // The count advances unless the player is prone and something lies within 1 unit overhead,
        // so a blocked stand-up keeps the prone parity.
        if (Physics.Raycast(ray, out hit, 1) && crawldown)
        {

        }
        else
        {
            useCount++;
        }
    }

    public void Counthunger()
    {
        countHunger++;

        // Example: calls 1 to 3 change nothing, and the 4th, 8th and so on remove one hunger
        // point.
        if (countHunger % 4 == 0)
        {
            AttributesManager.mInstance.GetBasicRoleAttributes().hunger--;
        }
    }
}
