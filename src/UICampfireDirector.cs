/*
 * Shows the raw items in the bag that can be cooked at a campfire, and turns one of them into its
 * cooked counterpart. mapDic_target links each cooked ID to its raw ID, and Start builds the
 * reverse map mapDic_origin from it. Init asks UIBagDirector how many of each raw item the player
 * holds and rebuilds the toggle grid for the items with a count above zero. It also reselects the
 * item cooked last. Picking a toggle calls UpdateCampfireItem. The combination button runs a
 * loading bar, and when the bar fires, WaitToCombination swaps one raw item for one cooked item
 * and calls Init again.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoData;
using UnityEngine.UI;

public class UICampfireDirector : MonoBehaviour
{
    public static UICampfireDirector mInstance;

    /// <summary>
    /// Cooked IDs offered here. Every entry must be a key of mapDic_target, or GetList_Origin
    /// throws a KeyNotFoundException.
    /// </summary>
    public string[] specialID_targets = new string[] { "200402", "200405", "200406" };

    public GameObject campfireGrid;

    public ToggleGroup toggleGroup_campfire;
    public Text nameT;
    public Text introT;

    /// <summary>
    /// Raw ID cooked most recently. Init reselects its toggle on the next rebuild and then resets
    /// it to empty, so the selection is restored only once.
    /// </summary>
    private string last_id = string.Empty;

    private string obj_path;
    private GameObject obj_target;

    //mapDic_target[ID_Target] = ID_Origin
    public Dictionary<string, string> mapDic_target = new Dictionary<string, string>()
    {
        {"200402","200401"},
        {"200405","200403"},
        {"200406","200404"},
    };

    //mapDic_origin[ID_origin] = ID_Target
    public Dictionary<string, string> mapDic_origin = new Dictionary<string, string>();

    //curOriginDic[ID_origin] = number;
    private Dictionary<string, int> curOriginDic = new Dictionary<string, int>();

    /// <summary>
    /// Item picked in the grid. It is null until a toggle reports a choice, and null again after
    /// each cooking, and while null the combination button does nothing.
    /// </summary>
    private BagItem cur_item;


    void Awake()
    {
        mInstance = this;
    }

    // Use this for initialization
    void Start()
    {
        CreateMap_OriginmapDic();
    }

    void OnDestroy()
    {
        mInstance = null;
    }

    /// <summary>
    /// Inverts mapDic_target, so the pair 200402→200401 becomes 200401→200402. Dictionary.Add
    /// throws on a repeated key, so no two cooked IDs may share a raw ID, and this may run only
    /// once per instance.
    /// </summary>
    private void CreateMap_OriginmapDic()
    {
        foreach (string _idT in mapDic_target.Keys)
        {
            mapDic_origin.Add(mapDic_target[_idT], _idT);
        }
    }

    #region Init
    /// <summary>
    /// Rebuilds curOriginDic from scratch with the bag count of each raw ID. Raw items the player
    /// holds none of are left out, so they get no toggle.
    /// </summary>
    private void GetList_Origin()
    {
        curOriginDic.Clear();

        for (int i = 0; i < specialID_targets.Length; i++)
        {
            string id_t = specialID_targets[i];
            string id_o = mapDic_target[id_t];

            //get numebr
            int number = UIBagDirector.mInstance.GetBagItemNumber_ByID(id_o);

            if (number > 0)
            {
                curOriginDic.Add(id_o, number);
            }
        }
    }

    public void Init()
    {
        // Counts are read first, then the old toggles are removed, then one toggle is built for
        // each held raw item, with i as its sibling index.
        GetList_Origin();

        ClearCampfireGrid();

        int i = 0;

        foreach (string _id in curOriginDic.Keys)
        {
            BagItem _data = UIBagDirector.mInstance.CreateBagItemByID(_id);
            int curNumeber = curOriginDic[_id];
            _data.Number = curNumeber;

            // The prefab path is built from the item's Type and Name, so a prefab must exist under
            // that folder for every raw item listed.
            obj_path = "Prefabs/UI/Toggle/BagItem/" + _data.Type + "/" + _data.Name;
            obj_target = Instantiate(Resources.Load(obj_path, typeof(GameObject))) as GameObject;

            InitChildForGrid(obj_target, campfireGrid, BagItemPrefabType.campfire, _data, i);


            // Reselects the toggle of the raw item cooked last, so the player can cook it again
            // without picking it anew.
            if (_id == last_id && curNumeber > 0)
            {
                obj_target.GetComponent<Toggle>().isOn = true;
            }

            i++;
        }

        last_id = string.Empty;
    }

    /// <summary>
    /// Joins the toggle to the campfire ToggleGroup so that at most one raw item is selected at a
    /// time. The scale reset keeps the prefab at its own size after reparenting.
    /// </summary>
    private void InitChildForGrid(GameObject target, GameObject parentObj,BagItemPrefabType type, BagItem _data, int index)
    {
        target.transform.SetParent(parentObj.transform);
        target.transform.localScale = Vector3.one;
        target.GetComponent<Toggle>().isOn = false;
        target.transform.SetSiblingIndex(index);
        target.GetComponent<Toggle>().group = toggleGroup_campfire;
        target.GetComponent<BagItemPrefab>().Init(_data, type);
    }
    #endregion


    #region UpdateUI

    /// <summary>
    /// Stores the chosen item for the combination button and shows its name and text.
    /// </summary>
    public void UpdateCampfireItem(BagItem _data)
    {
        cur_item = _data;
        UpdateIntro();
    }

    /// <summary>
    /// Ignores the press when nothing is selected or the count is zero. Otherwise it spawns a
    /// loading bar at speed 2 whose event runs WaitToCombination.
    /// </summary>
    public void OnCombinationBtnPressed()
    {
        if (cur_item == null)
            return;
        if (cur_item.Number <= 0)
            return;
        // The bar cooks the item chosen now, whatever is selected when it fills.
        BagItem item = cur_item;

        GameObject loadingBar = Instantiate(Resources.Load("Prefabs/ItemPrefab/PropLoadingBar")) as GameObject;
        loadingBar.GetComponent<PropLoadingBar>().speed = 2;
        loadingBar.GetComponent<PropLoadingBar>().custom_event.AddListener(() => { WaitToCombination(item); return; });
        
    }

    private void WaitToCombination(BagItem item)
    {
        // A second press may find the raw item used up by the first.
        if (UIBagDirector.mInstance.GetBagItemNumber_ByID(item.ID) <= 0)
            return;
        //创建一个与之绑定的物品
        string id_new = mapDic_origin[item.ID];

        // Adds one cooked item before removing one raw item. Init afterwards rebuilds the grid
        // from the new bag counts, so the raw toggle vanishes once its count reaches zero.
        BagItem _newData = UIBagDirector.mInstance.CreateBagItemByID(id_new);
        _newData.Number = 1;
        UIBagDirector.mInstance.GetProps(_newData, (int)PropsType.Synthenis);
        UIBagDirector.mInstance.DestroyFormBag(item.ID, 1);

        ClearIntro();
        //cache last one
        last_id = item.ID;
        cur_item = null;

        //UpdateCampfireUnit
        Init();
    }

    /// <summary>
    /// Children are copied into a list first and destroyed afterwards, so the loop over childCount
    /// reads a fixed set of children.
    /// </summary>
    private void ClearCampfireGrid()
    {
        List<GameObject> list = new List<GameObject>();

        for (int i = 0; i < campfireGrid.transform.childCount; i++)
        {
            list.Add(campfireGrid.transform.GetChild(i).gameObject);

        }

        foreach (GameObject _g in list)
        {
            Destroy(_g);
        }
        
    }

    /// <summary>
    /// Picks the English or Chinese name and text from FoodDictionary. cur_item.ID must be a key
    /// there, or the lookup throws.
    /// </summary>
    private void UpdateIntro()
    {
        if (GlobalSetting.language == LanguageType.English)
        {
            nameT.text = UIBagDirector.mInstance.FoodDictionary[cur_item.ID].Name;
            introT.text = UIBagDirector.mInstance.FoodDictionary[cur_item.ID].Intro;
        }
        else
        {
            nameT.text = UIBagDirector.mInstance.FoodDictionary[cur_item.ID].NameChinese;
            introT.text = UIBagDirector.mInstance.FoodDictionary[cur_item.ID].IntroChinese;
        }
        nameT.gameObject.SetActive(true);
        introT.gameObject.SetActive(true);
    }

    /// <summary>
    /// Empties and hides both labels so that no text from the cooked item remains after the grid is
    /// rebuilt.
    /// </summary>
    private void ClearIntro()
    {
        nameT.text = string.Empty;
        introT.text = string.Empty;
        nameT.gameObject.SetActive(false);
        introT.gameObject.SetActive(false);
    }
    #endregion
}
