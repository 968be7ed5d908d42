using UnityEngine;

/// <summary>
/// Holder of the first-person item view under the camera; RotationOffset is added to a held
/// item's rotation.
/// </summary>
public class ItemSticker : MonoBehaviour
{
    public Vector3 RotationOffset;
}
