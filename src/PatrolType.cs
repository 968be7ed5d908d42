/*
 * Five patrol layouts, numbered 0–4; a default-initialised value is TwoPiont.
 */
using UnityEngine;

public enum PatrolType
{
    TwoPiont,
    FourPiont,
    RandomPiont,
    Static,
    NoPoint
}
