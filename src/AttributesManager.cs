/*
 * Holds the player's attribute data behind a static instance and passes gameplay events into it.
 * Buff, debuff and equipment events go to the role state, which marks itself dirty, and Update
 * ticks the role attributes every frame so those changes are recalculated then. Drug and food use
 * instead add straight to the basic attribute float fields. Awake must have run before other code
 * reads mInstance, as the XML reader's Start and the calculator do.
 */
using System.Collections.Generic;
using Survivor;
using UnityEngine;


//角色属性管理器
public class AttributesManager : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null before the component wakes and after it
    /// is destroyed.
    /// </summary>
    static public AttributesManager mInstance = null;

    //属性数据
    public RoleAttributes roleAttributes;
    public BackpackAttributes backpackAttributes;
    public GameAttributes customAttributes;

    //入口装备字段的字典（键值为装备id，value为装备本身）
    public Dictionary<int, RoleEquipment> equipmentDic = new Dictionary<int, RoleEquipment>();
	
    //构造函数
    public AttributesManager()
    {
        roleAttributes = new RoleAttributes();
        backpackAttributes = new BackpackAttributes();
    }

    //触发增益buff
    public void OnBuff(RoleBuff buff)
    {
        this.roleAttributes.state.OnBuff(buff);
    }

    //触发减益buff（副作用）
    public void OnDebuff(RoleDebuff debuff)
    {
        this.roleAttributes.state.OnDebuff(debuff);
    }

    //装备装载（当从背包中装备一个物品时）
    public void OnEquipLoad(RoleEquipment equipment)
    {
        this.roleAttributes.state.OnEquipLoad(equipment);
    }

    //装备卸载（当从装备栏脱下一个物品时）
    public void OnEquipUnload(RoleEquipment equipment)
    {
        this.roleAttributes.state.OnEquipUnload(equipment);
    }

    //供外部UI获取当前基础属性数值的途径
    public BasicRoleAttributes GetBasicRoleAttributes()
    {
        return roleAttributes.calcer.baseAttributes;
    }

    //供外部UI获取当前特殊属性数值的途径
    public SpecialRoleAttributes GetSpecialRoleAttributes()
    {
        return roleAttributes.calcer.specialAttributes;
    }

    //使用药品 
    public void OnDrugUse(float hpAdd, float immunityAdd)
    {
        // These writes change only the float fields, not dic_k_bType_v_iValue, and nothing here
        // holds them to a range, so hp 95 plus 10 gives 105.
        this.roleAttributes.calcer.baseAttributes.hp += hpAdd;
        this.roleAttributes.calcer.baseAttributes.immunity += immunityAdd;
    }
	
    //使用食物
    public void OnFoodUse(int drinkAdd, int hungerAdd, int immunityAdd)
    {
        this.roleAttributes.calcer.baseAttributes.drink += drinkAdd;
        this.roleAttributes.calcer.baseAttributes.hunger += hungerAdd;
        this.roleAttributes.calcer.baseAttributes.immunity += immunityAdd;
    }
    //生命周期

    // Use this for initialization
    void Awake()
    {
        mInstance = this;
    }

    void OnDestroy()
    {
        mInstance = null;
    }

    // Update is called once per frame
    void Update()
    {
        roleAttributes.Tick(Time.deltaTime);
    }

    //角色装备某个装备后的调用接口
    public void PlayerEquipLoad(int id)
    {
        // Scans for the matching key; an id not in equipmentDic leaves the role state unchanged.
        foreach (KeyValuePair<int, RoleEquipment> pair in equipmentDic)
        {
            if (pair.Key == id)
            {
                OnEquipLoad(pair.Value);
                break;
            }
        }
    }

    //角色卸下某个装备后的调用接口
    public void PlayerEquipUnload(int id)
    {
        foreach (KeyValuePair<int, RoleEquipment> pair in equipmentDic)
        {
            if (pair.Key == id)
            {
                OnEquipUnload(pair.Value);
                break;
            }
        }
    }
}
