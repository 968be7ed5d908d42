/*
 * Three handbook prefab kinds; none is last, at value 2, not 0.
 */
using UnityEngine;

public enum HandbookPrefabType
{
    player,
    npc,
    none
}
