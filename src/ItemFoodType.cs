/*
 * Ten food area values; area_01 maps to 0 and area_10 to 9.
 */
using UnityEngine;

public enum ItemFoodType
{
    area_01,
    area_02,
    area_03,
    area_04,
    area_05,
    area_06,
    area_07,
    area_08,
    area_09,
    area_10
}
