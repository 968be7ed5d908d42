/*
 * Eleven UI modes numbered 0–10; bag is 0, and other is last at 10.
 */
using UnityEngine;

public enum UIModle
{
    bag,
    main,
    map,
    locker,
    menu,
    refresh,
    die,
    npc,
    campfire,
    notebook,
    other
}
