using UnityEngine;

/// <summary>
/// Respawns the zombies on a refresh: each refresh point whose zombie or animal is gone gets a new
/// one of its prefab.
/// </summary>
public class ZombieRefresh : MonoBehaviour
{
    public static ZombieRefresh mInstance;

    public GameObject[] prefabs;    //每个刷新点的僵尸/动物
    public Transform[] points;      //刷新点
    public GameObject[] zombies;    //刷新点上现有的僵尸/动物

    void Awake()
    {
        mInstance = this;
    }

    public void ZombieStartRefresh()
    {
        for (int i = 0; i < points.Length; i++)
        {
            if (zombies[i] == null)
            {
                zombies[i] = Instantiate(prefabs[i], points[i].position, points[i].rotation);
            }
        }
        UIRefreshDirector.mInstance.isRefreshFinish_zombie = true;
    }
}
