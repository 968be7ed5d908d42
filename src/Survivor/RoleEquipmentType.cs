namespace Survivor
{
    /// <summary>
    /// 角色装备类型
    /// </summary>
    public enum RoleEquipmentType
    {
        /// <summary>
        /// 头
        /// </summary>
        Head = 1,

        /// <summary>
        /// 脸
        /// </summary>
        Face = 2,

        /// <summary>
        /// 身体
        /// </summary>
        Body_Clothes = 3,

        /// <summary>
        /// 背
        /// </summary>
        Body_Backpack = 4,

        /// <summary>
        /// 防弹衣
        /// </summary>
        Body_Armor,

        /// <summary>
        /// 腿
        /// </summary>
        Leg,

        /// <summary>
        /// 手持
        /// </summary>
        HandHold,

        /// <summary>
        /// Body_Armor, Leg and HandHold take 5, 6 and 7 implicitly. A member inserted above them
        /// renumbers them.
        /// </summary>
        Nil = 255
    }
}
