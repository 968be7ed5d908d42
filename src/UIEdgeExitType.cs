/*
 * Six edge-exit kinds numbered 0–5, with none last at 5.
 */
using UnityEngine;

public enum UIEdgeExitType
{
    playinfo,
    playinfo_die,
    start,
    custom_back,
    custon_event,
    none
}
