/*
 * Three prop sources, resolve, handbook and other, numbered 0 to 2.
 */
using UnityEngine;

public enum GetPropsType
{
    resolve,
    handbook,
    other
}
