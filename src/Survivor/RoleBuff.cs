 
/*
 * A buff is a modifier tagged with a RoleBuffType; the constructor fills every shared field and
 * starts it valid and untriggered.
 */
namespace Survivor
{
    /// <summary>
    /// Buff增幅类
    /// </summary>
    public class RoleBuff : RoleAddition
    {
        public RoleBuffType buffType;
        /// <summary>
        /// The timer matters only when timeliness is Temporary and is counted in the units of the
        /// deltaTime passed to Tick, seconds when that comes from Time.deltaTime.
        /// </summary>
        public RoleBuff(RoleBuffType buffType, Timeliness timeliness, float timer, BasicRoleAttributesType bTargetAttribute, SpecialRoleAttributesType sTargetAttribute, int bAdditionalValue, int sAdditionalValue)
        {
            this.buffType = buffType;
            this.timeliness = timeliness;
            this.timer = timer;
            this.triggered = false;
            this.bTargetAttribute = bTargetAttribute;
            this.sTargetAttribute = sTargetAttribute;
            this.bAdditionalValue = bAdditionalValue;
            this.sAdditionalValue = sAdditionalValue;
            this.valid = true;
        }

        //测试用静态变量
        public static RoleBuff AttackPotionBuff = new RoleBuff(Survivor.RoleBuffType.Buff_1, Survivor.Timeliness.Temporary, 60, Survivor.BasicRoleAttributesType.Attack, Survivor.SpecialRoleAttributesType.Nil, 5, 0);
    }
}
