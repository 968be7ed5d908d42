using UnityEngine;

/// <summary>
/// Letter pickups in the scene; Save stores their state.
/// </summary>
public class LetterManager : MonoBehaviour
{
    public static LetterManager mInstance;

    void Awake()
    {
        mInstance = this;
    }

    public void Save()
    {
    }
}
