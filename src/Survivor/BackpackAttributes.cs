namespace Survivor
{
    //背包属性类
    public class BackpackAttributes : GameAttributes
    {
        //计算器
        public BackpackAttributesCalcer calcer;

        //构造函数
        public BackpackAttributes()
        {
        }

        //执行属性部署（身上装备的影响，清零buff，debuff影响）
        public override void Deploy()
        {

        }
    }
}
