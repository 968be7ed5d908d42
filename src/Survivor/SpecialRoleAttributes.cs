/*
 * Stores the four special role values the same way the basic values are stored: float fields, a
 * current dictionary, a fixed default dictionary and a scratch dictionary. A recalculation resets
 * the scratch dictionary to defaults, adds modifier amounts, then copies it into the current
 * dictionary with UpdateFromTmpDic. The fields are copied into the current dictionary only at
 * construction, so after that the two are updated separately.
 */
using System.Collections.Generic;

namespace Survivor
{
    public class SpecialRoleAttributes
    {
        /// <summary>
        /// All four defaults are 0, so each special value equals the sum of valid modifiers aimed
        /// at it; for example AxeEquipment alone gives WoodGather 10.
        /// </summary>
        private int woodGatherDefault = 0; //伐木/收集资源速度初始值

        private int stoneGatherDefault = 0; //采矿速度初始值

        private int waterGatherDefault = 0; //汲水速度初始值

        private int nightVisionDefault = 0; //夜视概率初始值


        private int[] woodGatherRange = new int[] { 0, 100 }; //伐木/收集资源速度范围

        private int[] stoneGatherRange = new int[] { 0, 100 }; //采矿速度范围

        private int[] waterGatherRange = new int[] { 0, 100 }; //汲水速度范围

        private int[] nightVisionRange = new int[] { 0, 100 }; //夜视概率




        /// <summary>
        /// Set from the current dictionary by RoleAttributesCalcer.SetRoleAttributes after each
        /// recalculation and read by the UI text.
        /// </summary>
        public float woodGather; //当前伐木/收集资源速度

        public float stoneGather; //当前采矿速度

        public float waterGather; //当前汲水速度

        public float nightVision; //当前夜视概率

        //临时容器字典
        public Dictionary<SpecialRoleAttributesType, float> dic_k_sType_v_iValue;
        public Dictionary<SpecialRoleAttributesType, float> dic_k_sType_v_iDefaultValue;
        public Dictionary<SpecialRoleAttributesType, float> dic_k_sType_v_iTmpValue;

        /// <summary>
        /// Returned when a type has no entry.
        /// </summary>
        private const int ERROR_VALUE = -255;

        //构造函数
        public SpecialRoleAttributes()

        {

            woodGather = woodGatherDefault;
            stoneGather = stoneGatherDefault;
            waterGather = waterGatherDefault;
            nightVision = nightVisionDefault;

            dic_k_sType_v_iValue = new Dictionary<SpecialRoleAttributesType, float>
            {
                { SpecialRoleAttributesType.WoodGather, woodGather },
                { SpecialRoleAttributesType.StoneGather, stoneGather },
                { SpecialRoleAttributesType.WaterGather, waterGather },
                { SpecialRoleAttributesType.NightVision, nightVision },
            };

            dic_k_sType_v_iDefaultValue = new Dictionary<SpecialRoleAttributesType, float>
            {
                { SpecialRoleAttributesType.WoodGather, woodGatherDefault },
                { SpecialRoleAttributesType.StoneGather, stoneGatherDefault },
                { SpecialRoleAttributesType.WaterGather, waterGatherDefault },
                { SpecialRoleAttributesType.NightVision, nightVisionDefault },
            };
            dic_k_sType_v_iTmpValue = new Dictionary<SpecialRoleAttributesType, float>
            {
                { SpecialRoleAttributesType.WoodGather, woodGatherDefault },
                { SpecialRoleAttributesType.StoneGather, stoneGatherDefault },
                { SpecialRoleAttributesType.WaterGather, waterGatherDefault },
                { SpecialRoleAttributesType.NightVision, nightVisionDefault },
            };
        }

        //重设当前字典数据，当新的Addition被添加的时候，用于下一个逻辑帧重算所有数值
        public void ResetTmpDic()
        {
            // Drops the previous recalculation's amounts; without this reset, equipment worn
            // across two recalculations would count twice.
            dic_k_sType_v_iTmpValue[SpecialRoleAttributesType.WoodGather] = dic_k_sType_v_iDefaultValue[SpecialRoleAttributesType.WoodGather];
            dic_k_sType_v_iTmpValue[SpecialRoleAttributesType.StoneGather] = dic_k_sType_v_iDefaultValue[SpecialRoleAttributesType.StoneGather];
            dic_k_sType_v_iTmpValue[SpecialRoleAttributesType.WaterGather] = dic_k_sType_v_iDefaultValue[SpecialRoleAttributesType.WaterGather];
            dic_k_sType_v_iTmpValue[SpecialRoleAttributesType.NightVision] = dic_k_sType_v_iDefaultValue[SpecialRoleAttributesType.NightVision];
        }

        //使用当前字典数据更新角色属性数值。 
        public void UpdateFromTmpDic()
        {
            // Overwrites all four entries, so values set with SetRoleAttribute last only until the
            // next recalculation.
            dic_k_sType_v_iValue[SpecialRoleAttributesType.WoodGather] = dic_k_sType_v_iTmpValue[SpecialRoleAttributesType.WoodGather];
            dic_k_sType_v_iValue[SpecialRoleAttributesType.StoneGather] = dic_k_sType_v_iTmpValue[SpecialRoleAttributesType.StoneGather];
            dic_k_sType_v_iValue[SpecialRoleAttributesType.WaterGather] = dic_k_sType_v_iTmpValue[SpecialRoleAttributesType.WaterGather];
            dic_k_sType_v_iValue[SpecialRoleAttributesType.NightVision] = dic_k_sType_v_iTmpValue[SpecialRoleAttributesType.NightVision];
        }

        //获取特殊角色属性（外部系统，如UI，可通过该方法获取当前角色的特殊属性数值。）
        public float GetRoleAttribute(SpecialRoleAttributesType sType)
        {
            float value = ERROR_VALUE;
            // TryGetValue writes 0 into value on a miss, so the -255 marker has to be set again;
            // Nil, which is never added, reads -255.
            if (!dic_k_sType_v_iValue.TryGetValue(sType, out value))
            {
                value = ERROR_VALUE;
            }
            return value;
        }

        //直接设置特殊角色属性（外部系统，如UI，可通过该方法设置当前角色的特殊属性数值。）
        public bool SetRoleAttribute(SpecialRoleAttributesType sType, int newValue)
        {
            // Only the four keys from the constructor can be changed; other types return false and
            // no key is added.
            if (dic_k_sType_v_iValue.ContainsKey(sType))
            {
                dic_k_sType_v_iValue[sType] = newValue;
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
