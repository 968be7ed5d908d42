/*
 * Keeps the role's active buffs, debuffs and equipment, each in a dictionary keyed by its type, so
 * only one of each type is active at a time. The add, replace and remove methods set dirty, and
 * RoleAttributes.Tick recalculates and clears the flag. Tick expires modifiers in two steps: it
 * first removes the keys queued on the previous call, then ticks each buff and debuff and queues
 * those now invalid or null.
 */
using System.Collections.Generic;
using Survivor;
using UnityEngine;


namespace Survivor
{

    //角色状态类（用于管理装备、buff等一切角色状态状态
    public class RoleState
    {
        //构造函数
        public RoleState()
        {
            // Starting dirty makes the first RoleAttributes.Tick run a full recalculation.
            this.dirty = true;
            //初始化各项字典和列表

            buffs = new Dictionary<RoleBuffType, RoleBuff>();
            debuffs = new Dictionary<RoleDebuffType, RoleDebuff>();
            equipments = new Dictionary<RoleEquipmentType, RoleEquipment>();

            toRemoveBuffs = new List<RoleBuffType>();
            toRemoveDebuffs = new List<RoleDebuffType>();
        }

        //生命周期
        //Tick内逐一判断buffs和debuffs里的持续时间状态 若有到期的能力则进行清除(移除)
        public void Tick(float deltaTime)
        {
            //移除之前需要移除的buff
            foreach (RoleBuffType buffType in this.toRemoveBuffs)
            {
                // Removal happens here, outside the loops below, because a Dictionary cannot be
                // changed while it is being enumerated; an expired buff is thus removed one Tick
                // after it turns invalid.
                buffs.Remove(buffType);
                dirty = true;
            }

            foreach (RoleDebuffType debuffType in this.toRemoveDebuffs)
            {
                debuffs.Remove(debuffType);
                dirty = true;
            }

            // Cleared after removal so each queued key is removed once; Remove on an already
            // absent key returns false without throwing.
            toRemoveBuffs.Clear();
            toRemoveDebuffs.Clear();

            //为此次灭亡的buff添加名单
            foreach (KeyValuePair<RoleBuffType, RoleBuff> pair in buffs)
            {
                // Null entries are queued as well, so they leave the dictionary on the next Tick.
                if (pair.Value != null)
                {
                    pair.Value.Tick(deltaTime);
                    if (!pair.Value.valid)
                    {
                        toRemoveBuffs.Add(pair.Key);
                    }
                }
                else
                {
                    toRemoveBuffs.Add(pair.Key);
                }
            }
            foreach (KeyValuePair<RoleDebuffType, RoleDebuff> pair in debuffs)
            {
                if (pair.Value != null)
                {
                    pair.Value.Tick(deltaTime);
                    if (!pair.Value.valid)
                    {
                        toRemoveDebuffs.Add(pair.Key);
                    }
                }
                else
                {
                    toRemoveDebuffs.Add(pair.Key);
                }
            }
        }

        //函数响应
        //增益处理（当玩家获得某项增益），传入该项增益

        public void OnBuff(RoleBuff buff)
        {

            // Replacing stores the new object, so a fresh buff restarts its timer, while passing
            // the same shared object again keeps its current timer and valid flag. A null buff
            // throws NullReferenceException.
            if (buffs.ContainsKey(buff.buffType)) //如果该项BUFF已存在
            {
                buffs[buff.buffType] = buff; //更新该项BUFF的数值（时间可能会被重置）
            }
            else
            {
                buffs.Add(buff.buffType, buff);
            }
            dirty = true;
        }

        //减益处理（当玩家获得某项副作用\负面效果），传入该项减益

        public void OnDebuff(RoleDebuff debuff)
        {
            if (debuffs.ContainsKey(debuff.debuffType)) //如果该项BUFF已存在
            {
                debuffs[debuff.debuffType] = debuff; //更新该项BUFF的数值（时间可能会被重置）
            }
            else
            {
                debuffs.Add(debuff.debuffType, debuff);
            }

            dirty = true;
        }

        //当玩家装备某项服装或工具时，装备上该效果（传入的服装或工具）
        public void OnEquipLoad(RoleEquipment equipment)
        {
            if (equipments.ContainsKey(equipment.equipmentType))
            {
                equipments[equipment.equipmentType] = equipment;
            }
            else
            {
                equipments.Add(equipment.equipmentType, equipment);
            }

            dirty = true;
        }

        //解除装备某项服装或工具时

        public void OnEquipUnload(RoleEquipment equipment)
        {
            // Removes whatever sits in the slot of this equipment's type, even if a different item
            // is stored there, and sets dirty even if the slot was empty.
            if (equipments.ContainsKey(equipment.equipmentType))
            {
                equipments.Remove(equipment.equipmentType);
            }

            dirty = true;
        }
        //设置脏数据位
        public void SetDirty(bool dirty)
        {
            this.dirty = dirty;
        }
        //存储角色状态
        public void Save()
        {

        }
        //读档角色状态
        public void Load()
        {

        }


        //角色状态成员数据
        public Dictionary<RoleEquipmentType, RoleEquipment> equipments;//装备栏

        public Dictionary<RoleBuffType, RoleBuff> buffs;//buff栏
        public Dictionary<RoleDebuffType, RoleDebuff> debuffs;//debuff栏
        public List<RoleBuffType> toRemoveBuffs;//将要被移除的buff
        public List<RoleDebuffType> toRemoveDebuffs;//将要被移除的debuff
        public bool dirty;//是否需要重新部署属性
    }
}
