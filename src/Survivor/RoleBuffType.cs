/*
 * Player buffs with explicit values 1 and 2; Nil is 255, and no member has 0.
 */
namespace Survivor
{
    /// <summary>
    /// 玩家增益Buff
    /// </summary>
    public enum RoleBuffType
    {
        Buff_1 = 1,

        Buff_2 = 2,


        Nil = 255
    }
}
