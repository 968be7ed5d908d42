/*
 * Player debuffs with explicit values 1 and 2; Nil is 255, and no member has 0.
 */
namespace Survivor
{
    /// <summary>
    /// 玩家减益buff
    /// </summary>
    public enum RoleDebuffType
    {
        Debuff_1 = 1,


        Debuff_2 = 2,

        Nil = 255
    }
}
