using UnityEngine;

/// <summary>
/// Night spawning and the zombie incidents of a horror night: zombies come at nightfall and when
/// the event starts, AttackMan sets every zombie near the player on him, MoreRefresh brings twice
/// as many, AnimalAttack brings animal zombies already chasing, SeeFarther widens their sight
/// until EventBack.
/// </summary>
public class ZombieIncident : MonoBehaviour
{
    public static ZombieIncident mInstance;

    public GameObject[] zombiePrefabs;     //夜晚刷新的僵尸
    public GameObject[] animalPrefabs;     //动物僵尸
    public int number = 3;                 //每次刷新数量
    public float spawnDistance = 40;       //离玩家的距离
    public float farther = 2;              //视距倍数
    [HideInInspector]
    public float sight = 1;

    void Awake()
    {
        mInstance = this;
    }

    public void InTheNight()
    {
        Spawn(zombiePrefabs, number);
    }

    public void StartEvent()
    {
        Spawn(zombiePrefabs, number);
    }

    public void AttackMan()
    {
        Transform player = GameObject.FindGameObjectWithTag("Player").transform;
        foreach (Collider c in Physics.OverlapSphere(player.position, 160))
        {
            if (c.transform.root.CompareTag("Zombie"))
            {
                c.transform.root.SendMessage("AttackSoon", SendMessageOptions.DontRequireReceiver);
            }
        }
    }

    public void MoreRefresh()
    {
        Spawn(zombiePrefabs, number * 2);
    }

    public void AnimalAttack()
    {
        foreach (GameObject go in Spawn(animalPrefabs, number))
        {
            go.SendMessage("AttackSoon", SendMessageOptions.DontRequireReceiver);
        }
    }

    public void SeeFarther()
    {
        sight = farther;
    }

    public void EventBack()
    {
        sight = 1;
    }

    // n of the prefabs at random, spawnDistance from the player in random directions, on the ground.
    GameObject[] Spawn(GameObject[] prefabs, int n)
    {
        Transform player = GameObject.FindGameObjectWithTag("Player").transform;
        GameObject[] spawned = new GameObject[n];
        for (int i = 0; i < n; i++)
        {
            Vector3 dir = Random.insideUnitSphere;
            dir.y = 0;
            Vector3 pos = player.position + dir.normalized * spawnDistance;
            RaycastHit hit;
            if (Physics.Raycast(pos + Vector3.up * 50, Vector3.down, out hit, 100))
            {
                pos = hit.point;
            }
            spawned[i] = Instantiate(prefabs[Random.Range(0, prefabs.Length)], pos, Quaternion.identity);
        }
        return spawned;
    }
}
