/*
 * Four loading events; none is last at value 3, so a default value is refresh.
 */
using UnityEngine;

public enum LoadingEventType
{
    refresh,
    svae,
    exit,
    none
}
