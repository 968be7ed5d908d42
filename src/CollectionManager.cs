/*
 * Mirrors the active terrain's tree instances with trigger colliders so the player can chop trees
 * and dig minerals by aiming the camera at them, and can regenerate every instance. StartInit
 * copies the terrain's instance array into a backup list and spawns one trigger per instance,
 * named with that instance's index as a suffix. CutTree and DigMineral cast a ray from the camera,
 * read the index back from the hit collider's name and count hits. Once a trigger has had enough
 * hits, the instance is removed from the backup list and from the terrain array together. The
 * triggers keep their original indices while the array shrinks, so removed indices are recorded
 * and used to shift later lookups. ReFresh replaces all instances with randomly placed ones,
 * destroys the trigger parents and reruns StartInit, and Is_refresh blocks a second refresh while
 * one is running.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CollectionManager : MonoBehaviour
{   
    public static CollectionManager mInstance;

    //config
    public int[] mineralPrototypeIndexs;
    public int dropNum_wood = 2;
    public int dropNum_mineral = 2;
    public float dropArea = 2.0f;
    /// <summary>
    /// Number of instances ReFresh places; positions that are rejected are retried and do not count
    /// toward it.
    /// </summary>
    public int maxTreeNumber = 1000;
    /// <summary>
    /// Length of the camera ray CutTree casts.
    /// </summary>
    public float cutTreeArea = 5f;
    public float digMineralArea = 5f;
    /// <summary>
    /// Total hits needed to fell one tree; with 3, the first hit creates the counter, the second
    /// raises it to 2, and the third meets hits &gt;= cutMax - 1 and removes the tree.
    /// </summary>
    public int cutMax= 3;
    public int digMax = 5;
    //dependence
    public GameObject CollectionObjParent;
    public GameObject treeTriggerObj;
    public GameObject treeTriggerParent;
    public GameObject mineralTriggerObj;
    public GameObject mineralTriggerParent;
    public GameObject m_camera;
    public GameObject wood;
    public GameObject mineral;
    public Terrain m_terrain;
    TerrainData m_terrainData;
    GameObject m_player;
    int treeProtos;
    public bool Is_refresh;
    
    GameObject obj_trigger;
    GameObject obj_treeNodes;
    GameObject obj_mineralNodes;


    //logic data
    List<TreeInstance> backupTreelist = new List<TreeInstance>();
    /// <summary>
    /// Original (StartInit-time) indices of felled trees, kept so later removals can map an
    /// original index to its current position in the shrunken array.
    /// </summary>
    List<int> cutTreeIndexlist = new List<int>();
    List<int> digMineralIndexlist = new List<int>();
    /// <summary>
    /// Hit counters keyed by original instance index; trees and minerals share it because their
    /// indices come from the same list and never collide.
    /// </summary>
    Dictionary<int, HitsStruct> hitsDic = new Dictionary<int, HitsStruct>();

    class HitsStruct
    { 
        public int hits;
        public int prototypeIndex;
    }

    void Awake()
    {
        mInstance = this;
    }
    void Start()
    {
        if (m_terrain == null)
        {
            m_terrain = Terrain.activeTerrain;
        }
        m_terrainData = m_terrain.terrainData;
        m_player = GameObject.FindGameObjectWithTag("Player");
        treeProtos = m_terrainData.treePrototypes.Length;
        // Set before StartInit runs so the refresh key and Terrain_Refresh are ignored until the
        // first trigger build finishes.
        Is_refresh = true;
        StartCoroutine(StartInit());
    }
    void Update()
    {
        if (m_terrainData == null)
            return;

        // E chops and D digs at whatever the camera faces; O starts a refresh only when none is in
        // progress.
        if (Input.GetKeyDown(KeyCode.E)) {
            CutTree(m_player.transform.position);
        }else if (Input.GetKeyDown(KeyCode.O)) {
            if (Is_refresh) return;
            StartCoroutine(ReFresh());
        }else if (Input.GetKeyDown(KeyCode.D)) {
            DigMineral(m_player.transform.position);
        }
    }

    /// <summary>
    /// Cleared and set again by CleanAllOldTrigger; ReFresh waits on it before rebuilding triggers.
    /// </summary>
    bool Is_cleanOldCollider_finish = true;
    IEnumerator StartInit()
    {
        // Resets every piece of index bookkeeping, because after a refresh the old original
        // indices no longer refer to the new instance array.
        backupTreelist.Clear();
        hitsDic.Clear();
        cutTreeIndexlist.Clear();
        digMineralIndexlist.Clear();

        foreach (TreeInstance item in m_terrainData.treeInstances)
        {
            backupTreelist.Add(item);
        }
        obj_treeNodes = GameObject.Instantiate(treeTriggerParent) as GameObject;
        obj_treeNodes.transform.SetParent(CollectionObjParent.transform);

        obj_mineralNodes = GameObject.Instantiate(mineralTriggerParent) as GameObject;
        obj_mineralNodes.transform.SetParent(CollectionObjParent.transform);

        for(int i = 0; i < backupTreelist.Count; i++)
        {
            TreeInstance tree = backupTreelist[i];
            // Instance positions are normalized to 0..1 across the terrain, so scaling by the
            // terrain size and adding the terrain origin gives world space; e.g. origin (0,0,0),
            // size (1000,600,1000), position (0.25,0.05,0.5) gives (250,30,500).
            Vector3 pos = m_terrain.transform.position + Vector3.Scale(m_terrainData.size, tree.position);
            // Prototype index 2 gets a mineral trigger and every other prototype gets a tree
            // trigger; the "_" + i suffix is what CutTree and DigMineral parse.
            if (tree.prototypeIndex == 2)
            {
                obj_trigger = GameObject.Instantiate(mineralTriggerObj, pos, Quaternion.identity) as GameObject;
                obj_trigger.name += "_" + i.ToString();
                obj_trigger.transform.SetParent(obj_mineralNodes.transform);
            }
            else 
            {
                obj_trigger = GameObject.Instantiate(treeTriggerObj, pos, Quaternion.identity) as GameObject;
                obj_trigger.name += "_" + i.ToString();
                obj_trigger.transform.SetParent(obj_treeNodes.transform);
            }
            // Yields every 10 instances so building a large set of triggers is spread over several
            // frames.
            if (i % 10 == 0)
            {
                yield return null;
            }
        }

        Is_refresh = false;
        // Tells the loading UI that the terrain is ready.
        UIRefreshDirector.mInstance.isRefreshFinish_terrain = true;
        yield return null;
    }

    void RemoveA_TreeInstance(int index, GameObject parent, int index_collider)
    {
        // The backup list mirrors the terrain array index for index, so removing the same index
        // from the list and then writing the list back keeps the two in step.
        TreeInstance tree = m_terrainData.treeInstances[index];

        backupTreelist.RemoveAt(index);

        // index_collider is the hit trigger's sibling index, so this destroys the trigger that was
        // hit.
        obj_trigger = parent.transform.GetChild(index_collider).gameObject;
        GameObject.Destroy(obj_trigger);
        
        m_terrainData.treeInstances = backupTreelist.ToArray();
    }


    Vector3 DetectGround(Vector3 pos)
    {
        RaycastHit hit;
        // Casts 100 units straight down and returns the ground point, or the input position
        // unchanged when nothing is hit.
        if (Physics.Raycast(pos, -Vector3.up, out hit, 100f))
        {
            return hit.point;
        }
        else 
        {
            return pos;
        }
    }

    public void Terrain_Refresh() 
    {
        if (Is_refresh) 
            return;
        StartCoroutine(ReFresh());
    }

    //方法：删除原来地形上所有资源，重新置入
    IEnumerator ReFresh()
    {
        // Set first so a second O press or Terrain_Refresh call returns early during the whole
        // regeneration.
        Is_refresh = true;

        yield return null;

        //1.clean
        StartCoroutine(CleanAllOldTrigger());

        //2.recreate
        List<TreeInstance> newTrees = new List<TreeInstance>();
        TreeInstance _tree = new TreeInstance();
        Vector3 pos = new Vector3();

        int treeCount = 0, mineralCount = 0;
        // i only advances when a position is accepted, so the loop keeps drawing until exactly
        // maxTreeNumber instances exist.
        for (int i = 0; i < maxTreeNumber; )
        {
            pos = GetAvalidTreePostion();
            if (pos == Vector3.zero) continue;

            _tree.color = new Color32(255, 255, 255, 255);
            _tree.heightScale = Random.Range(0.8f, 1.2f);
            _tree.lightmapColor = new Color32(255, 255, 255, 255);
            _tree.position = pos;

            _tree.prototypeIndex = Random.Range(0, treeProtos);
            // Dividing a value in 0..3.14 by 3.14 gives a rotation between 0 and 1.
            _tree.rotation = Random.Range(0f, 3.14f) / 3.14f;
            _tree.widthScale = _tree.heightScale;

            newTrees.Add(_tree);
            i++;
            if (_tree.prototypeIndex == 2)
            {
                mineralCount++;
            }
            else
            {
                treeCount++;
            }

            if (i % 10 == 0)
            {
                yield return null;
            }
        }

        // Assigning the whole array replaces every instance on the terrain at once.
        m_terrainData.treeInstances = newTrees.ToArray();

        while (!Is_cleanOldCollider_finish)
        {
            if (Is_cleanOldCollider_finish)
            {
                break;
            }
            yield return null;
        }
        // StartInit rebuilds the backup list and triggers from the new array and clears Is_refresh
        // when it is done.
        StartCoroutine(StartInit());
        yield return null;
    }

    IEnumerator CleanAllOldTrigger()
    {
        Is_cleanOldCollider_finish = false;
        GameObject.Destroy(obj_treeNodes);
        GameObject.Destroy(obj_mineralNodes);

        Is_cleanOldCollider_finish = true;
        yield return null;
    }

    Vector3 GetAvalidTreePostion()
    {
        // Starts the ray at the top of the terrain's height range, above a random x/z point inside
        // its bounds.
        Vector3 point = m_terrain.transform.position + new Vector3(
               Random.Range(0f, m_terrainData.size.x),
               m_terrainData.size.y,
               Random.Range(0f, m_terrainData.size.z));
        RaycastHit hitinfo = new RaycastHit();
        // A hit on the AvoidObstacle layer returns Vector3.zero, which ReFresh treats as a
        // rejection and redraws.
        if (Physics.Raycast(point, -Vector3.up, out hitinfo, 1000f) && hitinfo.collider.gameObject.layer == LayerMask.NameToLayer("AvoidObstacle"))//地形碰撞体可以通过网格碰撞体得到，获取高度
        {
            return Vector3.zero;
        }
        else
        {
            // Converts the world hit point back into normalized terrain coordinates; e.g. origin
            // (0,0,0), size (1000,600,1000), hit (250,30,500) gives (0.25,0.05,0.5).
            point = Vector3.Scale(hitinfo.point - m_terrain.transform.position, new Vector3(1f / m_terrainData.size.x, 1f / m_terrainData.size.y, 1f / m_terrainData.size.z));
            return point;
        }
    }

    public void CutTree(Vector3 pos)
    {
        RaycastHit hit;
        if (Physics.Raycast(m_camera.transform.position, m_camera.transform.forward, out hit, cutTreeArea))
        {
            if (hit.collider.name.Contains("TreeTrigger"))
            {
                // The name suffix is the instance's index at the time of StartInit, not its
                // current index.
                int indexFromTI = int.Parse(hit.collider.name.Split('_')[1]);
                if (!hitsDic.ContainsKey(indexFromTI))
                {
                    HitsStruct hitsStruct = new HitsStruct();
                    hitsStruct.hits = 1;//生成的时候就计算一次
                    hitsDic.Add(indexFromTI, hitsStruct);
                    // With cutMax of 1, the first hit falls through so it can fell the tree
                    // immediately.
                    if (cutMax != 1)
                    {
                        return;
                    }
                }
                if (hitsDic[indexFromTI].hits >= cutMax - 1)
                {
                    cutTreeIndexlist.Add(indexFromTI);
                    int index = hit.collider.gameObject.transform.GetSiblingIndex();
                    int originalIndex = indexFromTI;

                    // Each earlier-removed index below this one has shifted it down by one; e.g.
                    // original 7 with 2 and 5 already removed becomes 5. The entry just added
                    // equals originalIndex, so it does not count.
                    foreach (int item in cutTreeIndexlist)
                    {
                        if (item < originalIndex)
                        {
                            indexFromTI--;
                        }
                    }
                    foreach (int item in digMineralIndexlist)
                    {
                        if (item < originalIndex)
                        {
                            indexFromTI--;
                        }
                    }
                    RemoveA_TreeInstance(indexFromTI, obj_treeNodes, index);
                    DropWood(pos);
                }
                else
                {
                    hitsDic[indexFromTI].hits++;
                }
            }
        }
    }
    public void DropWood(Vector3 pos) 
    {
        // The int overload of Random.Range excludes its upper bound, so this throws 1 or 2 items.
        int count = Random.Range(1, 3);
        for(int i = 0; i < count; i++)
        {
            SceneItemThrowout.mInstance.ItemThrow(Random.Range(900201, 900202), SceneItemType.staff, 1, new ProtoData.BagItem());
        }
    }
    public void DigMineral(Vector3 pos) 
    {
        RaycastHit hit;
        if (Physics.Raycast(m_camera.transform.position, m_camera.transform.forward, out hit, digMineralArea) && hit.collider.name.Contains("MineralTrigger"))
        {
            int indexFromTI = int.Parse(hit.collider.name.Split('_')[1]);
            // The same counting as CutTree applies, with digMax as the total number of hits.
            if (!hitsDic.ContainsKey(indexFromTI))
            {
                HitsStruct hitsStruct = new HitsStruct();
                hitsStruct.hits = 1;//生成的时候就计算一次
                hitsDic.Add(indexFromTI, hitsStruct);

                if (digMax != 1)
                {
                    return;
                }
            }
            if (hitsDic[indexFromTI].hits >= digMax - 1)
            {
                digMineralIndexlist.Add(indexFromTI);
                int index = hit.collider.gameObject.transform.GetSiblingIndex();
                int originalIndex = indexFromTI;

                foreach (int item in cutTreeIndexlist)
                {
                    if (item < originalIndex)
                    {
                        indexFromTI--;
                    }
                }
                foreach (int item in digMineralIndexlist)
                {
                    if (item < originalIndex)
                    {
                        indexFromTI--;
                    }
                }
                RemoveA_TreeInstance(indexFromTI, obj_mineralNodes, index);
                DropMineral(pos);
            }
            else
            {
                hitsDic[indexFromTI].hits++;
            }
        }
    }
    void DropMineral(Vector3 pos) 
    {
        // Throws 1 to 3 items.
        int count = Random.Range(1, 4);
        for (int i = 0; i < count; i++)
        {
            SceneItemThrowout.mInstance.ItemThrow(900301, SceneItemType.staff, 1, new ProtoData.BagItem());
        }
    }
    void OnDestroy()
    {
        mInstance = null;
    }
}
