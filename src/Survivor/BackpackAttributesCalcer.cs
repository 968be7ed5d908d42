namespace Survivor
{
    //背包属性计算器类
    public class BackpackAttributesCalcer
    {
        //构造函数
        public BackpackAttributesCalcer()
        {

        }
    }
}
