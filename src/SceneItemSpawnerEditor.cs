/*
 * Holds inspector settings for one item spawner: an item kind, per-kind sub-area fields hidden
 * from the default inspector, a count range and two probabilities limited to 0–1.
 */
using UnityEngine;

[ExecuteInEditMode]
public class SceneItemSpawnerEditor : MonoBehaviour
{
    //设置物品种类
    public ItemType type;
    //设置种类区域(将不存在的属性去掉)
    [HideInInspector]
    public ItemDrugType drugArea;
    /// <summary>
    /// HideInInspector keeps these out of Unity's default inspector, so they show only where other
    /// inspector code draws them.
    /// </summary>
    [HideInInspector]
    public ItemFoodType foodArea;
    [HideInInspector]
    public ItemWeaponType weaponArea;
    [HideInInspector]
    public ItemArmorType armorArea;
    [HideInInspector]
    public ItemToolType toolArea;
    [HideInInspector]
    public ItemCarType carArea;
    [HideInInspector]
    public ItemStaffType staffArea;

    //设置数量控制区间
    public int numberMin;
    public int numberMax;

    //生成概率
    [Range(0, 1)]
    public float typeProbability = 0.5f;
    [Range(0, 1)]
    public float areaProbability = 0.5f;
}
