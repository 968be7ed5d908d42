/*
 * Holds an item type name and a color; its gizmo drawing does nothing.
 */
using UnityEngine;

public class SceneItemSpawner : MonoBehaviour
{
    public string itemtype = "";
    public Color color = Color.green;
    private void OnDrawGizmos()
    {
    }
}
