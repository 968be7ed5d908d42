namespace Survivor
{
    /// <summary>
    /// 玩家特殊属性类型
    /// </summary>
    public enum SpecialRoleAttributesType
    {
        /// <summary>
        /// 木材采集
        /// </summary>
        WoodGather = 1,

        /// <summary>
        /// 石头采集
        /// </summary>
        StoneGather = 2,

        /// <summary>
        /// 水采集
        /// </summary>
        WaterGather = 3,

        /// <summary>
        /// 夜视
        /// </summary>
        NightVision = 4,

        /// <summary>
        /// Nil is 255 and values start at 1, so a default 0 is no named member.
        /// </summary>
        Nil = 255
    }
}
