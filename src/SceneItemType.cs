/*
 * Categories use explicit values 1–9 and other is 255, so no member has the default value 0.
 */
using UnityEngine;

public enum SceneItemType
{
    drug = 1,
    food = 2,
    weapon = 3,
    armor = 4,
    tool = 5,
    car = 6,
    collection = 7,
    seed = 8,
    staff = 9,
    other=255
}
