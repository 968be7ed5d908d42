// Stands in for the night-vision camera image effect asset.
using UnityEngine;

public class NightVisionEffect : MonoBehaviour
{
}
