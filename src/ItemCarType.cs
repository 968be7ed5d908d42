/*
 * Only three car areas exist, so area_05 has value 2, not 4.
 */
using UnityEngine;

public enum ItemCarType
{
    area_01,
    area_02,
    area_05
}
