/*
 * Three bag toggle states with explicit values 0, 1 and 2.
 */
using UnityEngine;

public enum BagitemToggleType
{
    bag=0,
    resolve=1,
    handbook=2
}
