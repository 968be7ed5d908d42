// Stands in for Standard Assets' NoiseAndGrain camera image effect.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
    public class NoiseAndGrain : MonoBehaviour
    {
    }
}
