using UnityEngine;
using ProtoData;

/// <summary>
/// A held weapon, tool or the bare hand. While the fire button is held (UIPlayDirector.OnFire until
/// OffFire) it attacks again each time its clip ends: Shoot for a gun, Fell when looking at a tree
/// or stone, else Combat. The clip's event (PlayerAttackEvent) calls AttackEventAction, which hits
/// what the camera looks at. A gun spends one round of its clip per shot; a melee weapon one point
/// of durability per swing and breaks at 0. A held device shows the install button and, on
/// UIPlayDirector.OnInstall, is placed on the ground in front of the player and used up.
/// </summary>
public class Weapon : MonoBehaviour
{
    public bool isfire;
    public int currentAmmo;
    public string id;               //物品ID，空手为空
    public float range = 3;         //近战距离
    public float gunRange = 100;    //枪械射程

    // The devices: those SceneItemInit gives a logic when restored, the barbed wire and the signal shell.
    static readonly string[] devices = { "500601", "500602", "500501", "500603", "500502", "500608", "500604" };
    bool device;

    TWeapon data;
    WeaponsAnimation weaponsAnimation;
    Animation m_animation;
    ChainsawGoAttack chainsaw;

    void Start()
    {
        weaponsAnimation = GetComponent<WeaponsAnimation>();
        m_animation = GetComponent<Animation>();
        chainsaw = GetComponentInChildren<ChainsawGoAttack>();
        GameDataKit.GetWeaponDictionary().TryGetValue(id ?? "", out data);

        UIPlayDirector.OnFire += OnFire;
        UIPlayDirector.OffFire += OffFire;
        UIPlayDirector.BackFire += BackFire;
        device = System.Array.IndexOf(devices, id) >= 0;
        if (device)
        {
            UIPlayDirector.OnInstall += OnInstall;
        }
    }

    void OnDestroy()
    {
        UIPlayDirector.OnFire -= OnFire;
        UIPlayDirector.OffFire -= OffFire;
        UIPlayDirector.BackFire -= BackFire;
        if (device)
        {
            UIPlayDirector.OnInstall -= OnInstall;
            if (InstallButton.mInstance != null)
            {
                InstallButton.mInstance.onInstall = false;
            }
        }
    }

    void OnInstall()
    {
        Transform player = PlayerInfo.mInstance.transform;
        SceneItemInit.mInstance.InstallToolItem(int.Parse(id), player.position + player.forward * 2, new Vector3(0, player.eulerAngles.y, 0));
        PlayerInfo.mInstance.AttackFPSUseView();
    }

    void Update()
    {
        if (device)
        {
            InstallButton.mInstance.onInstall = true;
        }
        if (isfire && !m_animation.isPlaying)
        {
            Attack();
        }
    }

    void OnFire()
    {
        isfire = true;
        if (chainsaw)
        {
            chainsaw.ChainGo();
        }
        if (!m_animation.isPlaying)
        {
            Attack();
        }
    }

    void OffFire()
    {
        isfire = false;
    }

    void BackFire()
    {
        if (chainsaw)
        {
            chainsaw.ChainBack();
        }
    }

    bool IsGun()
    {
        return data != null && data.Clip > 0;
    }

    // Seconds per attack: the table's Speed is attacks per second; the hand and tools take 1 s.
    float AttackTime()
    {
        return data != null && data.Speed > 0 ? 1 / data.Speed : 1;
    }

    bool Look(out RaycastHit hit)
    {
        Transform cam = Camera.main.transform;
        return Physics.Raycast(cam.position, cam.forward, out hit, IsGun() ? gunRange : range);
    }

    void Attack()
    {
        RaycastHit hit;
        if (IsGun())
        {
            if (currentAmmo <= 0)
            {
                isfire = false;     //没有子弹
                return;
            }
            weaponsAnimation.Shoot(AttackTime());
        }
        else if (Look(out hit) && (hit.collider.CompareTag("Tree") || hit.collider.CompareTag("Stone")))
        {
            weaponsAnimation.Fell(AttackTime());
        }
        else
        {
            weaponsAnimation.Combat(AttackTime());
        }
    }

    /// <summary>
    /// The hit: zombies and animals lose the weapon's Damage (the player's Attack for the hand and
    /// tools); trees and stones lose the player's wood/stone gathering value.
    /// </summary>
    public void AttackEventAction()
    {
        EquipmentItem item = PlayerInfo.mInstance.tmp;
        bool held = item != null && item.ID == id;
        if (IsGun())
        {
            currentAmmo--;
            if (held)
            {
                item.Clip = currentAmmo;
                UIBagDirector.mInstance.UpdateEquipmentArribute(item);
            }
        }

        RaycastHit hit;
        if (Look(out hit))
        {
            Collider target = hit.collider;
            Health health = target.GetComponentInParent<Health>();
            if (health)
            {
                int damage = data != null ? data.Damage : (int)AttributesManager.mInstance.GetBasicRoleAttributes().attack;
                health.ChangeHealth(-damage, 1);
            }
            else if (target.CompareTag("Tree"))
            {
                float wood = AttributesManager.mInstance.GetSpecialRoleAttributes().woodGather;
                TreeLogic tree = target.GetComponentInParent<TreeLogic>();
                if (wood > 0 && tree)
                {
                    tree.Damaged(wood);
                }
                else if (wood > 0)
                {
                    TreeManager.mInstance.CutTree((int)wood);
                }
            }
            else if (target.CompareTag("Stone"))
            {
                float stone = AttributesManager.mInstance.GetSpecialRoleAttributes().stoneGather;
                RockLogic rock = target.GetComponentInParent<RockLogic>();
                if (stone > 0 && rock)
                {
                    rock.Damaged(stone);
                }
                else if (stone > 0)
                {
                    TreeManager.mInstance.DigMineral((int)stone);
                }
            }
        }

        if (held && data != null && !IsGun())
        {
            item.Durable--;
            UIBagDirector.mInstance.UpdateEquipmentArribute(item);
            if (item.Durable <= 0)
            {
                // 武器损坏：从装备栏移除，换回空手
                isfire = false;
                PlayerInfo.mInstance.AttackFPSUseView();
            }
        }
    }
}
