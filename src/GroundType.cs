/*
 * Grass, sand and dirt take 0–2, but water is fixed at 99.
 */
using UnityEngine;

public enum GroundType
{
    grass,
    sand,
    dirt,
    water=99
}
