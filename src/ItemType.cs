/*
 * Seven item categories numbered 0–6; unlike SceneItemType, drug here is 0, not 1.
 */
using UnityEngine;

public enum ItemType
{
    drug,
    food,
    weapon,
    armor,
    tool,
    car,
    staff
}
