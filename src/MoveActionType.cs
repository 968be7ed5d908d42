/*
 * Movement modes normal, car and none; the default value 0 is normal.
 */
using UnityEngine;

public enum MoveActionType
{
    normal,
    car,
    none
}
