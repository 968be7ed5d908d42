/*
 * Holds one modifier's targets and amounts; Tick subtracts deltaTime from a valid temporary
 * modifier's timer and marks it invalid at zero or below, so timer 60 with 0.5 per tick expires on
 * tick 120.
 */
namespace Survivor
{
    //增幅类
    public class RoleAddition
    {
        //增幅数据结构体
        public Timeliness timeliness;
        public float timer;
        public bool triggered;
        public BasicRoleAttributesType bTargetAttribute;
        public SpecialRoleAttributesType sTargetAttribute;
        public int bAdditionalValue;
        public int sAdditionalValue;
        public bool valid;

        //增幅器Tick事件
        public virtual void Tick(float deltaTime)
        {
            if (timeliness == Survivor.Timeliness.Temporary && valid)
            {
                timer -= deltaTime;
                if (timer <= 0f)
                {
                    valid = false;
                }
            }

        }
    }
}
