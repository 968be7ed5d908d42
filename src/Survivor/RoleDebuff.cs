/*
 * A debuff is a modifier tagged with a RoleDebuffType; RoleState keeps at most one per type and
 * its amounts are summed like a buff's, so a lowering effect needs negative values.
 */
namespace Survivor
{
    //游戏中副作用Debuff类
    public class RoleDebuff:RoleAddition
    {
        public RoleDebuffType debuffType;
        
        public RoleDebuff(RoleDebuffType debuffType, Timeliness timeliness, float timer, BasicRoleAttributesType bTargetAttribute, SpecialRoleAttributesType sTargetAttribute,  int bAdditionalValue, int sAdditionalValue)
        {
            this.debuffType = debuffType;
            this.timeliness = timeliness;
            this.timer = timer;
            this.triggered = false;
            this.bTargetAttribute = bTargetAttribute;
            this.sTargetAttribute = sTargetAttribute;
            this.bAdditionalValue = bAdditionalValue;
            this.sAdditionalValue = sAdditionalValue;
            // valid is set only here; once a temporary debuff expires, that same instance stays
            // invalid, including the shared static AttackPotionDebuff.
            this.valid = true;
        }

        //测试用静态变量
        public static RoleDebuff AttackPotionDebuff = new RoleDebuff(RoleDebuffType.Debuff_1, Timeliness.Temporary, 60, BasicRoleAttributesType.Attack, SpecialRoleAttributesType.Nil, -5, -5);
    }
}
