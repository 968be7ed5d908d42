/*
 * Ties the role's state to its calculator: each Tick first advances the state, then, only if the
 * state is marked dirty, recalculates every attribute from the state and clears the flag. Save and
 * Load are handed to the state. The enum lists the basic and special attribute kinds with Nil as
 * -1.
 */
using UnityEngine;

namespace Survivor
{
	//角色属性类型
    public enum RoleAttributesType
    {
        Nil = -1,
        Hp,//血量
        Hunger,//馈饿度
        Drink,//口渴度
        Immunity,//免疫力
        Vit,//健全度
        Attack,//攻击度
        Defend,//防御度
        WoodGather,//伐木/收集资源速度
        StoneGather,//采矿速度
        WaterGather,//汲水速度
        NightVision,//夜视概率
    }
    
    //角色属性类
    public class RoleAttributes : GameAttributes
    {
        //计算器
        public RoleAttributesCalcer calcer;
        public RoleState state;

        //构造函数
        public RoleAttributes()
        {
            //创建计算器
            this.calcer = new RoleAttributesCalcer();
            this.state = new RoleState();
        }
        /// <summary>
        /// 主要的属性计算器（处理所有属性数值的改变）
        /// </summary>
        public override void Deploy()
        {
            //读取状态机参数计算属性
            calcer.CalculateAttributes(this.state);
        }

        //定时执行方法
        public void Tick(float deltaTime)
        {
            //调用状态机内的Tick
            state.Tick(deltaTime);

            // Clearing dirty after Deploy keeps recalculation to frames where something was added,
            // replaced or removed.
            if (state.dirty)
            {
                Deploy();
                state.SetDirty(false);
            }
        }


        //存储
        public void Save()
        {
            state.Save();
        }
        //读取
        public void Load()
        {
            state.Load();
        }
    }
}
