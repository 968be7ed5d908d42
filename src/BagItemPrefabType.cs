using UnityEngine;

/// <summary>
/// The explicit numbers stay fixed even if members are reordered.
/// </summary>
public enum BagItemPrefabType
{
    none=0,
    shortCut=1,//快捷栏物体
    bagItem=2,//背包物体
    equipment=3,//装备
    resolve=4,//分解
    locker=5,//箱子
    npc=6,//npc
    tmp=7,//背包额外加载物体
    campfire=8//营火
}
