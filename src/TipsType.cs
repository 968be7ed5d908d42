/*
 * Three tip kinds; a default-initialised value is gamesave, not none.
 */
using UnityEngine;

public enum TipsType
{
    gamesave,
    exit,
    none
}
