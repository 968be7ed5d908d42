/*
 * Draws a gizmo box size.x wide, 10 high and size.y deep, red for an even index and green for an
 * odd one.
 */
using UnityEngine;

public class ShowDivisionRange : MonoBehaviour
{
    private Color[] colors = { Color.red, Color.green };
    public Vector2 size;
    public int index;

    void OnDrawGizmos()
    {
        Gizmos.color = colors[index % 2];
        Gizmos.DrawCube(transform.position, new Vector3(size.x, 10, size.y));
    }
}
