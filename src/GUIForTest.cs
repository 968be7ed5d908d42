/*
 * Drives a test panel that lists items by category and hands chosen ones to the bag. A category
 * button passes its label text to BtnOnClick. BtnOnClick has SplitFlow_Bytype turn the matching
 * GameDataKit list into BagItem records in curBagitemList. It then builds one button per record in
 * a grid inside the scroll view, and grows the grid when rows overflow. The special button does
 * the same with one fixed record, and the level-2 back handler clears both the list and the grid.
 */
using System.Collections.Generic;
using UnityEngine.EventSystems;
using UnityEngine;
using UnityEngine.UI;
using ProtoData;

public class GUIForTest : MonoBehaviour
{

    /// <summary>
    /// Set in Awake and cleared in OnDestroy; item buttons read curBagitemList through it.
    /// </summary>
    public static GUIForTest mInstance;
    /// <summary>
    /// The handlers switch among three panel levels by toggling active state: level 1 holds the
    /// category buttons, level 2 the item grid, and level 3 the other actions.
    /// </summary>
    public GameObject level1Obj;
    public GameObject level2Obj;
    public GameObject level3Obj;
    public GameObject PropsObj;
    public GameObject scrollviewObj;
    public GameObject btnPrefab;
    public GameObject gridPrefab;
    /// <summary>
    /// Each button's first child Text label is used as the category key, so only the labels Drug,
    /// Food, Weapon, Armor, Tool and Staff produce records.
    /// </summary>
    public Button[] btnObjs;
    public Text numberT;

    /// <summary>
    /// The grid built for the current listing; it is replaced on each listing and destroyed by
    /// either back handler.
    /// </summary>
    private GameObject obj_grid;
    /// <summary>
    /// Records shown in the grid, in button order; each item button's index points into this list.
    /// </summary>
    public List<BagItem> curBagitemList = new List<BagItem>();
    private GameObject obj_tmp;
    private List<TDrug> DrugList = new List<TDrug>();
    private List<TFood> FoodList = new List<TFood>();
    private List<TWeapon> WeaponList = new List<TWeapon>();
    private List<TArmor> ArmorList = new List<TArmor>();
    private List<TTool> ToolList = new List<TTool>();
    private List<TStaff> StaffList = new List<TStaff>();

    void Awake()
    {
        mInstance = this;
    }
    // Use this for initialization
    void Start()
    {
        // Loaded once at start; SplitFlow_Bytype reads these cached lists.
        DrugList = GameDataKit.GetDrugList();
        FoodList = GameDataKit.GetFoodList();
        WeaponList = GameDataKit.GetWeaponList();
        ArmorList = GameDataKit.GetArmorList();
        ToolList = GameDataKit.GetToolList();
        StaffList = GameDataKit.GetStaffList();
        foreach (var item in btnObjs)
        {
            // The label is copied into a local inside the loop, so each closure keeps its own
            // category string.
            string name = item.transform.GetChild(0).GetComponent<Text>().text;
            // Drops any listeners already on the button, so a click runs only this handler.
            item.onClick.RemoveAllListeners();
            item.onClick.AddListener(() =>
            {
                BtnOnClick(name);
            });
        }
    }

    void OnDestroy()
    {
        mInstance = null;
    }

    /// <summary>
    /// Toggles the props panel: it closes through the level-1 back handler when visible and is
    /// shown otherwise.
    /// </summary>
    public void On_TestBtnPressed()
    {
        if (PropsObj.activeInHierarchy) {
            On_Level1_BackBtnPressed();
        } else {
            PropsObj.SetActive(true);
        }
    }


    public void On_Level1_BackBtnPressed()
    {
        PropsObj.gameObject.SetActive(false);
        Destroy(obj_grid);
    }

    public void On_Level2_BackBtnPressed()
    {
        // SplitFlow_Bytype only appends, so this clear keeps the next listing from stacking onto
        // the previous one.
        curBagitemList.Clear();
        if (obj_grid)
        {
            Destroy(obj_grid);
        }
        level1Obj.SetActive(true);
        level2Obj.SetActive(false);
        level3Obj.SetActive(false);
    }

    /// <summary>
    /// Switches to level 2 and fills the grid for one category; it expects curBagitemList to be
    /// empty on entry.
    /// </summary>
    void BtnOnClick(string type)
    {
        level1Obj.SetActive(false);
        level2Obj.SetActive(true);
        SplitFlow_Bytype(type);
        // An unknown category adds nothing, so after a back press the counter reads 0.
        numberT.text = curBagitemList.Count.ToString();
        obj_grid = Instantiate(gridPrefab);
        // SetParent keeps world position by default, so scale and anchored position are reset
        // afterwards.
        obj_grid.transform.SetParent(scrollviewObj.transform);
        obj_grid.transform.localScale = Vector3.one;
        obj_grid.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
        // The new grid becomes the ScrollRect content, and a normalized position of one puts the
        // view at the top.
        scrollviewObj.GetComponent<ScrollRect>().content = obj_grid.GetComponent<RectTransform>();
        scrollviewObj.GetComponent<ScrollRect>().normalizedPosition = Vector2.one;
        int index = 0;
        foreach (var item in curBagitemList)
        {
            obj_tmp = Instantiate(btnPrefab);
            obj_tmp.transform.SetParent(obj_grid.transform);
            obj_tmp.transform.localScale = Vector3.one;
            // The running index ties this button to the record at the same position in
            // curBagitemList.
            obj_tmp.GetComponent<GUITestBtnPrefab>().index = index;
            obj_tmp.transform.GetChild(0).GetComponent<Text>().text = item.Name;
            obj_tmp.GetComponent<Button>().onClick.RemoveAllListeners();
            index++;
        }
        //动态调整界面
        RectTransform rt = obj_grid.GetComponent<RectTransform>();
        Vector2 originSize = new Vector2(600, 350);
        Vector2 originPos = new Vector2(0, 0);
        // Rows hold two buttons and the base 350 height fits three rows; each extra row adds 100.
        // Example: 9 items give ceil(4.5)=5 rows, so addLine is 2, the height becomes 550 and y
        // shifts by -100.
        int addLine = Mathf.Clamp(Mathf.CeilToInt(index / 2.0f) - 3, 0, 99);
        if (addLine == 0)
        {
            // Six or fewer items keep the prefab's own size and position.
            return;
        }
        rt.sizeDelta = new Vector2(originSize.x, originSize.y + addLine * 100);
        // Lowers the grid by half the added height.
        rt.anchoredPosition = new Vector2(originPos.x, originPos.y - addLine * 50);
    }

    /// <summary>
    /// Appends one BagItem per source entry, and unknown types add nothing. Every record gets
    /// Number 1 and ShortCut 6. Fresh is 999 except for food, which copies Freshness, and Clip is 0
    /// except for weapons, which copy their own.
    /// </summary>
    void SplitFlow_Bytype(string type)
    {
        switch (type)
        {
            case "Drug":
                foreach (var item in DrugList)
                {
                    BagItem newItem = new BagItem();
                    newItem.ID = item.ID;
                    newItem.Name = item.Name;
                    newItem.ShortCut = 6;
                    newItem.Type = "Drug";
                    newItem.Number = 1;
                    newItem.Durable = item.Durable;
                    newItem.Clip = 0;
                    newItem.Fresh = 999;
                    newItem.Weight = item.Weight;
                    curBagitemList.Add(newItem);
                }
                break;
            case "Food":
                foreach (var item in FoodList)
                {
                    BagItem newItem = new BagItem();
                    newItem.ID = item.ID;
                    newItem.Name = item.Name;
                    newItem.ShortCut = 6;
                    newItem.Type = "Food";
                    newItem.Number = 1;
                    newItem.Durable = item.Durable;
                    newItem.Clip = 0;
                    newItem.Fresh = item.Freshness;
                    newItem.Weight = item.Weight;
                    curBagitemList.Add(newItem);
                }
                break;
            case "Weapon":
                foreach (var item in WeaponList)
                {
                    BagItem newItem = new BagItem();
                    newItem.ID = item.ID;
                    newItem.Name = item.Name;
                    newItem.ShortCut = 6;
                    newItem.Type = "Weapon";
                    newItem.Number = 1;
                    newItem.Durable = item.Durable;
                    newItem.Clip = item.Clip;
                    newItem.Fresh = 999;
                    newItem.Weight = item.Weight;
                    curBagitemList.Add(newItem);
                }
                break;
            case "Armor":
                foreach (var item in ArmorList)
                {
                    BagItem newItem = new BagItem();
                    newItem.ID = item.ID;
                    newItem.Name = item.Name;
                    newItem.ShortCut = 6;
                    newItem.Type = "Armor";
                    newItem.Number = 1;
                    newItem.Durable = item.Durable;
                    newItem.Clip = 0;
                    newItem.Fresh = 999;
                    newItem.Weight = item.Weight;
                    curBagitemList.Add(newItem);
                }
                break;
            case "Tool":
                foreach (var item in ToolList)
                {
                    BagItem newItem = new BagItem();
                    newItem.ID = item.ID;
                    newItem.Name = item.Name;
                    newItem.ShortCut = 6;
                    newItem.Type = "Tool";
                    newItem.Number = 1;
                    newItem.Durable = item.Durable;
                    newItem.Clip = 0;
                    newItem.Fresh = 999;
                    newItem.Weight = item.Weight;
                    curBagitemList.Add(newItem);
                }
                break;
            case "Staff":
                foreach (var item in StaffList)
                {
                    BagItem newItem = new BagItem();
                    newItem.ID = item.ID;
                    newItem.Name = item.Name;
                    newItem.ShortCut = 6;
                    newItem.Type = "Staff";
                    newItem.Number = 1;
                    newItem.Durable = item.Durable;
                    newItem.Clip = 0;
                    newItem.Fresh = 999;
                    newItem.Weight = item.Weight;
                    curBagitemList.Add(newItem);
                }
                break;
            default:
                break;
        }
    }


    /// <summary>
    /// Same flow as BtnOnClick, but it lists the single record from GetSpecialItem and leaves
    /// numberT unchanged.
    /// </summary>
    public void On_SpecialBtnPressed()
    {
        level1Obj.SetActive(false);
        level2Obj.SetActive(true);
        GetSpecialItem();
        obj_grid = Instantiate(gridPrefab);
        obj_grid.transform.SetParent(scrollviewObj.transform);
        obj_grid.transform.localScale = Vector3.one;
        obj_grid.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
        scrollviewObj.GetComponent<ScrollRect>().content = obj_grid.GetComponent<RectTransform>();
        scrollviewObj.GetComponent<ScrollRect>().normalizedPosition = Vector2.one;
        int index = 0;
        foreach (var item in curBagitemList)
        {
            obj_tmp = Instantiate(btnPrefab);
            obj_tmp.transform.SetParent(obj_grid.transform);
            obj_tmp.transform.localScale = Vector3.one;
            obj_tmp.GetComponent<GUITestBtnPrefab>().index = index;
            obj_tmp.transform.GetChild(0).GetComponent<Text>().text = item.Name;
            obj_tmp.GetComponent<Button>().onClick.RemoveAllListeners();
            index++;
        }
        //动态调整界面
        RectTransform rt = obj_grid.GetComponent<RectTransform>();
        Vector2 originSize = new Vector2(600, 350);
        Vector2 originPos = new Vector2(0, 0);
        int addLine = Mathf.Clamp(Mathf.CeilToInt(index / 2.0f) - 3, 0, 99);
        if (addLine == 0)
        {
            return;
        }
        Debug.Log("addline: "+addLine);
        rt.sizeDelta = new Vector2(originSize.x, originSize.y + addLine * 100);
        rt.anchoredPosition = new Vector2(originPos.x, originPos.y - addLine * 50);
    }

    /// <summary>
    /// Unlike SplitFlow_Bytype, this clears the list first, so exactly one record is shown.
    /// </summary>
    private void GetSpecialItem()
    {
        curBagitemList.Clear();
        BagItem newItem = new BagItem();
        newItem.ID = "200107";
        newItem.Name = "Chips";
        newItem.ShortCut = 6;
        newItem.Type = "Food";
        newItem.Number = 1;
        newItem.Durable = 999;
        newItem.Clip = 0;
        newItem.Fresh = 50;
        newItem.Weight = 1;
        curBagitemList.Add(newItem);
    }

    /// <summary>
    /// Opens level 3 without touching level 2 or the grid.
    /// </summary>
    public void OnOther_BtnPressed()
    {
        level1Obj.SetActive(false);
        level3Obj.SetActive(true);
    }

    public void OnOther_RefreshBtnPressed()
    {
        // When the tree manager already reports is_refresh, the refresh call is skipped; both
        // branches close the props panel.
        if (TreeManager.mInstance.is_refresh)
        {
            On_Level1_BackBtnPressed();
            return;
        }
        UIRefreshDirector.mInstance.Refresh();
        On_Level1_BackBtnPressed();
    }
}
