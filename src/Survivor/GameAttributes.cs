namespace Survivor
{
    //玩家属性类型
    public enum AttributesType
    {
        /// <summary>
        /// Order fixes the underlying values: Role 0, Backpack 1, Custom 2.
        /// </summary>
        Role,//角色属性
        Backpack,//背包属性
        Custom,//自定义属性
    }
    //玩家属性基类
    public abstract class GameAttributes
    {

        //执行属性部署（身上装备的影响，清零buff，debuff影响）；
        abstract public void Deploy();
    }
}
