/*
 * Recomputes the role's attribute values from the state. CalculateAttributes resets both scratch
 * dictionaries to their defaults, adds the amounts of every valid buff, debuff and equipment to
 * their target entries, copies the scratch values into the current dictionaries, then writes
 * attack, defend and the four special values into the float fields of the calculator held by
 * AttributesManager.mInstance. The getters read the current dictionaries; the two info methods
 * build text from the dictionaries and from the singleton's fields.
 */
using System.Collections.Generic;
namespace Survivor
{
    //角色属性计算器类
    public class RoleAttributesCalcer
    {
        public BasicRoleAttributes baseAttributes;
        public SpecialRoleAttributes specialAttributes;

        //构造函数
        public RoleAttributesCalcer()
        {
            //初始化默认角色属性
            baseAttributes = new BasicRoleAttributes();

            //初始化特殊角色属性
            specialAttributes=new SpecialRoleAttributes();
        }

        //扫描状态机，并依次处理Buff、Debuff、装备，更新临时Dictionary
        public void CalculateAttributes(RoleState rState)
        {
            //重设临时容器内数据
            baseAttributes.ResetTmpDic();
            // Both resets must come before the loops, otherwise amounts from the last
            // recalculation would be added on top of the new ones.
            specialAttributes.ResetTmpDic();

            //遍历所有生效中buff
            foreach (KeyValuePair<RoleBuffType, RoleBuff> pair in rState.buffs)
            {
                // Invalid entries are skipped even before RoleState.Tick removes them, so an
                // expired buff stops counting at the next recalculation. Example: attack default 5
                // with AttackPotionBuff adding 5 gives 10.
                if (pair.Value != null && pair.Value.valid)
                {
                    // A Nil target means no basic change; any other target must be one of the
                    // seven seeded keys, or the += indexer read throws KeyNotFoundException.
                    if (pair.Value.bTargetAttribute != BasicRoleAttributesType.Nil)
                    {
                        baseAttributes.dic_k_bType_v_iTmpValue[pair.Value.bTargetAttribute] +=
                            pair.Value.bAdditionalValue;
                    }

                    if (pair.Value.sTargetAttribute != SpecialRoleAttributesType.Nil)
                    {
                        specialAttributes.dic_k_sType_v_iTmpValue[pair.Value.sTargetAttribute] +=
                            pair.Value.sAdditionalValue;
                    }
                }
            }
            //遍历所有生效中debuff
            foreach (KeyValuePair<RoleDebuffType, RoleDebuff> pair in rState.debuffs)
            {
                // Debuff amounts are added too, so their sign decides the effect:
                // AttackPotionDebuff's -5 on attack turns 10 back into 5, while its -5 special
                // amount is ignored because its special target is Nil.
                if (pair.Value != null && pair.Value.valid)
                {
                    if (pair.Value.bTargetAttribute != BasicRoleAttributesType.Nil)
                    {
                        baseAttributes.dic_k_bType_v_iTmpValue[pair.Value.bTargetAttribute] +=
                            pair.Value.bAdditionalValue;
                    }

                    if (pair.Value.sTargetAttribute != SpecialRoleAttributesType.Nil)
                    {
                        specialAttributes.dic_k_sType_v_iTmpValue[pair.Value.sTargetAttribute] +=
                            pair.Value.sAdditionalValue;
                    }
                }
            }
            //遍历所有生效中equipment
            foreach (KeyValuePair<RoleEquipmentType, RoleEquipment> pair in rState.equipments)
            {
                // Equipment goes through the same sum; with AxeEquipment alone, attack becomes 5 +
                // 5 = 10 and WoodGather 0 + 10 = 10.
                if (pair.Value != null && pair.Value.valid)
                {
                    if (pair.Value.bTargetAttribute != BasicRoleAttributesType.Nil)
                    {
                        baseAttributes.dic_k_bType_v_iTmpValue[pair.Value.bTargetAttribute] +=
                            pair.Value.bAdditionalValue;
                    }

                    if (pair.Value.sTargetAttribute != SpecialRoleAttributesType.Nil)
                    {
                        specialAttributes.dic_k_sType_v_iTmpValue[pair.Value.sTargetAttribute] +=
                            pair.Value.sAdditionalValue;
                    }
                }
            }
			
            //将临时容器的数据传回角色属性容器
            baseAttributes.UpdateFromTmpDic();
            // After these copies the current dictionaries hold the new values; SetRoleAttributes
            // then mirrors part of them into the fields.
            specialAttributes.UpdateFromTmpDic();
			
            //设置角色属性
            SetRoleAttributes();
        }

        //获取基础角色属性（外部系统，如UI，可通过该方法获取当前角色的基础属性数值。）
        public float GetRoleAttribute(BasicRoleAttributesType bType)
        {
            return baseAttributes.GetRoleAttribute(bType);
        }
        
        //设置角色属性
        public void SetRoleAttributes()
        {
            // Writes through the singleton rather than this instance, so it needs
            // AttributesManager.mInstance set; the hp, hunger, drink, immunity and vit fields are
            // not touched, which keeps changes made by drug and food use.
            AttributesManager.mInstance.roleAttributes.calcer.baseAttributes.attack = GetRoleAttribute(BasicRoleAttributesType.Attack);
            AttributesManager.mInstance.roleAttributes.calcer.baseAttributes.defend = GetRoleAttribute(BasicRoleAttributesType.Defend);
            AttributesManager.mInstance.roleAttributes.calcer.specialAttributes.woodGather = GetRoleAttribute(SpecialRoleAttributesType.WoodGather);
            AttributesManager.mInstance.roleAttributes.calcer.specialAttributes.stoneGather = GetRoleAttribute(SpecialRoleAttributesType.StoneGather);
            AttributesManager.mInstance.roleAttributes.calcer.specialAttributes.waterGather = GetRoleAttribute(SpecialRoleAttributesType.WaterGather);
            AttributesManager.mInstance.roleAttributes.calcer.specialAttributes.nightVision = GetRoleAttribute(SpecialRoleAttributesType.NightVision);
            
        }

        //获取特殊角色属性（外部系统，如UI，可通过该方法获取当前角色的特殊属性数值。）
        public float GetRoleAttribute(SpecialRoleAttributesType sType)
        {
            return specialAttributes.GetRoleAttribute(sType);
        }

        //DUMP方法，打印属性详情
        public string GetDumpInfo()
        {
            // Lists every entry of the two current dictionaries, one Key : Value pair per line.
            string info = "\n- Base Role Attributes -";

            foreach (KeyValuePair<BasicRoleAttributesType, float> pair in baseAttributes.dic_k_bType_v_iValue)
            {
                info += "\n" + pair.Key.ToString() + " : " + pair.Value.ToString();
            }
            info += "\n\n- Special Role Attributes -";
            foreach (KeyValuePair<SpecialRoleAttributesType, float> pair in specialAttributes.dic_k_sType_v_iValue)
            {
                info += "\n" + pair.Key.ToString() + " : " + pair.Value.ToString();
            }

            info += "\n";

            return info;
        }

        //UI显示角色属性
        public string GetRoleAttributesInfo()
        {
            string roleAttributes = string.Empty;

            // Reads the singleton's float fields, not the dictionaries, so values added by drug or
            // food use show here.
            roleAttributes += "HP: " + AttributesManager.mInstance.roleAttributes.calcer.baseAttributes.hp + "   ";
            roleAttributes += "Hunger: " + AttributesManager.mInstance.roleAttributes.calcer.baseAttributes.hunger + "   ";
            roleAttributes += "Drink: " + AttributesManager.mInstance.roleAttributes.calcer.baseAttributes.drink + "   ";
            roleAttributes += "Imm: " + AttributesManager.mInstance.roleAttributes.calcer.baseAttributes.immunity + "   ";
            roleAttributes += "Vit: " + AttributesManager.mInstance.roleAttributes.calcer.baseAttributes.vit + "   ";
            roleAttributes += "Atk: " + AttributesManager.mInstance.roleAttributes.calcer.baseAttributes.attack + "   ";
            roleAttributes += "Def: " + AttributesManager.mInstance.roleAttributes.calcer.baseAttributes.defend + "   ";
            roleAttributes += "Wood: " + AttributesManager.mInstance.roleAttributes.calcer.specialAttributes.woodGather + "   ";
            roleAttributes += "Stone: " + AttributesManager.mInstance.roleAttributes.calcer.specialAttributes.stoneGather + "   ";
            roleAttributes += "Water: " + AttributesManager.mInstance.roleAttributes.calcer.specialAttributes.waterGather;

            return roleAttributes;
        }
    }
}
