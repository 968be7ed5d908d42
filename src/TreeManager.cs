/*
 * Keeps tree and mineral nodes from prefabs and handles chopping and digging. The world is split
 * into a 5x5 grid of 200-unit cells starting at -500, and only the 3x3 block of cells around the
 * player stays active. Init destroys the old nodes, instantiates fresh ones and registers each
 * prefab child as a cell, in child order. Update re-evaluates the player's cell every checkGap
 * seconds while no refresh is running. Trees fall after consecutive hits on the same object;
 * minerals fall once their accumulated damage reaches a maximum.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TreeManager : MonoBehaviour
{
    #region Varibles

    public static TreeManager mInstance;

    public GameObject treeNodePrefab;
    public GameObject mineralNodePrefab;
    GameObject treeNode;
    GameObject mineralNode;
    public GameObject m_camera;

    /// <summary>
    /// Instance ID of the last tree hit; hits_tree counts consecutive hits on that tree only.
    /// </summary>
    int instanceID_tree;
    int hits_tree = 1;

    public int hitsmax_tree = 5;
    public int mineralHP_max = 100;
    /// <summary>
    /// Accumulated damage per mineral instance ID; the entry is removed when the mineral is
    /// destroyed.
    /// </summary>
    public Dictionary<int, int> hitDic = new Dictionary<int, int>();

    Dictionary<int, Transform> mTreeSubAreaDics = new Dictionary<int, Transform>();
    Dictionary<int, Transform> mMineSubAreaDics = new Dictionary<int, Transform>();

    public bool is_refresh;
    Transform mPlayerTrans;
    float checkGap = 2.0f;
    float clock;
    int playerXCount, playerYCount;

    bool isfirst = true;

    /// <summary>
    /// Cells that are currently active, keyed by cell index, so each check only toggles the cells
    /// that changed.
    /// </summary>
    Dictionary<int, Transform> oldAciveTreeArea = new Dictionary<int, Transform>();
    Dictionary<int, Transform> oldAciveMinenalArea = new Dictionary<int, Transform>();

    #endregion

    #region UnityMethod
    void Awake()
    {
        mInstance = this;
        m_camera = Camera.main.gameObject;

        mPlayerTrans = GameObject.FindWithTag("Player").transform;
    }

    void Start()
    {
        is_refresh = true;
        StartCoroutine(Init());
    }

    void OnDestroy()
    {
        mInstance = null;
    }

    public void CutTree(int damage)
    {
        RaycastHit hit;
        if (Physics.Raycast(m_camera.transform.position, m_camera.transform.forward, out hit, 5) && hit.collider.CompareTag("Tree"))
        {
            GameObject obj = hit.collider.gameObject;

            // Hitting a different tree restarts the count at 1, so with hitsmax_tree 5 a tree
            // falls on the fifth consecutive hit on it.
            if (obj.GetInstanceID() == instanceID_tree){
                hits_tree++;
            }else{
                hits_tree = 1;
                instanceID_tree = obj.GetInstanceID();
            }

            if (hits_tree >= hitsmax_tree)
            {
                DropWood(obj.transform.position);
                Remove_Tree(obj);
                // Resets so the next tree starts counting from 1.
                hits_tree = 1;
            }
        }
    }
    public void DigMineral(int damage)
    {
        RaycastHit hit;
        if (Physics.Raycast(m_camera.transform.position, m_camera.transform.forward, out hit, 5) && hit.collider.CompareTag("Stone"))
        {
            GameObject obj = hit.collider.gameObject;
            int instanceID_mineral = obj.GetInstanceID();
            if (hitDic.ContainsKey(instanceID_mineral))
            {
                // With mineralHP_max 100 and damage 30 per dig, the totals run 30, 60, 90, 120,
                // and the fourth dig destroys the mineral.
                hitDic[instanceID_mineral] += damage;
            }else{
                hitDic.Add(instanceID_mineral, damage);
            }

            if (hitDic[instanceID_mineral] >= mineralHP_max)
            {
                DropMineral(obj.transform.position);
                Remove_Mineral(obj);
                hitDic.Remove(instanceID_mineral);
            }
        }
    }
    void Remove_Tree(GameObject obj){

        GameObject.Destroy(obj);
    }

    void DropWood(Vector3 pos) {
        
        //生成1-2个棍子  
        int count = Random.Range(1, 3);
        for(int i = 0; i < count; i++){
            SceneItemThrowout.mInstance.ItemThrow(Random.Range(900301, 900302), SceneItemType.staff, 1, new ProtoData.BagItem());
         } 
    }
    void Remove_Mineral(GameObject obj){

        GameObject.Destroy(obj);
    }

    void DropMineral(Vector3 pos){

            //生成1-3个石头
        int count = Random.Range(1, 4);
        for(int i = 0; i < count; i++){
            SceneItemThrowout.mInstance.ItemThrow(900302, SceneItemType.staff, 1, new ProtoData.BagItem());
         }

        // Gives 0, 1 or 2, so only 2 passes the check, about one dig in three.
        int jewel = Random.Range(0,3);
        if (jewel > 1)
        {
            SceneItemThrowout.mInstance.ItemThrow(500606, SceneItemType.tool, 1, new ProtoData.BagItem());
        }  
        
    }
    #endregion

    #region ManullayGenerateMethod
    /// <summary>
    /// Ignored while a refresh is running; Init clears is_refresh once the new nodes are
    /// registered.
    /// </summary>
    public void Terrain_Refresh(){
        if (is_refresh) 
            return;
        is_refresh = true;
        StartCoroutine(Init());
    }
    IEnumerator Init()
    {
        mTreeSubAreaDics.Clear();
        mMineSubAreaDics.Clear();

        oldAciveTreeArea.Clear();
        oldAciveMinenalArea.Clear();
        if (treeNode != null)
        {
            // Destroy takes effect at the end of the frame, so Init yields once before building
            // the replacements.
            Destroy(treeNode);
        }
        if (mineralNode != null)
        {
            Destroy(mineralNode);
        }
        yield return null;

        treeNode = Instantiate(treeNodePrefab) as GameObject;
        treeNode.transform.SetParent(gameObject.transform, false);
        // Matches the -500 offset in CalcPlayerArea, so cell (0,0) starts at the node origin.
        treeNode.transform.position = new Vector3(-500, 0, -500);
        int index_tree = 0;
        // Cells are keyed 0, 1, 2 and so on in child order; CheckAreaVisual reads keys as x + y*5,
        // so each prefab needs at least 25 children laid out row by row.
        foreach(Transform item in treeNode.transform){
            mTreeSubAreaDics.Add(index_tree++, item);
            item.gameObject.SetActive(false);
        }

        mineralNode = Instantiate(mineralNodePrefab) as GameObject;
        mineralNode.transform.SetParent(gameObject.transform, false);
        mineralNode.transform.position = new Vector3(-500, 0, -500);
        int index_mineral = 0;
        foreach (Transform item in mineralNode.transform)
        {
            mMineSubAreaDics.Add(index_mineral++, item);
            item.gameObject.SetActive(false);
        }
        yield return null;

        UIRefreshDirector.mInstance.isRefreshFinish_terrain = true;//进度条读这个bool值

        is_refresh = false;

        // Only the first build activates cells at once; after later refreshes, Update reactivates
        // them within checkGap seconds.
        if (isfirst)
        {
            CalcPlayerArea();
            CheckAreaVisual();

            isfirst = false;
        }
    }
    #endregion

    #region Model 1
    void Update()
    {
        clock += Time.deltaTime;
        // The area check runs every checkGap seconds instead of every frame, and waits while a
        // refresh has the area dictionaries cleared.
        if (clock > checkGap && !is_refresh)
        {
            CalcPlayerArea();

            CheckAreaVisual();

            clock = 0f;
        }
    }
    void CalcPlayerArea(){
        // Truncates to a cell number; e.g. x -150 gives 350/200 = 1.75, which becomes 1. A cast
        // toward zero also puts x down to -700 in cell 0.
        playerXCount = (int)((mPlayerTrans.position.x + 500) / 200);
        playerYCount = (int)((mPlayerTrans.position.z + 500) / 200);
    }
    void CheckAreaVisual()
    {
        int[] _xCountArr = new int[3];//index = playerXCount
        int[] _yCountArr = new int[3];//index = playerYCount;

        _xCountArr[0] = playerXCount - 1;
        _xCountArr[1] = playerXCount;
        _xCountArr[2] = playerXCount + 1;

        _yCountArr[0] = playerYCount - 1;
        _yCountArr[1] = playerYCount;
        _yCountArr[2] = playerYCount + 1;

        List<int> newIndexList = new List<int>();
        //根据xCount和yCount范围的变化，求出3*3范围内的9个subArea的Index
        for (int i = 0; i < _xCountArr.Length; i++)
        {
            // Neighbours outside 0..4 are skipped, so a corner cell yields 4 indices, an edge cell
            // 6 and an interior cell 9.
            if (_xCountArr[i] > 4 || _xCountArr[i] < 0) continue;

            for (int j = 0; j < _yCountArr.Length; j++)
            {
                if (_yCountArr[j] > 4 || _yCountArr[j] < 0) continue;

                // Row-major index; player cell (2,3) gives 11, 12, 13, 16, 17, 18, 21, 22 and 23.
                int _index = _xCountArr[i] + _yCountArr[j] * 5;

                newIndexList.Add(_index);
            }
        }
        TreeAreaPick(newIndexList);
        MinenalAreaPick(newIndexList);
    }
    void TreeAreaPick(List<int> newIndexList)
    {
        // Keys are collected first and removed afterwards, because removing them from the
        // dictionary while enumerating its keys would throw.
        List<int> removeKeyList = new List<int>();
        foreach (int key in oldAciveTreeArea.Keys)
        {
            if (!newIndexList.Contains(key))
            {
                oldAciveTreeArea[key].gameObject.SetActive(false);
                removeKeyList.Add(key);
            }
        }
        for (int i = 0; i < removeKeyList.Count; i++)
        {
            oldAciveTreeArea.Remove(removeKeyList[i]);
        }

        for (int i = 0; i < newIndexList.Count; i++)
        {
            int newKey = newIndexList[i];
            // Cells that were already active are left as they are; only newly entered cells are
            // switched on.
            if (!oldAciveTreeArea.ContainsKey(newKey))
            {
                Transform newTrans = mTreeSubAreaDics[newKey];
                newTrans.gameObject.SetActive(true);
                oldAciveTreeArea.Add(newKey, newTrans);
            }
        }

    }
    /// <summary>
    /// Does the same for mineral cells as TreeAreaPick does for tree cells.
    /// </summary>
    void MinenalAreaPick(List<int> newIndexList)
    {
        List<int> removeKeyList = new List<int>();
        foreach (int key in oldAciveMinenalArea.Keys)
        {
            if (!newIndexList.Contains(key))
            {
                oldAciveMinenalArea[key].gameObject.SetActive(false);
                removeKeyList.Add(key);
            }
        }
        for (int i = 0; i < removeKeyList.Count; i++)
        {
            oldAciveMinenalArea.Remove(removeKeyList[i]);
        }

        for (int i = 0; i < newIndexList.Count; i++)
        {
            int newKey = newIndexList[i];
            if (!oldAciveMinenalArea.ContainsKey(newKey))
            {
                Transform newTrans = mMineSubAreaDics[newKey];
                newTrans.gameObject.SetActive(true);
                oldAciveMinenalArea.Add(newKey, newTrans);
            }
        }
    }
    #endregion
}
