using UnityEngine;

/// <summary>
/// Respawns the zombies on a refresh.
/// </summary>
public class ZombieRefresh : MonoBehaviour
{
    public static ZombieRefresh mInstance;

    void Awake()
    {
        mInstance = this;
    }

    public void ZombieStartRefresh()
    {
    }
}
