/*
 * Runs the player's bag, its six-slot quick bar and its eight equipment slots as a Unity UI panel,
 * keeping item data and grid cells in step. Each store is kept twice: a list (the static
 * curBagItemList and curEquipmentItemList, which GameDataKit saves) and an array indexed by each
 * item's Index. Each grid child's sibling index equals its slot, so cells are found with GetChild.
 * Start builds the data from the save or from new-game purchases and then builds the grids. Later
 * calls add, use, throw, equip or unequip items, and each replaces the affected cell with a newly
 * instantiated prefab.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using UnityEngine.SceneManagement;

/// <summary>
/// A single panel object, reached from other components through mInstance. Selecting a cell stores
/// the item in curBagItem or curEquipment and rebinds the use button to the matching action.
/// </summary>
public class UIBagDirector : MonoBehaviour {

    /// <summary>
    /// Set in Awake and cleared in OnDestroy. Other components, and UserMethod_ShortCut in this
    /// class, reach the live panel through it, so it is null before Awake runs and after the panel
    /// is gone.
    /// </summary>
    public static UIBagDirector mInstance;   //Instance

    public GameObject bagItemPrefab_empty;  //the prefab of empty container
    /// <summary>
    /// Static, so it outlives the scene. Init clears it, then InitData either replaces it with the
    /// saved list or fills it with new-game items. In each entry, Index is the bag slot and
    /// ShortCut is the quick-bar slot, where 6 means none.
    /// </summary>
    public static List<ProtoData.BagItem> curBagItemList = new List<ProtoData.BagItem>(); //存储玩家背包道具
    /// <summary>
    /// Also static and also cleared in Init. Here Index is the equipment slot: 7 for a hand-held
    /// weapon or tool, and the ArmorDictionary Location for armor.
    /// </summary>
    public static List<ProtoData.EquipmentItem> curEquipmentItemList = new List<ProtoData.EquipmentItem>();  //存储玩家当前装备
    public GameObject shortCutGrid;  //grid of shortcut
    public GameObject bagItemGrid;   //grid of bag,用来堆放可以放的东西

    public GameObject[] introNodeObjs;   //介绍部分的物体
    public GameObject[] middleNodeObjs;  //转换内容部分显示
    public GameObject equipmentNodeObj;
    public GameObject introNodeObj;
    public GameObject[] spawns_equepment;  //用来定位装备
    /// <summary>
    /// Quick-bar contents for slots 0–5. For bag items, the entry is the same object that sits in
    /// curBagItemList, so a count change made through either one shows in both.
    /// </summary>
    public ProtoData.BagItem[] curShortCutArray = new ProtoData.BagItem[6];
    /// <summary>
    /// Tells what each quick-bar slot points at: 0 means empty, 1 means a bag item whose Index is a
    /// bag slot, and -1 means an equipped item whose Index is an equipment slot. ShortCutToBag and
    /// UpdateShortCut branch on this value.
    /// </summary>
    public int[] curShortCutMapArray = new int[6];
    /// <summary>
    /// The equipment cell selected last. UpdateEquipmentItem sets it, and EquipmentToBag acts on it
    /// when called without an argument.
    /// </summary>
    private ProtoData.EquipmentItem curEquipment;  //单个物品信息更新
    /// <summary>
    /// The bag or quick-bar item selected last, which use, throw and equip act on. It is set to
    /// null once that item's slot has been rebuilt or emptied.
    /// </summary>
    private ProtoData.BagItem curBagItem;   //单个物品信息更新
    /// <summary>
    /// Set by UpdateShortCut to the quick-bar item being triggered, before that item is copied into
    /// curBagItem.
    /// </summary>
    private ProtoData.BagItem curShortCut;  //单个物品信息更新
    public Button useBtn; //use button
    public GameObject mask_useBtn;//遮罩模块

    public Button ShortEditBtn; //shortcut edit btn

    public Text useT; //use button text

    public Text introBagItemT; //监视状态时，更新介绍文本

    public Text introBagItemNameT;  //介绍内容正文
    public ToggleGroup toggleGroup_bag;  //设置Toggle组以便不需要点击使得物品失效

    public BagModle bagModle; //栏位切换
    /// <summary>
    /// Flipped by OnBagbtnPressed. It starts false, so the first press opens the bag view.
    /// </summary>
    private bool bagOpen;  //camera open
    private BagItemPrefabType curBagItemPrefabType;

    /// <summary>
    /// A ShortCut of 6, equal to this constant, means the item is not on the quick bar. Every
    /// quick-bar test below is written as ShortCut &lt; shortCut_MAX.
    /// </summary>
    private const int shortCut_MAX = 6;  //快捷栏预设最大数目
    /// <summary>
    /// Slot 7 is the hand-held slot for a weapon or tool. Armor goes to the Location given in
    /// ArmorDictionary.
    /// </summary>
    private const int equipment_MAX = 8;  //装备栏预设最大数目
    /// <summary>
    /// Number of usable bag slots, recomputed by CheckBagCapacity. Only slots below this number get
    /// grid cells.
    /// </summary>
    public int bagitemGridNumber;   //物品栏格子数量
    private int bagitemGridNumber_basic = 10; //初始物品格子数量;
    private int bagitemGridNumber_last_valid;  //上一次有效数量

    public Text colorAttributeT; //介绍属性面板

    /// <summary>
    /// Original grid size and anchored position, stored once in InitData. Every resize starts from
    /// these stored values, so repeated resizes never add up.
    /// </summary>
    private Vector2 bagItemGrid_size;
    private Vector2 bagItemGrid_anchor;
    /// <summary>
    /// Bag items stored by slot Index. A slot is null when it holds nothing.
    /// </summary>
    public ProtoData.BagItem[] curBagItemArray = new ProtoData.BagItem[99];
    private ProtoData.EquipmentItem[] curEquipmentArray = new ProtoData.EquipmentItem[8];
    /// <summary>
    /// Scratch references shared by the methods below. None of them keeps a meaning from one call
    /// to the next.
    /// </summary>
    private GameObject obj_old;
    private GameObject obj_target;
    private string obj_path;

    /// <summary>
    /// Item tables keyed by ID string, filled in InitData. AllItemDictionary gives each item's
    /// Type, and the typed tables give its stats.
    /// </summary>
    public Dictionary<string, ProtoData.TItem> AllItemDictionary;
    public Dictionary<string, ProtoData.TDrug> DrugDictionary;
    public Dictionary<string, ProtoData.TFood> FoodDictionary;
    public Dictionary<string, ProtoData.TWeapon> WeaponDictionary;
    public Dictionary<string, ProtoData.TArmor> ArmorDictionary;
    public Dictionary<string, ProtoData.TTool> ToolDictionary;
    public Dictionary<string, ProtoData.TSeed> SeedDictionary;
    public Dictionary<string, ProtoData.TStaff> StaffDictionary;
    // =================角色====
    private GameObject m_player;
    /// <summary>
    /// Taken from the Player-tagged object in InitData. Drug and food effects go through
    /// DeBuffControl, and BagToEquipment reads CharacterMotor to block equipping.
    /// </summary>
    private DeBuffControl m_debuffControl;
    private CharacterMotor m_characterMotor;

    public ScrollRect bagIntroScrollRect;   //用来使滑动条恢复原位
    /// <summary>
    /// The tab that OnToggleValueChanged chose last. BagViewSkip applies it again each time the bag
    /// is opened.
    /// </summary>
    private BagitemToggleType curBagitemToggleType;
    public Button ThrowBtn;   //丢弃物品按钮
    public GameObject ThrowBtn_mask; //遮罩按钮：不能乱丢东西

    void Start()
    {
        // Init runs in Start, while mInstance is set earlier in Awake, so other components can
        // reach this panel before its data is built.
        Init();
    }
    void Update()
    {

    }
    void Awake()
    {
        mInstance = this;
    }
    void OnDestroy()
    {
        mInstance = null;
    }

    private void Init()
    {
        // Order matters here. The static lists are cleared before InitData refills them. InitData
        // must finish before any grid is built, because it fills the slot arrays and sets
        // bagitemGridNumber. The equipment grid comes last and also pushes slot 7 into the player
        // view and attributes.
        InitUI();
        ClearStaticData();
        InitData();
        InitBagItem();
        InitShortCutItem();
        InitEquipmentItem();
    }
    void InitUI()
    {
        // The panel starts in the bag tab layout, with the quick-bar edit button shown.
        ViewToBagModle();
    }
    private void ClearStaticData()
    {
        curBagItemList.Clear();
        curEquipmentItemList.Clear();
    }
    private void InitData()
    {
        AllItemDictionary = GameDataKit.GetAllItemDictionary();
        DrugDictionary = GameDataKit.GetDrugDictionary();
        FoodDictionary = GameDataKit.GetFoodDictionary();
        WeaponDictionary = GameDataKit.GetWeaponDictionary();
        ArmorDictionary = GameDataKit.GetArmorDictionary();
        ToolDictionary = GameDataKit.GetToolDictionary();
        StaffDictionary = GameDataKit.GetStaffDictionary();
        //===================角色
        m_player = GameObject.FindGameObjectWithTag("Player");
        m_debuffControl = m_player.GetComponent<DeBuffControl>();
        m_characterMotor = m_player.GetComponent<CharacterMotor>();
        //===================grid:bag
        bagItemGrid_size = bagItemGrid.GetComponent<RectTransform>().sizeDelta;   //储存原始Grid长宽属性
        bagItemGrid_anchor = bagItemGrid.GetComponent<RectTransform>().anchoredPosition; //储存原始锚点

        //=====================如果不是新游戏，直接加载储存器中已有的物品
        if (!GameDataKit.CheckIfNewGame())
        {
            curBagItemList = GameDataKit.GetBagItemList();
            curEquipmentItemList = GameDataKit.GetEquipmentItemList();
        }
        else
        {
            //==============准备开局物品======
            if (TmpData.mInstance != null && TmpData.mInstance.data != null) //开局物品准备
            {
                NewGameAddPurchaseData();
            }
        }
        // TmpData is destroyed whether or not it was read, so any purchase list is used only once.
        if (TmpData.mInstance != null)
        {
            TmpData.mInstance.Destroy();
        }
        //=====================================================
        //以下设置玩家最初披戴的物品数据信息，且玩家处于最轻松状态下
        for (int i = 0; i < shortCut_MAX; i++)
        {
            curShortCutMapArray[i] = 0;
        }
        // Each bag item goes into curBagItemArray at its Index. If its ShortCut is 0–5, it also
        // goes into that quick-bar slot with map value 1.
        for (int i = 0; i < curBagItemList.Count; i++)
        {
            int shortcut = curBagItemList[i].ShortCut;
            if (shortcut < shortCut_MAX)  //快捷1~6
            {
                curShortCutArray[shortcut] = curBagItemList[i];
                curShortCutMapArray[shortcut] = 1;
            }
            curBagItemArray[curBagItemList[i].Index] = curBagItemList[i];
        }
        for (int i = 0; i < curEquipmentItemList.Count; i++)
        {
            int shortcut = curEquipmentItemList[i].ShortCut;
            // The quick-bar arrays hold BagItem, so an equipped item on the quick bar gets a fresh
            // BagItem built from the tables, with Clip, Durable and ShortCut copied over. Map
            // value -1 marks it as equipment.
            if (shortcut < shortCut_MAX)  //快捷1~6
            {
                ProtoData.BagItem data_shortcut = CreateBagItemByID(curEquipmentItemList[i].ID);
                data_shortcut.Clip = curEquipmentItemList[i].Clip;
                data_shortcut.Durable = curEquipmentItemList[i].Durable;
                data_shortcut.ShortCut = shortcut;
                curShortCutArray[shortcut] = data_shortcut;
                curShortCutMapArray[shortcut] = -1;
            }
            curEquipmentArray[curEquipmentItemList[i].Index] = curEquipmentItemList[i];
        }
        // Runs after the equipment list is loaded, because equipped armor adds bag capacity.
        CheckBagCapacity();

    }
    /// <summary>
    /// Reads the TmpData content as entries split on ';'. Each entry is read as a count before the
    /// comma and an ID after it, and entries take slots 0, 1, 2… in order. The last split element
    /// is skipped. Example: "3,X;1,Y;" splits into three parts; the loop reads two, and X goes to
    /// slot 0 with Number 3.
    /// </summary>
    void NewGameAddPurchaseData()
    {
        string[] resBuyArray = TmpData.mInstance.data.Content.Split(';'); //this is string[] with ID and Number
        for (int i = 0; i < resBuyArray.Length - 1; i++)
        {
            string[] IDandNumber = resBuyArray[i].Split(',');
            ProtoData.BagItem tmpbag = CreateBagItemByID(IDandNumber[1]);
            // int.Parse throws FormatException if the count part is not a whole number.
            tmpbag.Number = int.Parse(IDandNumber[0]);
            tmpbag.Index = i;
            curBagItemList.Add(tmpbag);
        }
    }
    // =======检查背包大小 该游戏物品最大背包增益==============
    private void CheckBagCapacity()
    {
        bagitemGridNumber = bagitemGridNumber_basic;
        for (int i = 0; i < curEquipmentItemList.Count; i++)
        {
            if (curEquipmentItemList[i].Type == "Armor")
            {
                string id = curEquipmentItemList[i].ID;
                bagitemGridNumber += ArmorDictionary[id].Capacity;
            }
        }
    }
    //=======================================
    private void InitShortCutItem()
    {
        // Builds the six quick-bar cells in slot order. A null slot gets the empty prefab; a
        // filled slot gets the item prefab loaded from Resources by Type and Name.
        for (int i = 0; i < shortCut_MAX; i++)     //堆放有一定数量的快捷格子，数量在面板设置中亦可改变，目前为六个
        {
            if (curShortCutArray[i] == null)    //如果数据列表中本来就没有这个，就创造一个空的UI模型
            {
                obj_target = Instantiate(bagItemPrefab_empty);
            }
            else
            {
                // The prefab must exist under Resources at
                // Prefabs/UI/Toggle/BagItem/<Type>/<Name>. The same path pattern is used wherever
                // an item cell is rebuilt.
                obj_path = "Prefabs/UI/Toggle/BagItem/" + curShortCutArray[i].Type + "/" + curShortCutArray[i].Name;
                obj_target = Instantiate(Resources.Load(obj_path, typeof(GameObject))) as GameObject;
            }
            InitChildForGrid(obj_target, shortCutGrid, BagItemPrefabType.shortCut, curShortCutArray[i], i);
        }
    }
    private void InitBagItem() //物品栏
    {
        // Creates exactly bagitemGridNumber cells from curBagItemArray. Cells that ClearBagItem
        // removed with Destroy stay in the hierarchy until the frame ends, but SetSiblingIndex
        // places each new cell at its slot ahead of them.
        for (int i = 0; i < bagitemGridNumber; i++)
        {
            if (curBagItemArray[i] == null)
            {
                obj_target = Instantiate(bagItemPrefab_empty);
            }
            else
            {
                obj_path = "Prefabs/UI/Toggle/BagItem/" + curBagItemArray[i].Type + "/" + curBagItemArray[i].Name;
                obj_target = Instantiate(Resources.Load(obj_path, typeof(GameObject))) as GameObject;
            }
            InitChildForGrid(obj_target, bagItemGrid, BagItemPrefabType.bagItem, curBagItemArray[i], i);
        }
        DynamicBagitemGridSize(true);
    }
    /// <summary>
    /// Grows the grid's height by 100 for each group of five cells beyond the first twenty, and
    /// lowers anchoredPosition by half of what was added. Example: 22 slots gives CeilToInt(4.4) −
    /// 4 = 1, so height +100 and y −50. 18 slots gives 4 − 4 = 0, which restores the stored values.
    /// </summary>
    private void DynamicBagitemGridSize(bool is_start = false)//动态调整背包大小
    {
        RectTransform rect = bagItemGrid.GetComponent<RectTransform>();
        Vector2 orgin_size = bagItemGrid_size;
        Vector2 orgin_anchor = bagItemGrid_anchor;
        int num_multiple_cell = Mathf.Clamp(Mathf.CeilToInt(bagitemGridNumber / 5.0f) - 4, 0, 99);  //get down to int  显示多余物品格子时候的倍数
        // With no extra row the grid goes back to its stored size, also after it had grown.
        if (num_multiple_cell == 0)
        {
            rect.sizeDelta = orgin_size;
            rect.anchoredPosition = orgin_anchor;
            return;
        }
        rect.sizeDelta = new Vector2(orgin_size.x, orgin_size.y + num_multiple_cell * 100);
        rect.anchoredPosition = new Vector2(orgin_anchor.x, orgin_anchor.y - num_multiple_cell * 50);
        // Only InitBagItem passes true, and it always does. The grid's parent must carry a
        // ScrollRect, which is set to normalized position (1, 1) so the view starts at the top.
        if (is_start)
        {
            bagItemGrid.transform.parent.GetComponent<ScrollRect>().normalizedPosition = Vector2.one;
        }
    }
    /// <summary>
    /// This is called before InitBagItem after the bag size changes. Items in slots past the new
    /// limit are thrown into the scene before the grid cells are destroyed.
    /// </summary>
    private void ClearBagItem()     //滑动物品栏 整理物品
    {
        int num_curbag = curBagItemList.Count;  //背包物品数量
        // If no item sits at or beyond the new limit, the old cells are simply destroyed.
        if (!curBagItemList.Exists(x => x.Index >= bagitemGridNumber))
        {
            for (int i = 0; i < bagItemGrid.transform.childCount; i++)
            {
                obj_old = bagItemGrid.transform.GetChild(i).gameObject;
                Destroy(obj_old);
            }
        }
        else
        {
            //扔掉物品
            int num_throw = 0;
            for (int i = 0; i < bagitemGridNumber; i++)
            {
                if (curBagItemArray[i] == null)
                {
                    num_throw += 1;
                }
            }
            // After the loop, num_throw counts the empty slots inside the limit; this line turns
            // it into the number of items outside the limit. Example: limit 10, 12 items, 2 empty
            // slots below 10 → 12 − (10 − 2) = 4 items to throw.
            num_throw = num_curbag - (bagitemGridNumber - num_throw);
            // Scans slots from the limit up to 98 and throws each whole stack it finds into the
            // scene until num_throw reaches 0. ThrowFormBag also removes the stack from the array
            // and list and clears its quick-bar slot.
            for (int i = bagitemGridNumber; i < curBagItemArray.Length; i++)
            {
                if (num_throw > 0)
                {
                    if (curBagItemArray[i] != null)
                    {
                        ThrowFormBag(curBagItemArray[i], curBagItemArray[i].Number, true);
                        num_throw -= 1;
                    }
                }
            }
            //重新生成灰娃娃物品组
            for (int i = 0; i < bagItemGrid.transform.childCount; i++)
            {
                obj_old = bagItemGrid.transform.GetChild(i).gameObject;
                Destroy(obj_old);
            }
        }
    }

    private void InitEquipmentItem() //装备栏
    {
        // Each of the eight slots gets a cell parented to its spawns_equepment point.
        for (int i = 0; i < equipment_MAX; i++)
        {
            if (curEquipmentArray[i] == null)    //预设装备信息
            {
                obj_target = Instantiate(bagItemPrefab_empty);
            }
            else
            {
                obj_path = "Prefabs/UI/Toggle/BagItem/" + curEquipmentArray[i].Type + "/" + curEquipmentArray[i].Name;
                obj_target = Instantiate(Resources.Load(obj_path, typeof(GameObject))) as GameObject;
            }
            InitChildForFixedPosition(obj_target, spawns_equepment[i], curEquipmentArray[i], 0.75f);
            // Slot 7 is the hand-held slot. Its item, or null, goes to PlayerInfo's first-person
            // view. A filled slot also loads its attributes, which needs the ID to parse as an
            // int.
            if (i == 7)
            {

                PlayerInfo.mInstance.AttachFPSItemView(curEquipmentArray[i]);
                if (curEquipmentArray[i] != null)
                {
                    AttributesManager.mInstance.PlayerEquipLoad(int.Parse(curEquipmentArray[i].ID));
                    if (curEquipmentArray[i].ID == "500605")
                    {
                        // For ID 500605, UIGameDirector's single torch icon is shown.
                        UIGameDirector.mInstance.ShowUISingleIcon_Torch();
                    }
                }
            }
        }
    }
    //====================预设物品初始化===========================
    /// <param name="target">目标预设，也即物品UI</param>
    /// <param name="parentObj">目标物体：是快捷栏还是背包</param>
    /// <param name="type">快捷栏or物品栏会影响点击时候对于物品的操作</param>
    /// <param name="_data">根据传近来的数据</param>
    /// <param name="index">预设对象索引位置</param>
    private void InitChildForGrid(GameObject target, GameObject parentObj, BagItemPrefabType type, ProtoData.BagItem _data, int index)//动态创建背包格子initialize颗粒
    {
        // SetParent keeps the world transform by default, so localScale is reset to one right
        // after.
        target.transform.SetParent(parentObj.transform);
        target.transform.localScale = Vector3.one;
        target.GetComponent<Toggle>().isOn = false;   //贴图格子是关闭的
        // Each GetChild(index) lookup in this class depends on this sibling order matching the
        // slot.
        target.transform.SetSiblingIndex(index);
        // Bag, quick-bar and equipment cells all share one ToggleGroup, so at most one cell in the
        // whole panel is selected.
        target.GetComponent<Toggle>().group = toggleGroup_bag;
        target.GetComponent<BagItemPrefab>().Init(_data, type);
    }
    /// <summary>
    /// Moves the cell onto the spawn point's world position, then parents it there at the given
    /// scale; every call here passes 0.75. Later code reads the equipped cell back with
    /// GetChild(0).
    /// </summary>
    private void InitChildForFixedPosition(GameObject obj_target, GameObject parentObj, ProtoData.EquipmentItem _data, float scale)//equipment initialize for fixed position装备格子位置初始化
    {
        obj_target.transform.position = parentObj.transform.position;
        obj_target.transform.SetParent(parentObj.transform);
        obj_target.transform.localScale = Vector3.one * scale;
        obj_target.GetComponent<Toggle>().isOn = false;
        obj_target.GetComponent<Toggle>().group = toggleGroup_bag;
        obj_target.GetComponent<BagItemPrefab>().Init(_data, BagItemPrefabType.equipment);
    }
    //===================数据序号和背包序号之间的转换===========
    private int MatchBagitemListIndex(int index)  //对于背包的
    {
        for (int i = 0; i < curBagItemList.Count; i++)
        {
            if (curBagItemList[i].Index == index)
            {
                return i;
            }
        }
        return -1;
    }
    /// <summary>
    /// Same search over curEquipmentItemList, where Index is an equipment slot. Returns -1 for an
    /// empty slot, which BagToEquipment takes to mean nothing is being replaced.
    /// </summary>
    private int MatchEquipmentListIndex(int index)//对于装备的
    {
        for (int i = 0; i < curEquipmentItemList.Count; i++)
        {
            if (curEquipmentItemList[i].Index == index)
            {
                return i;
            }
        }
        return -1;
    }

    //=============物品丢弃扔掉等===========
    public void DiscardFormBag(ProtoData.BagItem _data) //whole Deletion 背包部分的：全部扔掉，清除
    {
        if (_data == null)
        {
            return;
        }
        obj_old = bagItemGrid.transform.GetChild(_data.Index).gameObject;    //清除背包中的对象
        DestroyImmediate(obj_old);
        obj_target = Instantiate(bagItemPrefab_empty);
        InitChildForGrid(obj_target, bagItemGrid, BagItemPrefabType.bagItem, null, _data.Index);
        int index = _data.Index;
        int index_list = MatchBagitemListIndex(index);
        curBagItem = null;
        curBagItemArray[index] = null;
        curBagItemList.RemoveAt(index_list);
        ClearCurItemInfo();
    }
    /// <summary>
    /// Acts only when id is the empty string, which is its default. It then takes one unit from the
    /// first bag stack, in list order, whose ID is one of the five listed.
    /// </summary>
    public void DestroyBerryFormBag(int number, string id = "")// 摘下浆果后：自动摧毁浆果
    {
        if (id != null && id == string.Empty)
        {
            for (int i = 0; i < curBagItemList.Count; i++)
            {
                ProtoData.BagItem item = curBagItemList[i];
                if (item.ID == "200201" || item.ID == "200202" || item.ID == "200203" || item.ID == "200204" || item.ID == "200205")
                {
                    DestroyFormBag(item.ID, 1);
                    break;
                }
            }
        }
        ClearCurItemInfo();
    }
    /// <summary>
    /// Takes number units of an ID from the bag, spread over as many stacks of that ID as needed,
    /// in list order. Returns at once for a null id. If no stack matches, only the use button is
    /// reset.
    /// </summary>
    public void DestroyFormBag(string id, int number) // Part Deletion 用来删除东西时用（example： 胡萝卜吃完） 背包部分的：部分扔掉 删除
    {
        if (id == null) { return; }  //没有东西
        int num_destroy = 0;
        // Matching stacks are collected first, because the loop below removes entries from
        // curBagItemList.
        List<ProtoData.BagItem> destory_list = new List<ProtoData.BagItem>();
        for (int i = 0; i < curBagItemList.Count; i++)
        {
            if (curBagItemList[i].ID == id)
            {
                destory_list.Add(curBagItemList[i]);
            }
        }
        for (int i = 0; i < destory_list.Count; i++)
        {
            ProtoData.BagItem data = destory_list[i];
            int index = data.Index;
            // The list position is looked up again on each pass, since an earlier pass may have
            // removed an entry.
            int index_list = MatchBagitemListIndex(index);
            obj_old = bagItemGrid.transform.GetChild(data.Index).gameObject;
            DestroyImmediate(obj_old);
            // Example: stacks of 3 and 5, number 4. The first stack gives 4 − 0 ≥ 3, so it is
            // cleared and num_destroy becomes 3. The second gives 4 − 3 = 1 < 5, so the else
            // branch leaves 5 − (4 − 3) = 4.
            if (number - num_destroy >= data.Number)  //如果你要扔掉的比格子里的总数大或者相等，直接把格子删除
            {
                num_destroy += data.Number;
                obj_target = Instantiate(bagItemPrefab_empty);
                // A cleared stack also frees its quick-bar slot.
                if (data.ShortCut < shortCut_MAX)
                {
                    DestroyformShortCut(data.ShortCut);
                }
                data = null;
                curBagItemList.RemoveAt(index_list);
                curBagItemArray[index] = null;
            }
            else //格子里数量比要扔掉的数量多，那么只把格子的数量减掉 重新放一个UI格子 没有把格子清除
            {
                int sum_num_tmp = num_destroy;
                num_destroy = number;
                data.Number = data.Number - (number - sum_num_tmp);  //＝＝＝＝＝＝＝＝＝＝在这里删除
                curBagItemList[index_list] = data;
                curBagItemArray[index] = data;
                obj_path = "Prefabs/UI/Toggle/BagItem/" + curBagItemArray[index].Type + "/" + curBagItemArray[index].Name;
                obj_target = Instantiate(Resources.Load(obj_path, typeof(GameObject))) as GameObject;
            }
            InitChildForGrid(obj_target, bagItemGrid, BagItemPrefabType.bagItem, data, index);

            // Stops as soon as the requested count is reached, so later stacks of the same ID are
            // left alone.
            if (num_destroy >= number)   //如果已经扔掉的数量超标或达到要求值，退出
            {
                break;
            }
        }
        ClearCurItemInfo();
    }
    /// <summary>
    /// Takes number units from the stack at bag slot index. data is the stored object itself, so
    /// the new Number is written straight into it. Example: 5 held, 7 taken → Clamp(−2, 0, 999) =
    /// 0, and the slot, list entry and quick-bar slot are cleared. 5 held, 2 taken → 3, and the
    /// cell is rebuilt showing 3.
    /// </summary>
    public void DestroyPropsformBag_resolve(int index, int number)
    {
        ProtoData.BagItem data = new ProtoData.BagItem();
        data = curBagItemArray[index];
        int index_list = MatchBagitemListIndex(index);
        obj_old = bagItemGrid.transform.GetChild(index).gameObject;
        DestroyImmediate(obj_old);

        data.Number = Mathf.Clamp(curBagItemArray[index].Number - number, 0, 999);
        if (data.Number > 0)
        {
            curBagItemList[index_list] = data;
            curBagItemArray[index] = data;
            obj_path = "Prefabs/UI/Toggle/BagItem/" + curBagItemArray[index].Type + "/" + curBagItemArray[index].Name;
            obj_target = Instantiate(Resources.Load(obj_path, typeof(GameObject))) as GameObject;
        }
        else
        {
            if (data.ShortCut < shortCut_MAX) //dectory in shortcut 摧毁快捷栏物品
            {
                DestroyformShortCut(data.ShortCut);
            }
            data = null;
            curBagItemList.RemoveAt(index_list);
            curBagItemArray[index] = null;
            obj_target = Instantiate(bagItemPrefab_empty);
        }
        InitChildForGrid(obj_target, bagItemGrid, BagItemPrefabType.bagItem, data, index);
        ClearCurItemInfo();
    }
    //=========数据传到游戏存储器========

    public static void SaveBagData()       //储存传输用
    {
        GameDataKit.UpdateAllBagItemList(curBagItemList);
    }
    public static void SaveEquipmentData()       //储存传输用
    {
        GameDataKit.UpdateAllEquipmentItemList(curEquipmentItemList);
    }
    //===============检查背包状态 目标放置处加入背包检查===========
    public bool CheckGetPropsStauts(ProtoData.BagItem _data, out int index_out) //整体状态检查：判断是否放置在背包   index_out 已经放置目标索引
    {
        index_out = -1;
        int index = -1;
        bool type_decide = false;
        int lose_record = 0;
        // The first empty slot below the capacity is the fallback target when nothing stacks.
        for (int i = 0; i < bagitemGridNumber; i++) //查找 char_bag 数据中有没有相同类型的物品  看灰娃娃有没有空的
        {
            if (curBagItemArray[i] == null)
            {
                index = i; //确定出索引
                break;
            }
        }
        for (int i = 0; i < curBagItemList.Count; i++)
        {
            // Weapons and tools never stack. Breaking here leaves index at the first empty slot.
            if (_data.Type == "Weapon" || _data.Type == "Tool")
            {
                type_decide = false;
                break;
            }
            if (curBagItemList[i].ID == _data.ID && _data.Type != "Food")
            {
                index = curBagItemList[i].Index; //确定出索引
                type_decide = true;
                break;
            }
            else if (curBagItemList[i].ID == _data.ID && _data.Type == "Food")
            {
                // Food with the same ID stacks only when both Fresh values fall on the same side
                // of 60. Example: 80 and 999 give 20 × 939 > 0, so they stack. 40 and 80 give −20
                // × 20 < 0, so they do not. A value of exactly 60 gives 0 and never stacks.
                if ((curBagItemList[i].Fresh - 60) * (_data.Fresh - 60) > 0)
                {
                    index = curBagItemList[i].Index; //确定出索引
                    type_decide = true;
                    break;
                }
                else
                {
                    lose_record++;
                }
            }
            // After exactly one freshness mismatch, the last list entry ends the search with no
            // stack. This is the same result as the loop running out.
            if (lose_record == 1 && i == curBagItemList.Count - 1) //expecial for food 没配货 初始化
            {
                type_decide = false;
                lose_record = 0;
                break;
            }
        }
        if (type_decide)
        {
            index_out = index; //第一步确定，是存在相似道具，就放在已存在的地方；
            return true;
        }
        else
        {
            // With no empty slot, index becomes the list count. Example: capacity 10 and all 10
            // slots filled with no match → index 10 → false.
            if (index == -1)
            {
                index = curBagItemList.Count; //如果索引还是-1 就存放在新的地方，那么超过背包index数，就会增加数量，不过不会成为显示；
            }
            if (index >= bagitemGridNumber)
            {
                return false; //检测属于显示范围之内；
            }
            else
            {
                index_out = index; //第二步确定：背包有格子，那就放进去；
                return true;
            }
        }

    }

    /// <summary>
    /// Sums Number over every stack with this ID. Separate food stacks of different freshness are
    /// counted together.
    /// </summary>
    public int GetBagItemNumber_ByID(string ID) //这是为了统计相同物品数量创建的方法
    {
        int num = 0;
        for (int i = 0; i < curBagItemList.Count; i++)
        {
            if (ID == curBagItemList[i].ID)
            {
                num += curBagItemList[i].Number;
            }
        }
        return num;
    }
    /// <summary>
    /// Builds a one-unit BagItem from the item tables: Type from AllItemDictionary, then Durable,
    /// Weight and Name from the table for that type. Index is not set here, so the caller or
    /// GetProps must set it. A missing ID makes the dictionary indexer throw KeyNotFoundException.
    /// </summary>
    public ProtoData.BagItem CreateBagItemByID(string id)  //手动创造数据，用于手动添加物品
    {
        //只要通过ID就可以查到查到该物品所有类型
        ProtoData.BagItem _bag = new ProtoData.BagItem();
        string type = AllItemDictionary[id].Type;
        _bag.ID = id;
        _bag.Type = type;
        //为了方便管理 都手动设置这些值
        _bag.Number = 1;
        _bag.Clip = 0;
        // Non-food items get 999, so the freshness tests (below 60 is stale) never mark them
        // stale. The Food case below overwrites this with the table's Freshness.
        _bag.Fresh = 999;
        _bag.ShortCut = 6;
        // A type with no case here, such as Seed, keeps only ID, Type and the defaults above.
        switch (type) //创建之间进行类型区分 都有不同的属性
        {
            case "Drug":
                _bag.Durable = DrugDictionary[_bag.ID].Durable;
                _bag.Weight = DrugDictionary[id].Weight;
                _bag.Name = DrugDictionary[id].Name;
                break;
            case "Food":
                _bag.Durable = FoodDictionary[_bag.ID].Durable;
                _bag.Weight = FoodDictionary[_bag.ID].Weight;
                _bag.Name = FoodDictionary[_bag.ID].Name;
                _bag.Fresh = FoodDictionary[_bag.ID].Freshness; //添加新鲜属性
                break;
            case "Weapon":
                _bag.Durable = WeaponDictionary[_bag.ID].Durable;
                _bag.Clip = WeaponDictionary[_bag.ID].Clip;
                _bag.Weight = WeaponDictionary[_bag.ID].Weight;
                _bag.Name = WeaponDictionary[_bag.ID].Name;
                break;
            case "Armor":
                _bag.Durable = ArmorDictionary[_bag.ID].Durable;
                _bag.Weight = ArmorDictionary[_bag.ID].Weight;
                _bag.Name = ArmorDictionary[_bag.ID].Name;
                break;
            case "Tool":
                _bag.Durable = ToolDictionary[_bag.ID].Durable;
                _bag.Weight = ToolDictionary[_bag.ID].Weight;
                _bag.Name = ToolDictionary[_bag.ID].Name;
                break;
            case "Staff":
                _bag.Durable = StaffDictionary[_bag.ID].Durable;
                _bag.Weight = StaffDictionary[_bag.ID].Weight;
                _bag.Name = StaffDictionary[_bag.ID].Name;
                break;
        }
        return _bag;
    }
    //===========该方法用来清除快捷栏所有变化内容：重建（在更换快捷键状态下使用） 实际上是灰娃娃===========
    private void ClearShortCutObjects()
    {
        // Children are collected before any are destroyed. Because Destroy is deferred, the old
        // cells stay until the frame ends, and InitShortCutItem's SetSiblingIndex still puts the
        // six new ones at indices 0–5 ahead of them.
        List<GameObject> objs = new List<GameObject>();
        for (int i = 0; i < shortCutGrid.transform.childCount; i++)
        {
            objs.Add(shortCutGrid.transform.GetChild(i).gameObject);
        }
        foreach (GameObject obj in objs)
        {
            Destroy(obj);
        }
    }

    //Btn for Bag button user 摄像机模块
    public void OnBagbtnPressed()
    {
        // The UIGameDirector view is switched according to the old state, and the flag is flipped
        // afterwards.
        if (bagOpen)
        {
            UIGameDirector.mInstance.ToMainView();
        }
        else
        {
            UIGameDirector.mInstance.ToBagView();
        }
        bagOpen = !bagOpen;
        // Reopening always starts in bag mode, even if quick-bar edit mode was left on.
        // BagViewSkip then applies the tab chosen last.
        bagModle = BagModle.bag;
        if (bagOpen)
        {
            BagViewSkip();
        }
    }
    //===============UI更新操作===============

    //=====================Shortcut新增操作===================
    public void ShortCutToBag(GameObject obj)  //更改快捷为背包
    {
        ProtoData.BagItem _data = obj.GetComponent<BagItemPrefab>().curdata_bagitem;
        int index_list = MatchBagitemListIndex(_data.Index);
        int index_list_equipmeng = MatchEquipmentListIndex(_data.Index);
        obj_old = shortCutGrid.transform.GetChild(_data.ShortCut).gameObject;
        Destroy(obj_old);
        curShortCutArray[_data.ShortCut] = null;
        obj_target = Instantiate(bagItemPrefab_empty);
        InitChildForGrid(obj_target, shortCutGrid, BagItemPrefabType.shortCut, null, _data.ShortCut);
        // The map value tells which array the item's Index refers to: equipment for -1, bag for 1.
        // In either case ShortCut becomes 6 in both the array entry and the list entry.
        if (curShortCutMapArray[_data.ShortCut] == -1)
        {
            curEquipmentArray[_data.Index].ShortCut = 6;
            curEquipmentItemList[index_list_equipmeng].ShortCut = 6;  //===================op==
        }
        else if (curShortCutMapArray[_data.ShortCut] == 1)
        {

            curBagItemArray[_data.Index].ShortCut = 6;
            curBagItemList[index_list].ShortCut = 6;  //===================op==
        }
    }

    /// <summary>
    /// Called when a quick-bar slot is triggered; returns at once for null. curBagItem is pointed
    /// at the quick-bar data, which for bag items is the same object stored in the bag list, so the
    /// use and equip paths act on the real stack.
    /// </summary>
    public void UpdateShortCut(ProtoData.BagItem _data, BagItemPrefabType _type)  //更新快捷按键
    {
        if (_data == null)
        {
            return;
        }
        curBagItem = null;
        curEquipment = null;
        curShortCut = _data;
        curBagItemPrefabType = _type;
        curBagItem = curShortCut;
        // Anything other than a weapon, tool or armor is used at once through OnUseBtnPressed,
        // which takes the shortCut branch because the type was just set.
        if (curBagItem.Type != "Weapon" && curBagItem.Type != "Tool" && curBagItem.Type != "Armor")
        {
            OnUseBtnPressed();    //直接用了
        }
        else
        {
            // Only a quick-bar entry that still points at a bag item (map value 1) is equipped. An
            // entry that is already equipped (-1) does nothing here.
            if (curShortCutMapArray[_data.ShortCut] == 1)
            {
                BagToEquipment();
            }
        }
    }
    /// <summary>
    /// Empties one quick-bar slot: clears its data, replaces its cell with an empty one at the same
    /// sibling index, and sets the map value to 0.
    /// </summary>
    private void DestroyformShortCut(int index_shortcut)   //快捷栏初始化 函数值为预设的部分索引值
    {
        //清除快捷栏数据中的对象
        curShortCutArray[index_shortcut] = null;              //清除UI，重新构建格子
        obj_old = shortCutGrid.transform.GetChild(index_shortcut).gameObject;
        // DestroyImmediate takes the old cell out of the hierarchy at once, so the next GetChild
        // on this slot finds the new cell.
        DestroyImmediate(obj_old);
        GameObject obj_target = Instantiate(bagItemPrefab_empty);
        InitChildForGrid(obj_target, shortCutGrid, BagItemPrefabType.shortCut, null, index_shortcut); //构建空白
        // Clearing the selection type makes a later use-button press do nothing until another cell
        // is selected.
        curBagItemPrefabType = BagItemPrefabType.none;  //清除状态
        curShortCutMapArray[index_shortcut] = 0;

    }

    /// <summary>
    /// Points the quick-bar cell's own data at an equipment slot once its item is equipped.
    /// ShortCutToBag later reads that Index against curEquipmentArray because the map holds -1.
    /// </summary>
    private void ChangeShortCutItemIndex(int index, int shortcut)
    {//===========修改快捷栏引索=============
        obj_old = shortCutGrid.transform.GetChild(shortcut).gameObject;
        obj_old.GetComponent<BagItemPrefab>().curdata_bagitem.Index = index;
    }

    //=======================================================

    public void OnShortCutEditBtnPressed()//两种模式切换
    {
        // Switches between the two modes; any other bagModle value leaves the view as it is.
        if (bagModle == BagModle.bag)
        {
            ViewToShortCutEditModel();
        }
        else if (bagModle == BagModle.shortedit)
        {
            ViewToBagModle();
        }
    }

    /// <summary>
    /// In edit mode, puts a bag item on quick-bar slot index_empty and replaces whatever cell is
    /// there. The list entry's ShortCut is set, and the slot holds that same list object with map
    /// value 1.
    /// </summary>
    public void BagToShortCut(GameObject obj, int index_empty) //经过编辑水平 bag--shortcut
    {
        ProtoData.BagItem _data = obj.GetComponent<BagItemPrefab>().curdata_bagitem;
        // An item already on another quick-bar slot is moved. The old slot is cleared and gets
        // an empty cell at once, so GetChild(index_empty) below finds the right cell.
        if (_data.ShortCut != index_empty && _data.ShortCut < shortCut_MAX)
        {
            curShortCutArray[_data.ShortCut] = null; //清除
            curShortCutMapArray[_data.ShortCut] = 0;
            GameObject obj_old = shortCutGrid.transform.GetChild(_data.ShortCut).gameObject;
            DestroyImmediate(obj_old);
            obj_target = Instantiate(bagItemPrefab_empty);
            InitChildForGrid(obj_target, shortCutGrid, BagItemPrefabType.shortCut, null, _data.ShortCut);
        }
        // The deferred Destroy here is enough, because InitChildForGrid moves the new cell to
        // index_empty ahead of the old one.
        obj_old = shortCutGrid.transform.GetChild(index_empty).gameObject;
        Destroy(obj_old);
        int index = -1;
        index = MatchBagitemListIndex(_data.Index);
        curBagItemList[index].ShortCut = index_empty;  //动态连结减少复杂性
        curShortCutArray[index_empty] = curBagItemList[index];
        obj_path = "Prefabs/UI/Toggle/BagItem/" + _data.Type + "/" + _data.Name;
        obj_target = Instantiate(Resources.Load(obj_path, typeof(GameObject))) as GameObject;
        InitChildForGrid(obj_target, shortCutGrid, BagItemPrefabType.shortCut, curShortCutArray[index_empty], index_empty);
        curShortCutMapArray[index_empty] = 1;
    }
    //===============添加道具新增操作===============
    public void GetProps(ProtoData.BagItem _data, int _shortCut = 6) //只有一个参数：新增专用
    {
        int index = -1;
        int index_list = -1;
        int lose_record = 0;
        bool type_decide = false;
        int num_need = _data.Number;
        for (int i = 0; i < bagitemGridNumber; i++) //查找 char_bag 数据中有没有存放位置相同类型的物品  看灰娃娃有没有空的
        {
            if (curBagItemArray[i] == null)
            {
                index = i;
                break;
            }
        }
        for (int i = 0; i < curBagItemList.Count; i++)
        {
            // Weapons and tools always take a new slot, so each one stays a separate entry.
            if (_data.Type == "Weapon" || _data.Type == "Tool")
            {
                type_decide = false;
                break;
            }
            if (curBagItemList[i].ID == _data.ID && _data.Type != "Food")
            {
                index = curBagItemList[i].Index;
                index_list = i;
                type_decide = true;
                break;
            }
            else if (curBagItemList[i].ID == _data.ID && _data.Type == "Food")
            {
                // Same freshness rule as CheckGetPropsStauts: both values must be above 60, or
                // both below it.
                if ((curBagItemList[i].Fresh - 60) * (_data.Fresh - 60) > 0)
                {
                    index = curBagItemList[i].Index; //确定出索引
                    index_list = i;
                    type_decide = true;
                    break;
                }
                else
                {
                    lose_record++;
                }
            }
            if (lose_record == 1 && i == curBagItemList.Count - 1) //expecial for food 没配货 初始化
            {
                type_decide = false;
                lose_record = 0;
                break;
            }
        }
        if (type_decide)
        {
            // A stack only gains count. The existing cell's number text is refreshed from its own
            // data instead of rebuilding the cell.
            curBagItemList[index_list].Number += num_need; //加数量
            GameObject obj_change = bagItemGrid.transform.GetChild(index).gameObject;
            BagItemPrefab script_change = obj_change.GetComponent<BagItemPrefab>();
            script_change.numberT.text = script_change.curdata_bagitem.Number.ToString();
            script_change.numberT.gameObject.SetActive(true);
        }
        else
        {
            if (index == -1)
            {
                index = curBagItemList.Count; //如果索引还是-1 就存放在新的地方，那么超过背包就会增加数量
            }
            // A full bag drops the item into the scene and also frees the quick-bar slot it was
            // meant for. No pickup notice is shown.
            if (index >= bagitemGridNumber)
            {
                // When the bag is full the item is dropped into the scene and leaves the
                // quick-bar slot it was given.
                if (_shortCut < shortCut_MAX)
                {
                    DestroyformShortCut(_shortCut);
                }
                ThorwEventNoticeToScene(_data);
                return;
            }
            // Index and ShortCut are always overwritten here, so any values the caller put in them
            // are replaced.
            _data.ShortCut = 6; //不在快捷栏中
            _data.Index = index;
            if (_shortCut < shortCut_MAX) //仅仅指快捷栏
            {
                _data.ShortCut = _shortCut;
                curShortCutArray[_shortCut] = _data;
                curShortCutMapArray[_shortCut] = 1;
                // The quick-bar cell is not rebuilt. Only its data's Index is pointed at the new
                // bag slot.
                obj_old = shortCutGrid.transform.GetChild(_shortCut).gameObject;
                obj_old.GetComponent<BagItemPrefab>().curdata_bagitem.Index = _data.Index;
            }
            obj_old = bagItemGrid.transform.GetChild(index).gameObject;
            // Freed at once so the new cell takes this sibling index.
            DestroyImmediate(obj_old);
            curBagItemArray[index] = _data;
            curBagItemList.Add(_data);
            obj_path = "Prefabs/UI/Toggle/BagItem/" + _data.Type + "/" + _data.Name;
            obj_target = Instantiate(Resources.Load(obj_path, typeof(GameObject))) as GameObject;
            InitChildForGrid(obj_target, bagItemGrid, BagItemPrefabType.bagItem, _data, _data.Index);//index==curbagItemlist.count-1
        }
        // The pickup notice is localized string 20014 with the item's name filled into its
        // placeholder. The handbook is refreshed after it.
        string notice = LanguageSeting.GetString(20014);
        UIGameDirector.mInstance.SystemNotice(string.Format(notice, LanguageSeting.GetName(_data.ID)));
        UIHandbookDirector.mInstance.RefreshHandbook();
    }

    /// <summary>
    /// Handles selection of a bag or quick-bar cell. The intro panel is refilled and the throw
    /// button enabled before the null check, so an empty cell clears the intro and leaves throwing
    /// enabled.
    /// </summary>
    public void UpdateBagitem(ProtoData.BagItem _data, BagItemPrefabType _type)//更新视图  视图函数：开启该函数之前取得数据信息，上传给介绍版块
    {
        curEquipment = null;
        curShortCut = null;
        curBagItem = _data;
        curBagItemPrefabType = _type;
        UpdateBagitemIntro();
        ThrowBtn.gameObject.SetActive(true);
        ThrowBtn_mask.SetActive(false); //解除遮罩
        ThrowBtn.interactable = true;
        if (curBagItem == null) { return; }
        // Staff items, and the item with ID 500401, keep the use button disabled and masked.
        if (curBagItem.Type == "Staff")
        {
            useBtn.interactable = false;
            mask_useBtn.SetActive(true);
        }
        else
        {
            useBtn.interactable = true;
            mask_useBtn.SetActive(false);
        }
        if (curBagItem.ID == "500401")
        {
            useBtn.interactable = false;
            mask_useBtn.SetActive(true);
        }
        // Weapons, tools and armor get the equip action; everything else gets the use action.
        if (curBagItem.Type == "Weapon" || curBagItem.Type == "Tool" || curBagItem.Type == "Armor")
        {
            UpdateEquipBtnMethod_Equip(); //更新按钮方式
        }
        else
        {
            UpdateEquipBtnMethod_Use();
        }
    }
    /// <summary>
    /// RemoveAllListeners runs first, so a use-button press only ever runs the action bound last.
    /// String 1030 is the equip label.
    /// </summary>
    private void UpdateEquipBtnMethod_Equip()
    {
        useT.text = LanguageSeting.GetString(1030);
        useBtn.onClick.RemoveAllListeners();
        useBtn.onClick.AddListener(() =>
        {
            BagToEquipment();
        });
    }
    private void UpdateEquipBtnMethod_Use()
    {
        // String 1017 is the use label. ClearCurItemInfo, ThrowFormBag and IntroUIClear set the
        // button text back to this label.
        useT.text = LanguageSeting.GetString(1017);
        useBtn.onClick.RemoveAllListeners();
        useBtn.onClick.AddListener(() =>
        {
            OnUseBtnPressed();
        });
    }
    /// <summary>
    /// Moves one unit of the selected bag item into its equipment slot. Callers only reach here for
    /// Weapon, Tool or Armor. Any item already in that slot goes back to the bag through GetProps,
    /// then attributes, capacity and the quick bar are refreshed.
    /// </summary>
    private void BagToEquipment() //背包放到装备栏  
    {
        // Equipping is refused under water or while crawling, with tip string 20015.
        if (m_characterMotor.UnderWater || m_characterMotor.inCrawlDown)
        {
            UIGameDirector.mInstance.ActiveTipInGame(LanguageSeting.GetString(20015));
            return;
        }
        if (curBagItem == null)
        {
            return;
        }
        ProtoData.EquipmentItem data = new ProtoData.EquipmentItem();
        ProtoData.EquipmentItem data_change = new ProtoData.EquipmentItem();//原装备信息
        ProtoData.BagItem data_bag = new ProtoData.BagItem();
        data_bag = curBagItem;
        int index = curBagItem.Index;
        int index_list = -1;
        int index_list_bag = -1;
        int ShortCutIndex;
        int spawn_index = -1;
        if (curBagItem.Type == "Weapon" || curBagItem.Type == "Tool") { spawn_index = 7; }
        if (curBagItem.Type == "Armor") { spawn_index = ArmorDictionary[curBagItem.ID].Location; }
        // Looked up before the new item is added, so it still points at the item being replaced.
        // The new item is appended at the end of the list, so this position stays valid for the
        // RemoveAt further down.
        index_list = MatchEquipmentListIndex(spawn_index);
        index_list_bag = MatchBagitemListIndex(index);
        ShortCutIndex = curBagItem.ShortCut;
        data_change = curEquipmentArray[spawn_index];
        data.Index = spawn_index;
        //---------唯一身份5个参数确定
        data.ID = data_bag.ID;
        data.Name = data_bag.Name;
        data.Type = data_bag.Type;
        data.Durable = data_bag.Durable;
        data.Clip = data_bag.Clip;
        //----------新附加参数--------
        data.Weight = data_bag.Weight;
        data.ShortCut = ShortCutIndex;  //更新数据中是否装备在快捷栏中
        //replace 装备栏更新
        obj_old = spawns_equepment[spawn_index].transform.GetChild(0).gameObject;
        Destroy(obj_old);
        obj_path = "Prefabs/UI/Toggle/BagItem/" + data_bag.Type + "/" + data_bag.Name;
        obj_target = Instantiate(Resources.Load(obj_path, typeof(GameObject))) as GameObject;
        InitChildForFixedPosition(obj_target, spawns_equepment[spawn_index], data, 0.75f);
        curEquipmentItemList.Add(data);  //存储器更新 ＝＝＝＝＝＝＝＝＝＝＝＝＝＝
        curEquipmentArray[spawn_index] = data;
        // A quick-bar binding moves with the item: the map becomes -1 and the cell's data is
        // re-pointed at the equipment slot.
        if (ShortCutIndex < shortCut_MAX)
        {
            curShortCutMapArray[ShortCutIndex] = -1;
            ChangeShortCutItemIndex(spawn_index, ShortCutIndex);
        }

        // data_bag is the same object as curBagItem. With one unit left the slot is emptied;
        // otherwise its count drops by one and the cell is rebuilt.
        if (curBagItem.Number == 1)//背包更新形式
        {
            data_bag = null;
            curBagItemArray[index] = null;
            curBagItemList.RemoveAt(index_list_bag);
            obj_target = Instantiate(bagItemPrefab_empty);
        }
        else
        {
            data_bag.Number -= 1;
            curBagItemArray[index] = data_bag;
            curBagItemList[index_list_bag] = data_bag;
            obj_path = "Prefabs/UI/Toggle/BagItem/" + data_bag.Type + "/" + data_bag.Name;
            obj_target = Instantiate(Resources.Load(obj_path, typeof(GameObject))) as GameObject;
        }
        curBagItem = null; //有-1 的不能变
        // The old cell goes at once, so a swapped-out item put into a later slot below finds its
        // cell at its own sibling index.
        obj_old = bagItemGrid.transform.GetChild(index).gameObject;
        DestroyImmediate(obj_old);
        InitChildForGrid(obj_target, bagItemGrid, BagItemPrefabType.bagItem, data_bag, index);  //更新形式 
        // The replaced item becomes a one-unit BagItem with Fresh 999. It keeps its quick-bar slot
        // when it had one, and GetProps drops it into the scene if the bag is full.
        if (index_list != -1)
        {
            ProtoData.BagItem data_change_bag = new ProtoData.BagItem();
            data_change_bag.Index = -1;
            data_change_bag.ID = data_change.ID;
            data_change_bag.Name = data_change.Name;
            data_change_bag.ShortCut = -1;
            data_change_bag.Type = data_change.Type;
            data_change_bag.Number = 1;
            data_change_bag.Durable = data_change.Durable;
            data_change_bag.Clip = data_change.Clip;
            data_change_bag.Fresh = 999; //==========new==
            data_change_bag.Weight = data_change.Weight;
            if (data_change.ShortCut != 6)
            {
                GetProps(data_change_bag, data_change.ShortCut);
            }
            else
            {
                GetProps(data_change_bag);
            }
            curEquipmentItemList.RemoveAt(index_list);
        }
        // Weapons and tools also update the first-person view. In both branches the old item's
        // attributes are unloaded before the new one's are loaded.
        if (data.Type == "Weapon" || data.Type == "Tool")
        {
            PlayerInfo.mInstance.AttachFPSItemView(data);
            if (data_change != null)
            {
                AttributesManager.mInstance.PlayerEquipUnload(int.Parse(data_change.ID));
            }
            AttributesManager.mInstance.PlayerEquipLoad(int.Parse(data.ID));
        }
        if (data.Type == "Armor")
        {
            if (data_change != null)
            {
                AttributesManager.mInstance.PlayerEquipUnload(int.Parse(data_change.ID));
            }
            AttributesManager.mInstance.PlayerEquipLoad(int.Parse(data.ID));
        }
        // Capacity is checked against its old value, and the bag grid is rebuilt only if it
        // changed. Example: replacing Capacity 5 armor with Capacity 8 armor takes 15 slots to 18.
        int gridNumber_old = bagitemGridNumber;
        CheckBagCapacity(); //每次装备变化都检查背包大小
        if (gridNumber_old != bagitemGridNumber)
        {
            ClearBagItem();
            InitBagItem();
        }
        // The whole quick bar is rebuilt from curShortCutArray, because both the equipped item and
        // the returned item may have moved slots.
        ClearShortCutObjects();  //这个是对的//情况快捷栏 背包变化的情况
        InitShortCutItem();
        ClearBagIntro(); //清除介绍
        // Any equip other than ID 500605 hides the single torch icon, including armor equips.
        if (data.ID == "500605")//特殊道具 :火把
        {
            UIGameDirector.mInstance.ShowUISingleIcon_Torch();
        }
        else
        {
            UIGameDirector.mInstance.UnshowUISingleIcon_Torch();
        }
    }
    //===============================================
    private void UpdateBagitemIntro() //介绍从背包中获取信息
    {
        string it = string.Empty;
        string it_name = string.Empty;
        string col_att = string.Empty;
        if (curBagItem == null)
        {
            introBagItemT.text = it;
            introBagItemNameT.text = it_name;
            colorAttributeT.text = col_att;
            return;
        }
        string str_health = LanguageSeting.GetString(20016);
        string str_immun = LanguageSeting.GetString(20017);
        string str_hungry = LanguageSeting.GetString(20018);
        string str_thirsty = LanguageSeting.GetString(20019);
        string str_fresh = LanguageSeting.GetString(20020);
        switch (curBagItem.Type)
        {
            case "Drug":
                it_name = LanguageSeting.GetName(curBagItem.ID);
                it = LanguageSeting.GetIntro(curBagItem.ID);
                col_att += str_health + ":      " + "<color=#CB1E42FF>" + DrugDictionary[curBagItem.ID].Health + "</color>" + "\n\n";
                col_att += str_immun + ":    " + "<color=#A7CA41FF>" + DrugDictionary[curBagItem.ID].Immunity + "</color>";
                break;
            case "Food":
                it_name = LanguageSeting.GetName(curBagItem.ID);
                it = LanguageSeting.GetIntro(curBagItem.ID);
                // SideEffect is stored as a string and must parse as an int. Only a negative value
                // adds the immunity line.
                int SideEffect = int.Parse(FoodDictionary[curBagItem.ID].SideEffect);
                if (SideEffect < 0)
                {
                    col_att += str_immun + ":    " + "<color=#A7CA41FF>" + SideEffect + "</color>" + "\n\n";
                }
                col_att += str_hungry + ":      " + "<color=#D17D31FF>" + FoodDictionary[curBagItem.ID].Hunger + "</color>" + "\n\n";
                col_att += str_thirsty + ":   " + "<color=#00BFC8FF>" + FoodDictionary[curBagItem.ID].Thirst + "</color>" + "\n\n";
                // Freshness below 60 appends the stale warning to the description. The same
                // threshold makes AttributeTransfer_BagItemUse apply a debuff.
                if (curBagItem.Fresh < 60) //由于存在zip ＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝
                {
                    it += "<color=#FF0000FF>" + "\n\t+" + str_fresh + "</color>";
                }
                break;
            case "Weapon":
                it_name = LanguageSeting.GetName(curBagItem.ID);
                it = LanguageSeting.GetIntro(curBagItem.ID);
                break;
            case "Armor":
                it_name = LanguageSeting.GetName(curBagItem.ID);
                it = LanguageSeting.GetIntro(curBagItem.ID);
                break;
            case "Tool":
                it_name = LanguageSeting.GetName(curBagItem.ID);
                it = LanguageSeting.GetIntro(curBagItem.ID);
                break;
            case "Staff":
                it_name = LanguageSeting.GetName(curBagItem.ID);
                it = LanguageSeting.GetIntro(curBagItem.ID);
                break;
            default:
                it = string.Empty;
                break;
        }
        colorAttributeT.text = col_att;
        introBagItemT.text = it;
        introBagItemNameT.text = it_name;
        // Resets the description scroll to the top for each new selection.
        bagIntroScrollRect.normalizedPosition = Vector2.one; //滚动条复位
    }
    string[] ParseIntro(string s) //parse intro
    {
        return s.Split('^');
    }
    //==============UseBtn函数==========
    public void OnUseBtnPressed()
    {

        // Dispatches on what was selected last. Equipment does nothing here, because its button is
        // bound to EquipmentToBag instead.
        switch (curBagItemPrefabType)
        {
            case BagItemPrefabType.bagItem:
                if (curBagItem == null) { return; }
                UseMethod_Bagitem();
                break;
            case BagItemPrefabType.equipment:
                break;
            case BagItemPrefabType.shortCut:
                UserMethod_ShortCut();
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Consumes one unit of curBagItem, applies its effects, then rebuilds or empties the slot.
    /// Staff and Seed items cannot be used.
    /// </summary>
    private void UseMethod_Bagitem()
    {
        if (curBagItem.Type == "Staff" || curBagItem.Type == "Seed")
            return;
        //save data
        string ID_save = curBagItem.ID;
        int index_save = curBagItem.Index;
        int index_list_save = -1;
        string type_save = curBagItem.Type;
        index_list_save = MatchBagitemListIndex(index_save);
        int number_save = curBagItem.Number - 1;
        //remove data
        ProtoData.BagItem data_left = new ProtoData.BagItem();
        obj_old = bagItemGrid.transform.GetChild(index_save).gameObject;
        DestroyImmediate(obj_old);
        // Effects are applied while the list entry still exists, before any removal below.
        AttributeTransfer_BagItemUse(curBagItemList[index_list_save]);
        bool is_open = false;
        // The last unit empties the slot and its quick-bar slot.
        if (number_save == 0) //数量为0的格子直接删除
        {
            if (curBagItem.ShortCut < shortCut_MAX)
            {
                DestroyformShortCut(curBagItem.ShortCut);
            }
            data_left = null;
            curBagItem = null;
            curBagItemList.RemoveAt(index_list_save);
            curBagItemArray[index_save] = null;
            obj_target = Instantiate(bagItemPrefab_empty); //这里是可指定的位置  也可预设
            is_open = false;
        }
        else
        {
            // data_left is the same stored object, so the count drop reaches the list and array
            // without reassigning them.
            data_left = curBagItem;
            data_left.Number = number_save;
            obj_path = "Prefabs/UI/Toggle/BagItem/" + curBagItem.Type + "/" + curBagItem.Name;
            obj_target = Instantiate(Resources.Load(obj_path, typeof(GameObject))) as GameObject;
            curBagItem = null;
            is_open = true;
        }
        InitChildForGrid(obj_target, bagItemGrid, BagItemPrefabType.bagItem, data_left, index_save);
        ClearBagIntro(); //清除介绍
        // A stack that still has units is selected again by turning its rebuilt cell's Toggle back
        // on.
        if (is_open)
        {
            bagItemGrid.transform.GetChild(index_save).GetComponent<Toggle>().isOn = true;
        }
        // Using one of these four IDs adds one unit of the paired item through GetProps, which may
        // drop it into the scene if the bag is full.
        switch (ID_save)
        {
            case "200403":
                ProtoData.BagItem data = CreateBagItemByID("500607");
                GetProps(data);
                break;
            case "200404":
                data = CreateBagItemByID("500301");
                GetProps(data);
                break;
            case "200405":
                data = CreateBagItemByID("500607");
                GetProps(data);
                break;
            case "200406":
                data = CreateBagItemByID("500301");
                GetProps(data);
                break;
            default:
                break;
        }
        // Food plays a sound picked by the table's SoundType: 1 for eating, 2 for drinking, and
        // none for any other value.
        if (type_save == "Food")
        {
            int SoundType = FoodDictionary[ID_save].SoundType;
            switch (SoundType)
            {
                case 1:
                    UIAudioManager.mInstance.EatFoodSound();
                    break;
                case 2:
                    UIAudioManager.mInstance.DrinkWaterSound();
                    break;
                default:
                    break;
            }

        }

    }
    //================== 人物属性 行为=======
    private void AttributeTransfer_BagItemUse(ProtoData.BagItem _data)
    {
        if (_data.Type == "Food") //count for thrist and hungry
        {
            AttributesManager.mInstance.OnFoodUse(FoodDictionary[_data.ID].Thirst, FoodDictionary[_data.ID].Hunger, int.Parse(FoodDictionary[_data.ID].SideEffect));
            if (_data.Fresh < 60)
            {
                m_debuffControl.StalenessFood();
            }
        }
        else if (_data.Type == "Drug")
        {
            AttributeTransfer_BagItemUser_DrugDebuff(DrugDictionary[_data.ID].Effect);
            AttributesManager.mInstance.OnDrugUse(DrugDictionary[_data.ID].Health, DrugDictionary[_data.ID].Immunity);
        }
    }
    /// <summary>
    /// Reads Effect one digit per character; codes has room for five. Codes are then handled in
    /// order until a 0: 1 removes all debuffs, 2 fractures, 3 bleeding, 4 disease. Example: "32"
    /// removes bleeding, then fracture. A non-digit character makes int.Parse throw.
    /// </summary>
    private void AttributeTransfer_BagItemUser_DrugDebuff(string num_debuff)
    {
        int[] codes = new int[5];
        int code_count = 0;
        foreach (char c in num_debuff)
        {
            if (c == '\0') break;
            codes[code_count++] = int.Parse(c.ToString());
        }
        for (int i = 0; i < code_count; i++)
        {
            if (codes[i] == 0) break;
            if (codes[i] == 1)
            {
                m_debuffControl.AllRemoveDebuff();
            }
            if (codes[i] == 2)
            {
                m_debuffControl.FractureDamageRemove();
            }
            if (codes[i] == 3)
            {
                m_debuffControl.BleedDamageRemove();
            }
            if (codes[i] == 4)
            {
                m_debuffControl.DiseaseDamageRemove();
            }
        }
    }
    //快捷栏使用
    private void UserMethod_ShortCut()
    {
        // Quick-bar use takes the same path as a bag use, acting on the curBagItem set in
        // UpdateShortCut.
        mInstance.UseMethod_Bagitem();
    }
    //særs效栏更新专用方法*******
    public bool CheckExchageBagItemStatus(string id)
    {
        bool res = false;
        int index_list = -1;
        int index_list_dataItem = -1;
        ProtoData.BagItem data = new ProtoData.BagItem();
        for (int i = 0; i < curBagItemList.Count; i++)
        {
            if (curBagItemList[i].ID == id)
            {
                res = true;
                index_list_dataItem = i;//定位curbag
                index_list = curBagItemList[i].Index;
                data = curBagItemList[i];
                break;
            }
        }
        if (!res)
        {
            return false;
        }
        else
        {
            return true;
        }
    }
    //==============扔掉物品相关=======
    public void ThorwEventNoticeToScene(ProtoData.BagItem data) //物品扔到场景中来
    {
        SceneItemType sceneItemType;
        switch (data.Type)
        {
            case "Drug":
                sceneItemType = SceneItemType.drug;
                break;
            case "Food":
                sceneItemType = SceneItemType.food;
                break;
            case "Weapon":
                sceneItemType = SceneItemType.weapon;
                break;
            case "Armor":
                sceneItemType = SceneItemType.armor;
                break;
            case "Tool":
                sceneItemType = SceneItemType.tool;
                break;
            case "Staff":
                sceneItemType = SceneItemType.staff;
                break;
            case "Seed":
                sceneItemType = SceneItemType.seed;
                break;
            default:
                sceneItemType = SceneItemType.other;
                break;
        }
        SceneItemThrowout.mInstance.ItemThrow(int.Parse(data.ID), sceneItemType, data.Number, data);//传来的是背包的类型
    }
    /// <summary>
    /// Removes _number units from a bag stack and, if toscene is true, also drops them into the
    /// scene. A stack with more units than that keeps the rest; otherwise the slot and its
    /// quick-bar slot are cleared.
    /// </summary>
    public void ThrowFormBag(ProtoData.BagItem data_throw, int _number, bool toscene)
    {
        int index = -1;
        int index_list = -1;
        bool is_open = false;
        index = data_throw.Index;
        index_list = MatchBagitemListIndex(index);
        if (toscene)
        {
            // Only the units taken from the stack go to the scene.
            ProtoData.BagItem data_scene = GameDataKit.DeepCopy<ProtoData.BagItem>(data_throw);
            data_scene.Number = Mathf.Min(_number, data_throw.Number);
            ThorwEventNoticeToScene(data_scene);
        }
        obj_old = bagItemGrid.transform.GetChild(index).gameObject;
        DestroyImmediate(obj_old);
        // Example: a stack of 5 with _number 1 leaves 4 and the rebuilt cell. With _number 5 or
        // more, the slot becomes empty.
        if (data_throw.Number <= _number) //当扔出内容大于或等于实际内容
        {
            if (data_throw.ShortCut < shortCut_MAX)  //清除快捷栏
            {
                DestroyformShortCut(data_throw.ShortCut);
            }
            curBagItemArray[index] = null;
            curBagItemList.RemoveAt(index_list);
            curBagItem = null;
            obj_target = Instantiate(bagItemPrefab_empty);
            data_throw = null;
        }
        else
        {
            data_throw.Number -= _number;//resolve times
            curBagItemArray[index] = data_throw;
            curBagItemList[index_list] = data_throw;
            is_open = true;
            obj_path = "Prefabs/UI/Toggle/BagItem/" + data_throw.Type + "/" + data_throw.Name;
            obj_target = Instantiate(Resources.Load(obj_path, typeof(GameObject))) as GameObject;
        }
        InitChildForGrid(obj_target, bagItemGrid, BagItemPrefabType.bagItem, data_throw, index);
        ClearBagIntro(); //清除介绍
        // The use button goes back to its plain use label and is enabled again.
        useT.text = LanguageSeting.GetString(1017);
        useBtn.interactable = true;
        mask_useBtn.SetActive(false);
        if (is_open && bagModle == BagModle.bag)
        {
            // A stack that is only partly thrown stays selected in the bag view, so the player can
            // throw again straight away; in the locker's mode selecting it would move another unit.
            bagItemGrid.transform.GetChild(index).GetComponent<Toggle>().isOn = true;
        }

    }
    //==================
    private void ClearBagIntro() //清楚物品介绍
    {
        // Clears only the three intro texts; the buttons are left as they are.
        colorAttributeT.text = string.Empty; //属性清除
        introBagItemT.text = string.Empty;
        introBagItemNameT.text = string.Empty;
    }
    private void ClearCurItemInfo()
    {
        // Drops the selection and restores the use button's label, state and mask, without
        // touching the intro texts.
        curBagItem = null;
        useT.text = LanguageSeting.GetString(1017);
        useBtn.interactable = true;
        mask_useBtn.SetActive(false);
    }

    public void IntroUIClear()//介绍板块清除
    {
        // Restores both buttons to their enabled, unmasked state and clears the intro texts. The
        // selection itself is not cleared.
        useBtn.interactable = true; //按钮更新
        useT.text = LanguageSeting.GetString(1017);
        mask_useBtn.SetActive(false);
        ThrowBtn_mask.SetActive(false);
        ThrowBtn.interactable = true;
        ClearBagIntro();//清除属性显示
    }
    //==================装备栏相关操作========================

    public void UpdateEquipmentItem(ProtoData.EquipmentItem _equipmentitem, BagItemPrefabType _type) //视图初始化应该在这里~
    {
        // Handles selection of an equipment cell. Throwing is masked and disabled, and the use
        // button becomes the unload action.
        curBagItem = null;
        curShortCut = null;
        useBtn.interactable = true;
        mask_useBtn.SetActive(false);
        //装备栏加遮罩 禁用丢弃功能：不允许玩家扔掉装备
        ThrowBtn_mask.SetActive(true);
        ThrowBtn.interactable = false; //不允许丢弃装备
        curEquipment = _equipmentitem;
        curBagItemPrefabType = _type;
        UpdateEquipBtnMethod_Unload();
        UpdateEquipmentIntro();
    }
    private void UpdateEquipmentIntro() //更新装备栏中物品信息介绍
    {
        // The intro texts are shared with bag items, so they are cleared first; name and
        // description then come from LanguageSeting by ID.
        ClearBagIntro(); //由于位置交织，因此需要刷新背包的intro
        string it = string.Empty;
        if (curEquipment == null) { introBagItemT.text = it; return; }
        switch (curEquipment.Type)
        {
            case "Drug":
                break;
            case "Food":
                break;
            case "Weapon":
                it = WeaponDictionary[curEquipment.ID].Name;
                break;
            case "Armor":
                it = ArmorDictionary[curEquipment.ID].Name;
                break;
            case "Tool":
                break;
            case "Seed":
                break;
            case "Staff":
                break;
            default:
                it = string.Empty;
                break;
        }
        introBagItemNameT.text = LanguageSeting.GetName(curEquipment.ID);
        introBagItemT.text = LanguageSeting.GetIntro(curEquipment.ID);
    }
    private void ClearEquipmentIntro() //清楚背包物品介绍
    {
        introBagItemT.text = string.Empty;
    }
    private void UpdateEquipBtnMethod_Unload()
    {
        // String 1031 is the unload label. The button is bound only to EquipmentToBag.
        useT.text = LanguageSeting.GetString(1031);
        useBtn.onClick.RemoveAllListeners();
        useBtn.onClick.AddListener(() =>
        {
            EquipmentToBag();
        });
    }
    /// <summary>
    /// Removes the hand-held item, Weapon or Tool only, from equipment entirely without returning
    /// it to the bag. It also clears its quick-bar slot, unloads its attributes and hides the torch
    /// icon for ID 500605.
    /// </summary>
    public void DestroyFormHangHeld(ProtoData.EquipmentItem _data) //只针对与手持武器摧毁，摧毁快捷同理
    {
        if (_data == null) { return; }
        if (_data.Type != "Weapon" && _data.Type != "Tool") { return; }
        int index = _data.Index;
        int index_list = -1;
        index_list = MatchEquipmentListIndex(index);
        curEquipmentArray[index] = null;
        curEquipmentItemList.RemoveAt(index_list);
        obj_old = spawns_equepment[index].transform.GetChild(0).gameObject;      // 将物品协程设置，通过索引找！
        DestroyImmediate(obj_old);
        obj_target = Instantiate(bagItemPrefab_empty);
        InitChildForFixedPosition(obj_target, spawns_equepment[index], null, 0.75f);
        if (_data.ShortCut < shortCut_MAX)
        {
            DestroyformShortCut(_data.ShortCut); //清除快捷内容代码正常且重要
        }
        AttributesManager.mInstance.PlayerEquipUnload(int.Parse(_data.ID));
        if (_data.ID == "500605")
        {
            UIGameDirector.mInstance.UnshowUISingleIcon_Torch();
        }
        curEquipment = null;
    }

    /// <summary>
    /// Unequips the item passed in, or curEquipment when none is passed, and returns it to the bag
    /// as one unit with Fresh 999 through GetProps. If the bag is full, GetProps drops it into the
    /// scene.
    /// </summary>
    public void EquipmentToBag(ProtoData.EquipmentItem equipment = null) //脱掉装备
    {
        if (equipment != null)
        {
            curEquipment = equipment;
        }
        if (curEquipment == null) { return; }
        int shortcut = 0;
        shortcut = curEquipment.ShortCut;
        ProtoData.BagItem data_bag = new ProtoData.BagItem();
        //--------赋值操作 数据还在 ------
        data_bag.ID = curEquipment.ID;
        data_bag.Name = curEquipment.Name;
        data_bag.Type = curEquipment.Type;
        data_bag.Number = 1;
        data_bag.Durable = curEquipment.Durable;
        data_bag.Clip = curEquipment.Clip;
        data_bag.Fresh = 999;
        //----------新参数
        data_bag.Weight = curEquipment.Weight;
        int index = curEquipment.Index;
        obj_old = spawns_equepment[index].transform.GetChild(0).gameObject;
        DestroyImmediate(obj_old);
        obj_target = Instantiate(bagItemPrefab_empty);
        InitChildForFixedPosition(obj_target, spawns_equepment[index], null, 0.75f);
        // Removal is by reference, so no list position is needed.
        curEquipmentItemList.Remove(curEquipment);//incase for 下标越界
        curEquipmentArray[curEquipment.Index] = null;
        curEquipment = null;
        // Setting the map back to 1 before GetProps makes the quick-bar slot refer to a bag item
        // again. GetProps then re-points the slot's data at the new bag slot.
        if (shortcut < shortCut_MAX)
        {
            curShortCutMapArray[shortcut] = 1;
            GetProps(data_bag, shortcut);
        }
        else
        {
            GetProps(data_bag);
        }
        //----------------
        if (data_bag.Type == "Weapon" || data_bag.Type == "Tool")
        {
            PlayerInfo.mInstance.AttachFPSItemView(null);
            AttributesManager.mInstance.PlayerEquipUnload(int.Parse(data_bag.ID));
        }
        // Unequipping armor always recomputes capacity and rebuilds the bag grid. ClearBagItem
        // throws out any stacks beyond the smaller limit.
        if (data_bag.Type == "Armor")
        {
            CheckBagCapacity(); //检查背包大小==脱掉衣服
            ClearBagItem();
            InitBagItem();
            AttributesManager.mInstance.PlayerEquipUnload(int.Parse(data_bag.ID));
        }
        if (data_bag.ID == "500605")
        {
            UIGameDirector.mInstance.UnshowUISingleIcon_Torch();
        }
        ClearEquipmentIntro();
        IntroUIClear();
    }
    /// <summary>
    /// Replaces the stored data of an equipped item, found by its slot, and refreshes the
    /// durability fill on its equipment cell and, if it has one, its quick-bar cell.
    /// </summary>
    public void UpdateEquipmentArribute(ProtoData.EquipmentItem _data)//更新装备物品属性信息：d点，装备数值
    {
        int index = _data.Index;
        int index_list = MatchEquipmentListIndex(index);
        curEquipmentArray[index] = _data;
        curEquipmentItemList[index_list] = _data;
        spawns_equepment[index].transform.GetChild(0).GetComponent<BagItemPrefab>().curdata_equipment = _data;
        spawns_equepment[index].transform.GetChild(0).GetComponent<BagItemPrefab>().UpDateDurableImageAmount(_data.Durable, _data.Type, _data.ID);
        int shortCut = curEquipmentArray[_data.Index].ShortCut;
        if (shortCut < shortCut_MAX)
        {
            shortCutGrid.transform.GetChild(shortCut).GetComponent<BagItemPrefab>().UpDateDurableImageAmount(_data.Durable, _data.Type, _data.ID);
        }
        if (_data.ID == "500605")
        {
            // For ID 500605, the table Durable serves as the maximum. Example: durability 30 with
            // a table value of 120 sends 30 and 120 to the icon.
            int durable_max = ToolDictionary[_data.ID].Durable;

            UIGameDirector.mInstance.UpdateUISingleIcon_Torch(_data.Durable, durable_max);
        }
    }
    //==================检查背包是否饱满========================
    public bool IsBagFull()
    {
        // True only when the stack count equals the capacity exactly. A free slot does not
        // guarantee that every item fits, because stacking rules also decide.
        if (bagitemGridNumber == curBagItemList.Count)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    //==================切换功能板块=========================

    //=============toggle 监听方法==============
    public void OnToggleValueChanged(Toggle toggle)
    {
        // Only the toggle being switched on reacts, so the one switched off by the group is
        // ignored. An unknown toggle name keeps the previous tab but still refreshes the view.
        if (toggle.isOn)
        {
            switch (toggle.name)
            {
                case "Toggle-item":
                    curBagitemToggleType = BagitemToggleType.bag;
                    break;
                case "Toggle-resolve":
                    curBagitemToggleType = BagitemToggleType.resolve;
                    break;
                case "Toggle-handbood":
                    curBagitemToggleType = BagitemToggleType.handbook;
                    break;
                default:
                    break;
            }
            BagViewSkip();
        }
    }

    //================================整体调度
    private void BagViewSkip()
    {
        // Shows the chosen tab and clears the selections held by the other two.
        switch (curBagitemToggleType)
        {
            case BagitemToggleType.bag:
                ViewToBagModle();
                UIResolveDirector.mInstace.ViewSkipResolveClear();
                UIHandbookDirector.mInstance.ViewSkipHandbookClear();
                break;
            case BagitemToggleType.resolve:
                ViewToResolveModle();
                UIHandbookDirector.mInstance.ViewSkipHandbookClear();
                ViewSkipBagitemClear();
                break;
            case BagitemToggleType.handbook:
                ViewToHandBookModle();
                UIResolveDirector.mInstace.ViewSkipResolveClear();
                ViewSkipBagitemClear();
                break;
        }
    }
    public void ViewSkipAllClear()
    {
        // Clears the resolve, handbook and bag selections together.
        UIResolveDirector.mInstace.ViewSkipResolveClear();
        UIHandbookDirector.mInstance.ViewSkipHandbookClear();
        ViewSkipBagitemClear();
    }
    /// <summary>
    /// 视图转换
    /// </summary>
    private void ViewToBagModle()
    {
        equipmentNodeObj.SetActive(true);
        introNodeObj.SetActive(true);
        ShortEditBtn.gameObject.SetActive(true);
        bagModle = BagModle.bag;
        // Panels are matched by exact GameObject name. Renaming one in the scene leaves it hidden
        // or always shown.
        foreach (var item in middleNodeObjs)
        {
            if (item.name == "scrollview-bagItem") { item.SetActive(true); } else { item.SetActive(false); }
        }
        foreach (var item in introNodeObjs)
        {
            if (item.name == "node-bagitem") { item.SetActive(true); } else { item.SetActive(false); }
        }
    }

    private void ViewToResolveModle()
    {
        equipmentNodeObj.SetActive(true);
        introNodeObj.SetActive(true);
        ShortEditBtn.gameObject.SetActive(false);
        // The resolve tab hides the edit button and puts the mode back to bag, then refreshes
        // resolve content.
        bagModle = BagModle.bag;
        foreach (var item in middleNodeObjs)
        {
            if (item.name == "scrollview-resolve") { item.SetActive(true); } else { item.SetActive(false); }
        }
        foreach (var item in introNodeObjs)
        {
            if (item.name == "node-resolve") { item.SetActive(true); } else { item.SetActive(false); }
        }
        UIResolveDirector.mInstace.RefreshResolve();
    }
    private void ViewToHandBookModle()
    {
        equipmentNodeObj.SetActive(true);
        introNodeObj.SetActive(true);
        ShortEditBtn.gameObject.SetActive(false);
        // Same as the resolve tab, but for the handbook panels.
        bagModle = BagModle.bag;
        foreach (var item in middleNodeObjs)
        {
            if (item.name == "scrollview-handbookItem") { item.SetActive(true); } else { item.SetActive(false); }
        }
        foreach (var item in introNodeObjs)
        {
            if (item.name == "node-handbookitem") { item.SetActive(true); } else { item.SetActive(false); }
        }
        UIHandbookDirector.mInstance.RefreshHandbook();
    }

    private void ViewToShortCutEditModel()
    {
        // Edit mode hides the equipment and intro nodes and shows only the bag scroll view.
        // introNodeObjs are left as they were.
        equipmentNodeObj.SetActive(false);
        introNodeObj.SetActive(false);
        ShortEditBtn.gameObject.SetActive(true);
        bagModle = BagModle.shortedit;
        foreach (var item in middleNodeObjs)
        {
            if (item.name == "scrollview-bagItem") { item.SetActive(true); } else { item.SetActive(false); }
        }
    }

    /// <summary>
    /// Throws exactly one unit, and only for bag cells. For equipment and quick-bar selections it
    /// does nothing.
    /// </summary>
    public void OnThrowBtnPressed()
    {
        if (curBagItem == null) { return; }
        ProtoData.BagItem bag = new ProtoData.BagItem();
        switch (curBagItemPrefabType)
        {
            case BagItemPrefabType.bagItem:
                ThrowFormBag(curBagItem, 1, true);
                break;
            case BagItemPrefabType.equipment:
                break;
            case BagItemPrefabType.shortCut:
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Turns off the selected bag cell's Toggle, found by Index, or the selected equipment cell's
    /// Toggle, then drops the selection and resets the intro. The equipment slot is computed as
    /// BagToEquipment does: 7 for Tool or Weapon, otherwise the armor Location.
    /// </summary>
    private void ViewSkipBagitemClear()
    {
        if (curBagItem != null)
        {
            int index = curBagItem.Index;
            bagItemGrid.transform.GetChild(index).gameObject.GetComponent<Toggle>().isOn = false;
            curBagItem = null;
            IntroUIClear();
        }
        if (curEquipment != null)
        {
            int index = -1;
            if (curEquipment.Type == "Tool"
                || curEquipment.Type == "Weapon")
            {
                index = 7;
            }
            else
            {
                index = ArmorDictionary[curEquipment.ID].Location;
            }
            spawns_equepment[index].transform.GetChild(0).gameObject.GetComponent<Toggle>().isOn = false;
            curEquipment = null;
            IntroUIClear();
        }
    }
}
