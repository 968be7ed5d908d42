/*
 * An equipment item is a permanent modifier that also carries an item id and the slot type it
 * occupies. RoleState stores equipment by slot type, so loading a second item of the same type
 * replaces the first, and since RoleState.Tick does not tick equipment, it stays in effect until
 * unloaded.
 */
using Survivor;
using UnityEngine;

namespace Survivor
{
    //角色可装备物品类（斧、铲、矿镐等）
    public class RoleEquipment : RoleAddition
    {
        public RoleEquipmentType equipmentType;
        public int itemId;
        public RoleEquipment(int itemId, RoleEquipmentType equipmentType, BasicRoleAttributesType bTargetAttribute, SpecialRoleAttributesType sTargetAttribute, int bAdditionalValue, int sAdditionalValue)
        {
            this.itemId = itemId;
            this.equipmentType = equipmentType;
            // Permanent with timer 0: RoleAddition.Tick leaves permanent modifiers valid, so
            // equipment never expires on its own.
            this.timeliness = Survivor.Timeliness.Permanent;
            this.timer = 0f;
            this.triggered = false;
            this.bTargetAttribute = bTargetAttribute;
            this.sTargetAttribute = sTargetAttribute;
            this.bAdditionalValue = bAdditionalValue;
            this.sAdditionalValue = sAdditionalValue;
            this.valid = true;
        }
        //测试用静态变量
        public static RoleEquipment AxeEquipment = new RoleEquipment(1, RoleEquipmentType.HandHold, BasicRoleAttributesType.Attack, SpecialRoleAttributesType.WoodGather, 5, 10);
        /// <summary>
        /// All four sample items use item id 1 and differ in slot, targets and amounts.
        /// </summary>
        public static RoleEquipment WeaponEquipment = new RoleEquipment(1, RoleEquipmentType.HandHold, BasicRoleAttributesType.Attack, SpecialRoleAttributesType.Nil, 10, 0);
        public static RoleEquipment ToolEquipment = new RoleEquipment(1, RoleEquipmentType.HandHold, BasicRoleAttributesType.Nil, SpecialRoleAttributesType.Nil, 0, 0);
        public static RoleEquipment ClothesEquipment = new RoleEquipment(1, RoleEquipmentType.Body_Armor, BasicRoleAttributesType.Defend, SpecialRoleAttributesType.Nil, 5, 0);

        public static RoleEquipment GetRoleEquipmentWithID(int itemId)
        {
            return null;
        }
    }
}
