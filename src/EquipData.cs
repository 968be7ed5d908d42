/*
 * Holds one equipment entry: an id, a slot type, and basic and special attribute types, each with
 * an integer value.
 */
using UnityEngine;
using Survivor;

struct EquipData
{
    public int id;
    public RoleEquipmentType EquipmentType;//装备类型
    public BasicRoleAttributesType BasicType;//基础属性类型
    public SpecialRoleAttributesType SpecialType;//特殊属性类型
    public int BasicValue;//基础属性值
    public int SpecialValue;//特殊属性值
}
