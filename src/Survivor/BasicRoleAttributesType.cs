namespace Survivor
{
    /// <summary>
    /// 角色基础属性类型
    /// </summary>
    public enum BasicRoleAttributesType
    {
        /// <summary>
        /// 血量
        /// </summary>
        Hp = 1,

        /// <summary>
        /// 饥饿值
        /// </summary>
        Hunger = 2,

        /// <summary>
        /// 口渴
        /// </summary>
        Drink = 3,

        /// <summary>
        /// 抗毒
        /// </summary>
        Immunity = 4,

        /// <summary>
        /// 维
        /// </summary>
        Vit = 5,

        /// <summary>
        /// 攻击力
        /// </summary>
        Attack = 6,

        /// <summary>
        /// 防御力
        /// </summary>
        Defend = 7,

        /// <summary>
        /// Nil is 255, outside 1 to 7. The value 0, which is the default, is no named member.
        /// </summary>
        Nil = 255
    }
}
