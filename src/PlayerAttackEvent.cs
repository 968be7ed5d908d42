using UnityEngine;

/// <summary>
/// 角色攻击动画事件
/// 动画攻击的时候进行伤害
/// </summary>
public class PlayerAttackEvent : MonoBehaviour {

    // Use this for initialization
    void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// 动画帧编辑器攻击事件，动画攻击的时候进行伤害
    /// 需求：script技术
    /// 因为在编辑动画的时候，每个动画都有其攻击的时间，这个时间是我们摁住鼠标左键攻击，
    /// 然后看它是否能够攻击到，同时有没有武器/武器切换等情况
    /// 切换武器/摁左键动画演示/动画帧编辑器动画进行伤害
    /// </summary>
    void PlayerAnimationAttack()
    {
        // Invoked by an animation event through its method name. GetComponentInParent searches
        // this object and then its parents, and a Weapon must exist there.
        Weapon weapon = GetComponentInParent<Weapon>();     //找到挂载武器脚本
        weapon.AttackEventAction();         //动画帧编辑器动画进行伤害
    }
}
