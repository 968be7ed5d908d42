/*
 * Three attribute levels in ascending order: low 0, mid 1, high 2.
 */
using UnityEngine;

public enum PlayerAttributeStatus
{
    low,
    mid,
    high
}
