/*
 * Stores the seven basic role values in two forms, public float fields and a dictionary of current
 * values, plus a default dictionary and a scratch dictionary. A recalculation calls ResetTmpDic to
 * copy defaults into the scratch dictionary, adds modifier amounts to it, then calls
 * UpdateFromTmpDic to copy it into the current dictionary. The float fields and dictionary entries
 * are separate copies after construction, so writing one does not change the other.
 * GetRoleAttribute and SetRoleAttribute work only on the current dictionary.
 */
using System.Collections.Generic;

namespace Survivor
{
    public class BasicRoleAttributes
    {
        /// <summary>
        /// Starting values for the fields and for the default and scratch dictionaries; hp, hunger,
        /// drink, immunity and vit start at 100, attack and defend at 5.
        /// </summary>
        private int hpDefault = 100;//血量初始值
        private int hungerDefault = 100;//馈饿度初始值
        private int drinkDefault = 100; //口渴度初始值
        private int immunityDefault = 100; //免疫力初始值
        private int vitDefault = 100;   //健全度初始值
        private int attackDefault = 5;    //攻击度初始值
        private int defendDefault = 5;   //防御度初始值

        private int[] hpRange = new int[] { 0, 100 }; //血量范围

        private int[] hungerRange = new int[] { 0, 100 }; //馈饿度范围

        private int[] drinkRange = new int[] { 0, 100 }; //口渴度范围

        private int[] immunityRange = new int[] { 0, 100 }; //免疫力范围

        private int[] vitRange = new int[] { 0, 100 };   //健全度范围

        private int[] attackRange = new int[] { 0, 100 };    //攻击度范围

        private int[] defendRange = new int[] { 0, 100 };   //防御度范围



        /// <summary>
        /// Read directly by the UI text and changed directly by drug and food use; a recalculation
        /// writes back only attack and defend.
        /// </summary>
        public float hp;  //当前血量
        public float hunger; //当前馈饿度
        public float drink; //当前口渴度
        public float immunity; //当前免疫力
        public float vit;   //当前健全度
        public float attack;    //当前攻击度
        public float defend;   //当前防御度

        //临时容器字典
        public Dictionary<BasicRoleAttributesType, float> dic_k_bType_v_iValue;
        /// <summary>
        /// Never changed after construction, so it is the base every recalculation starts from.
        /// </summary>
        public Dictionary<BasicRoleAttributesType, float> dic_k_bType_v_iDefaultValue;
        /// <summary>
        /// Scratch space: reset to defaults, then modifier amounts are added, then it is copied to
        /// the current dictionary.
        /// </summary>
        public Dictionary<BasicRoleAttributesType, float> dic_k_bType_v_iTmpValue;

        /// <summary>
        /// Returned by GetRoleAttribute for a type that has no entry.
        /// </summary>
        private const int ERROR_VALUE = -255;

        //构造函数
        public BasicRoleAttributes()

        {

            hp = hpDefault;
            hunger = hungerDefault;
            drink = drinkDefault;
            immunity = immunityDefault;
            vit = vitDefault;
            attack = attackDefault;
            defend = defendDefault;


            // Float values are copied in, so later changes to the fields do not reach these
            // entries.
            dic_k_bType_v_iValue = new Dictionary<BasicRoleAttributesType, float>
            {
                { BasicRoleAttributesType.Hp, hp },
                { BasicRoleAttributesType.Hunger, hunger },
                { BasicRoleAttributesType.Drink, drink },
                { BasicRoleAttributesType.Immunity, immunity },
                { BasicRoleAttributesType.Vit, vit },
                { BasicRoleAttributesType.Attack, attack },
                { BasicRoleAttributesType.Defend, defend },
            };

            dic_k_bType_v_iDefaultValue = new Dictionary<BasicRoleAttributesType, float>
            {
                {BasicRoleAttributesType.Hp, hpDefault},
                {BasicRoleAttributesType.Hunger, hungerDefault},
                {BasicRoleAttributesType.Drink, drinkDefault},
                {BasicRoleAttributesType.Immunity, immunityDefault},
                {BasicRoleAttributesType.Vit, vitDefault},
                {BasicRoleAttributesType.Attack, attackDefault},
                {BasicRoleAttributesType.Defend, defendDefault},
            };

            dic_k_bType_v_iTmpValue = new Dictionary<BasicRoleAttributesType, float>
            {
                {BasicRoleAttributesType.Hp, hpDefault},
                {BasicRoleAttributesType.Hunger, hungerDefault},
                {BasicRoleAttributesType.Drink, drinkDefault},
                {BasicRoleAttributesType.Immunity, immunityDefault},
                {BasicRoleAttributesType.Vit, vitDefault},
                {BasicRoleAttributesType.Attack, attackDefault},
                {BasicRoleAttributesType.Defend, defendDefault},
            };
        }
        //重设当前字典数据，当新的Addition被添加的时候，用于下一个逻辑帧重算所有数值
        public void ResetTmpDic()
        {
            // Overwrites each of the seven entries with its default, dropping the previous
            // recalculation's amounts; skipping this step would let amounts pile up on every
            // recalculation.
            dic_k_bType_v_iTmpValue[BasicRoleAttributesType.Hp] = dic_k_bType_v_iDefaultValue[BasicRoleAttributesType.Hp];
            dic_k_bType_v_iTmpValue[BasicRoleAttributesType.Hunger] = dic_k_bType_v_iDefaultValue[BasicRoleAttributesType.Hunger];
            dic_k_bType_v_iTmpValue[BasicRoleAttributesType.Drink] = dic_k_bType_v_iDefaultValue[BasicRoleAttributesType.Drink];
            dic_k_bType_v_iTmpValue[BasicRoleAttributesType.Immunity] = dic_k_bType_v_iDefaultValue[BasicRoleAttributesType.Immunity];
            dic_k_bType_v_iTmpValue[BasicRoleAttributesType.Vit] = dic_k_bType_v_iDefaultValue[BasicRoleAttributesType.Vit];
            dic_k_bType_v_iTmpValue[BasicRoleAttributesType.Attack] = dic_k_bType_v_iDefaultValue[BasicRoleAttributesType.Attack];
            dic_k_bType_v_iTmpValue[BasicRoleAttributesType.Defend] = dic_k_bType_v_iDefaultValue[BasicRoleAttributesType.Defend];
        }
        //使用当前字典数据更新角色属性数值。 
        public void UpdateFromTmpDic()
        {
            // Copies all seven scratch entries over the current ones, so a value set through
            // SetRoleAttribute lasts only until the next recalculation.
            dic_k_bType_v_iValue[BasicRoleAttributesType.Hp] = dic_k_bType_v_iTmpValue[BasicRoleAttributesType.Hp];
            dic_k_bType_v_iValue[BasicRoleAttributesType.Hunger] = dic_k_bType_v_iTmpValue[BasicRoleAttributesType.Hunger];
            dic_k_bType_v_iValue[BasicRoleAttributesType.Drink] = dic_k_bType_v_iTmpValue[BasicRoleAttributesType.Drink];
            dic_k_bType_v_iValue[BasicRoleAttributesType.Immunity] = dic_k_bType_v_iTmpValue[BasicRoleAttributesType.Immunity];
            dic_k_bType_v_iValue[BasicRoleAttributesType.Vit] = dic_k_bType_v_iTmpValue[BasicRoleAttributesType.Vit];
            dic_k_bType_v_iValue[BasicRoleAttributesType.Attack] = dic_k_bType_v_iTmpValue[BasicRoleAttributesType.Attack];
            dic_k_bType_v_iValue[BasicRoleAttributesType.Defend] = dic_k_bType_v_iTmpValue[BasicRoleAttributesType.Defend];
        }
        //获取基础角色属性（外部系统，如UI，可通过该方法获取当前角色的基础属性数值。）
        public float GetRoleAttribute(BasicRoleAttributesType bType)
        {
            float value = ERROR_VALUE;
            // TryGetValue sets value to 0 when the key is missing, so it is reset to -255 here; a
            // type with no entry, such as Nil, therefore reads -255 rather than 0.
            if (!dic_k_bType_v_iValue.TryGetValue(bType, out value))
            {
                value = ERROR_VALUE;
            }
            return value;
        }

        //直接设置基础角色属性（外部系统，如UI，可通过该方法设置当前角色的基础属性数值。）
        public bool SetRoleAttribute(BasicRoleAttributesType bType, int newValue)
        {
            // Only the seven keys added in the constructor exist, so this returns false for any
            // other type and never adds a key.
            if (dic_k_bType_v_iValue.ContainsKey(bType))
            {
                dic_k_bType_v_iValue[bType] = newValue;
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
