using UnityEngine;

/// <summary>
/// Projectile is 0 and the default. The trailing comma after Melee is legal C#.
/// </summary>
public enum WeaponType
{
    Projectile,//弹道
    Raycast,//射线
    Beam,//光束
    Melee,//近战攻击
}
