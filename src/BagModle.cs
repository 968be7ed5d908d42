/*
 * Five bag modes with explicit values 0 through 4; bag is the default.
 */
using UnityEngine;

public enum BagModle
{
    bag=0,
    shortedit=1,
    locker=2,
    npc=3,
    campfire=4
}
