/*
 * Holds an item type string and a color, yellow by default, set per object.
 */
using UnityEngine;

public class TerrainAvoid : MonoBehaviour
{
    public string itemType = string.Empty;
    public Color color = Color.yellow;
}
