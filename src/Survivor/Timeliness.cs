namespace Survivor
{
    /// <summary>
    /// 时效性
    /// </summary>
    public enum Timeliness
    {
        /// <summary>
        /// 永久性
        /// </summary>
        Permanent = 1,

        /// <summary>
        /// 持续性
        /// </summary>
        Temporary = 2,

        /// <summary>
        /// 一次性作用
        /// </summary>
        OneOff = 3,

        /// <summary>
        /// 触发作用
        /// </summary>
        Trigger = 4,

        /// <summary>
        /// Nil is 255 and values start at 1, so a default 0 matches no timeliness.
        /// </summary>
        Nil = 255
    }
}
