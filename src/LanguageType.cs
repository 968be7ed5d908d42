/*
 * None is 0, so a default-initialised LanguageType means no language is chosen.
 */
using UnityEngine;

public enum LanguageType
{
    None,
    English,
    Chinese
}
