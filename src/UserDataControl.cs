using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ProtoData;
using System.IO;
using Google.Protobuf;

public class UserDataControl : MonoBehaviour
{
    public static bool isExcelLoad;
    public static UserDataControl mInstance = null;
    public static bool IsGameSystemExist;
    public List<TItem> allItemLists = new List<TItem>();
    public List<TDrug> drugLists = new List<TDrug>();
    public List<TFood> foodLists = new List<TFood>();
    public List<TWeapon> weaponLists = new List<TWeapon>();
    public List<TArmor> armorLists = new List<TArmor>();
    public List<TTool> toolLists = new List<TTool>();
    [HideInInspector]
    public List<TCar> carLists = new List<TCar>();
    public List<TStaff> staffLists = new List<TStaff>();
    public List<TLetter> letterLists = new List<TLetter>();
    public List<HandbookOrigin> handbookOriginLists = new List<HandbookOrigin>();
    public List<HandbookTarget> handbookTargetLists = new List<HandbookTarget>();
    public List<NPCHandbookOrigin> NPCHandbookOriginLists = new List<NPCHandbookOrigin>();
    public List<NPCHandbookTarget> NPCHandbookTargetLists = new List<NPCHandbookTarget>();
    public List<Resolve> resolveLists = new List<Resolve>();
    public List<AppPurchase> appPurchaseLists = new List<AppPurchase>();
    public List<LanguageUnit> languageLists = new List<LanguageUnit>();

    public Dictionary<string, TItem> allItemDic = new Dictionary<string, TItem>();
    public Dictionary<string, TDrug> drugDic = new Dictionary<string, TDrug>();
    public Dictionary<string, TFood> foodDic = new Dictionary<string, TFood>();
    public Dictionary<string, TWeapon> weaponDic = new Dictionary<string, TWeapon>();
    public Dictionary<string, TArmor> armorDic = new Dictionary<string, TArmor>();
    public Dictionary<string, TTool> toolDic = new Dictionary<string, TTool>();
    public Dictionary<string, TCar> carDic = new Dictionary<string, TCar>();
    public Dictionary<string, TStaff> staffDic = new Dictionary<string, TStaff>();
    public Dictionary<string, TLetter> letterDic = new Dictionary<string, TLetter>();
    public Dictionary<string, HandbookOrigin> handbookOriginDic = new Dictionary<string, HandbookOrigin>();
    public Dictionary<string, HandbookTarget> handbookTargetDic = new Dictionary<string, HandbookTarget>();
    public Dictionary<string, NPCHandbookOrigin> NPCHandbookOriginDic = new Dictionary<string, NPCHandbookOrigin>();
    public Dictionary<string, NPCHandbookTarget> NPCHandbookTargetDic = new Dictionary<string, NPCHandbookTarget>();
    public Dictionary<string, Resolve> resolveDic = new Dictionary<string, Resolve>();
    public Dictionary<int, AppPurchase> appPurchaseDic = new Dictionary<int, AppPurchase>();
    public Dictionary<int, LanguageUnit> languageDic = new Dictionary<int, LanguageUnit>();

    public string appDataPath;

    public const int gameifle_active_origin = 3;
    public const int gameifle_dead_max = 20;

    #region Excel表路径
    private string excelPathPre;
    private string HandbookOriginPath;
    private string HandbookTargetPath;
    private string LanguageUnitPath;
    private string NPCHandbookOriginPath;
    private string NPCHandbookTargetPath;
    private string ResolvePath;
    private string TArmorPath;
    private string TCarPath;
    private string TDrugPath;
    private string TFoodPath;
    private string TItemPath;
    private string TLetterPath;
    private string TStaffPath;
    private string TToolPath;
    private string TWeaponPath;
    private string AppPurchasePath;
    #endregion

    #region Excel表Bytes
    private byte[] HandbookOriginBytes;
    private byte[] HandbookTargetBytes;
    private byte[] LanguageUnitBytes;
    private byte[] NPCHandbookOriginBytes;
    private byte[] NPCHandbookTargetBytes;
    private byte[] ResolveBytes;
    private byte[] TArmorBytes;
    private byte[] TCarBytes;
    private byte[] TDrugBytes;
    private byte[] TFoodBytes;
    private byte[] TItemBytes;
    private byte[] TLetterBytes;
    private byte[] TStaffBytes;
    private byte[] TToolBytes;
    private byte[] TWeaponBytes;
    private byte[] AppPurchaseBytes;
    #endregion

    #region 存储每局游戏产生的Excel表
    private string savePathPre;
    private string bagitemPath;        //储存背包物品的路径
    private string equipmentItemPath;      //储存装备物品的路径
    private string sceneItemDataSavePath;   //储存场景物品信息的路径
    private string specialDataPath;      //储存特殊物品信息的路径
    private string npcPath;        //储存NPC路径
    private string letterStatusPath;  //储存信件状态路径
    private string tPLayerPath;       //储存玩家路径
    private string gameFilePath;       //游戏存档路径
    private string gameSystemPath;     //游戏系统路径
    #endregion

    private GameSystem _mGameSystem;

    public GameSystem mGameSystem
    {
        get { return _mGameSystem; }
        set { _mGameSystem = value; }
    }

    void Awake()
    {
        // The first instance becomes the shared instance and survives scene loads; a later
        // duplicate is destroyed. Awake still goes on to set paths and reload the game system for
        // that duplicate.
        if (mInstance == null)
        {
            mInstance = this;
            DontDestroyOnLoad(mInstance);
        }
        else
        {
            DestroyImmediate(this);
        }

        excelPathPre = Application.streamingAssetsPath;
        savePathPre = Application.persistentDataPath;

        // Checked before GetGameSystem runs, because opening with OpenOrCreate below creates the
        // file, and after that it would always exist.
        gameSystemPath = savePathPre + "/gameSystem.dat";
        IsGameSystemExist = File.Exists(gameSystemPath);

        // An empty or just-created file parses to a GameSystem with every field at its default, so
        // a first launch gets Coin 0 and CurrentIndex 0 rather than null.
        _mGameSystem = GetGameSystem();

        HandbookOriginPath = excelPathPre + "/ExcelData/HandbookOrigin.dat";
        HandbookTargetPath = excelPathPre + "/ExcelData/HandbookTarget.dat";
        LanguageUnitPath = excelPathPre + "/ExcelData/LanguageUnit.dat";
        NPCHandbookOriginPath = excelPathPre + "/ExcelData/NPCHandbookOrigin.dat";
        NPCHandbookTargetPath = excelPathPre + "/ExcelData/NPCHandbookTarget.dat";
        ResolvePath = excelPathPre + "/ExcelData/Resolve.dat";
        TArmorPath = excelPathPre + "/ExcelData/TArmor.dat";
        TCarPath = excelPathPre + "/ExcelData/TCar.dat";
        TDrugPath = excelPathPre + "/ExcelData/TDrug.dat";
        TFoodPath = excelPathPre + "/ExcelData/TFood.dat";
        TItemPath = excelPathPre + "/ExcelData/TItem.dat";
        TLetterPath = excelPathPre + "/ExcelData/TLetter.dat";
        TStaffPath = excelPathPre + "/ExcelData/TStaff.dat";
        TToolPath = excelPathPre + "/ExcelData/TTool.dat";
        TWeaponPath = excelPathPre + "/ExcelData/TWeapon.dat";
        AppPurchasePath = excelPathPre + "/ExcelData/AppPurchase.dat";

    }

    void Start()
    {
        // The static flag outlives scenes, so the tables are parsed only once per process even
        // when another instance starts.
        if (isExcelLoad == false)
        {
            // On Android the StreamingAssets folder is inside the package, a URL that only the WWW
            // reader can reach; elsewhere it is a plain file path, which the file reader takes.
#if UNITY_ANDROID && !UNITY_EDITOR
            StartCoroutine(InitDBForAndroid());
#else
            InitDBForIOS();
#endif
        }
    }

    void InitDBForIOS()
    {
        AppPurchaseBytes = File.ReadAllBytes(AppPurchasePath);
        HandbookOriginBytes = File.ReadAllBytes(HandbookOriginPath);
        HandbookTargetBytes = File.ReadAllBytes(HandbookTargetPath);
        LanguageUnitBytes = File.ReadAllBytes(LanguageUnitPath);
        NPCHandbookOriginBytes = File.ReadAllBytes(NPCHandbookOriginPath);
        NPCHandbookTargetBytes = File.ReadAllBytes(NPCHandbookTargetPath);
        ResolveBytes = File.ReadAllBytes(ResolvePath);
        TArmorBytes = File.ReadAllBytes(TArmorPath);
        TCarBytes = File.ReadAllBytes(TCarPath);
        TDrugBytes = File.ReadAllBytes(TDrugPath);
        TFoodBytes = File.ReadAllBytes(TFoodPath);
        TItemBytes = File.ReadAllBytes(TItemPath);
        TLetterBytes = File.ReadAllBytes(TLetterPath);
        TStaffBytes = File.ReadAllBytes(TStaffPath);
        TToolBytes = File.ReadAllBytes(TToolPath);
        TWeaponBytes = File.ReadAllBytes(TWeaponPath);
        InitData();
    }
    /// <summary>
    /// Each table is awaited in turn, and InitData runs only after all sixteen byte arrays are
    /// filled. Moving it earlier would parse null arrays.
    /// </summary>
    IEnumerator InitDBForAndroid()
    {
        Debug.Log("init android");
        WWW load = new WWW(AppPurchasePath);
        yield return load;
        AppPurchaseBytes = load.bytes;

        load = new WWW(HandbookOriginPath);
        yield return load;
        HandbookOriginBytes = load.bytes;

        load = new WWW(HandbookTargetPath);
        yield return load;
        HandbookTargetBytes = load.bytes;

        load = new WWW(LanguageUnitPath);
        yield return load;
        LanguageUnitBytes = load.bytes;

        load = new WWW(NPCHandbookOriginPath);
        yield return load;
        NPCHandbookOriginBytes = load.bytes;

        load = new WWW(NPCHandbookTargetPath);
        yield return load;
        NPCHandbookTargetBytes = load.bytes;

        load = new WWW(ResolvePath);
        yield return load;
        ResolveBytes = load.bytes;

        load = new WWW(TArmorPath);
        yield return load;
        TArmorBytes = load.bytes;

        load = new WWW(TCarPath);
        yield return load;
        TCarBytes = load.bytes;

        load = new WWW(TDrugPath);
        yield return load;
        TDrugBytes = load.bytes;

        load = new WWW(TFoodPath);
        yield return load;
        TFoodBytes = load.bytes;

        load = new WWW(TItemPath);
        yield return load;
        TItemBytes = load.bytes;

        load = new WWW(TLetterPath);
        yield return load;
        TLetterBytes = load.bytes;

        load = new WWW(TStaffPath);
        yield return load;
        TStaffBytes = load.bytes;

        load = new WWW(TToolPath);
        yield return load;
        TToolBytes = load.bytes;

        load = new WWW(TWeaponPath);
        yield return load;
        TWeaponBytes = load.bytes;

        InitData();
        yield return null;
    }

    /// <summary>
    /// Lists must be built before dictionaries, because each Select...Dic method reads the list
    /// field, not the bytes. Swapping the two regions leaves every dictionary empty.
    /// </summary>
    void InitData()
    {
        #region 读取Excel表数据转相应的数据结构
        allItemLists = SelectAllItemList();
        drugLists = SelectItemDrugList();
        foodLists = SelectItemFoodList();
        weaponLists = SelectItemWeaponList();
        armorLists = SelectItemArmorList();
        toolLists = SelectItemToolList();
        carLists = SelectItemCarList();
        staffLists = SelectItemStaffList();
        letterLists = SelectItemLetterList();
        handbookOriginLists = SelectHandbookOriginList();
        handbookTargetLists = SelectHandbookTargetList();
        NPCHandbookOriginLists = SelectNPCHandbookOriginList();
        NPCHandbookTargetLists = SelectNPCHandbookTargetList();
        resolveLists = SelectResolveList();
        appPurchaseLists = SelectAppPurchaseList();
        languageLists = SelectLanguageList();

        #endregion

        #region 将数据存储到字典
        allItemDic = SelectAllItemDic();
        drugDic = SelectDrugDic();
        foodDic = SelectFoodDic();
        weaponDic = SelectWeaponDic();
        armorDic = SelectArmorDic();
        toolDic = SelectToolDic();
        carDic = SelectCarDic();
        staffDic = SelectStaffDic();
        letterDic = SelectLetterDic();
        handbookOriginDic = SelectHandbookdOriginDic();
        handbookTargetDic = SelectHandbookTargetDic();
        NPCHandbookOriginDic = SelectNPCHandbookOriginDic();
        NPCHandbookTargetDic = SelectNPCHandbookTargetDic();
        resolveDic = SelectResolveDic();
        appPurchaseDic = SelectAppPurchaseDic();
        languageDic = SelectLanguageDic();

        #endregion

        // Set before the first-run branch, so other code sees the tables as loaded even while
        // coins are still being migrated.
        isExcelLoad = true;
        if (IsGameSystemExist == false)
        {
            // Carries an older PlayerPrefs balance into the new save. GetInt returns 0 when the
            // key is missing. For example, an old balance of 150 gives 400 + 150 = 550 coins.
            int coinFromOld = PlayerPrefs.GetInt("coin");
            mGameSystem.Coin = 400+coinFromOld;
            // This writes gameSystem.dat, so on the next launch IsGameSystemExist is true and the
            // starting 400 coins are not granted again.
            UpdateGameSystem();
            IsGameSystemExist = true;
            // This clears every PlayerPrefs key, including the one written by SetCurFileNumber, so
            // the migration must not run again. Setting IsGameSystemExist above and writing the
            // file ensure that.
            PlayerPrefs.DeleteAll();
        }

    }

    #region 读取Excel表数据

    #region allitem_表读取接口
    //TItem读取程序接口
    public List<TItem> SelectAllItemList()
    {
        // The bytes come from the loader coroutine. A missing table file leaves them null, and
        // parsing fails here.
        TItemColl tItemColl = TItemColl.Parser.ParseFrom(TItemBytes);
        return Ienumer2List(tItemColl.Unit.GetEnumerator());
    }
    /// <summary>
    /// Dictionary.Add throws on a repeated ID, so every table must have unique keys. One duplicate
    /// row stops InitData, and the lookups that come after it stay empty.
    /// </summary>
    public Dictionary<string, TItem> SelectAllItemDic()
    {
        Dictionary<string, TItem> dic = new Dictionary<string, TItem>();
        for (int i = 0; i < allItemLists.Count; i++)
        {
            dic.Add(allItemLists[i].ID, allItemLists[i]);
        }
        return dic;
    }
    #endregion

    #region itemdurg_表读取接口
    //TItemDrug读取程序接口
    public List<TDrug> SelectItemDrugList()
    {
        TDrugColl tItemDrugColl = TDrugColl.Parser.ParseFrom(TDrugBytes);
        return Ienumer2List(tItemDrugColl.Unit.GetEnumerator());
    }
    public Dictionary<string, TDrug> SelectDrugDic()
    {
        Dictionary<string, TDrug> dic = new Dictionary<string, TDrug>();
        for (int i = 0; i < drugLists.Count; i++)
        {
            dic.Add(drugLists[i].ID, drugLists[i]);
        }
        return dic;
    }
    #endregion

    #region itemfood_表读取接口
    public List<TFood> SelectItemFoodList()
    {
        TFoodColl tItemFoodColl = TFoodColl.Parser.ParseFrom(TFoodBytes);
        return Ienumer2List(tItemFoodColl.Unit.GetEnumerator());
    }
    public Dictionary<string, TFood> SelectFoodDic()
    {
        Dictionary<string, TFood> dic = new Dictionary<string, TFood>();
        for (int i = 0; i < foodLists.Count; i++)
        {
            dic.Add(foodLists[i].ID, foodLists[i]);
        }
        return dic;
    }
    #endregion

    #region itemweapon_表读取接口
    public List<TWeapon> SelectItemWeaponList()
    {
        TWeaponColl TItemWeaponColl = TWeaponColl.Parser.ParseFrom(TWeaponBytes);
        return Ienumer2List(TItemWeaponColl.Unit.GetEnumerator());
    }
    public Dictionary<string, TWeapon> SelectWeaponDic()
    {
        Dictionary<string, TWeapon> dic = new Dictionary<string, TWeapon>();
        for (int i = 0; i < weaponLists.Count; i++)
        {
            dic.Add(weaponLists[i].ID, weaponLists[i]);
        }
        return dic;
    }
    #endregion


    #region itemarmor_表读取接口
    public Dictionary<string, TArmor> SelectArmorDic()
    {
        Dictionary<string, TArmor> dic = new Dictionary<string, TArmor>();
        for (int i = 0; i < armorLists.Count; i++)
        {
            dic.Add(armorLists[i].ID, armorLists[i]);
        }
        return dic;
    }
    public List<TArmor> SelectItemArmorList()
    {
        TArmorColl TItemArmorColl = TArmorColl.Parser.ParseFrom(TArmorBytes);
        return Ienumer2List(TItemArmorColl.Unit.GetEnumerator());
    }
    #endregion

    #region item_tool_表读取接口
    public Dictionary<string, TTool> SelectToolDic()
    {
        Dictionary<string, TTool> dic = new Dictionary<string, TTool>();
        for (int i = 0; i < toolLists.Count; i++)
        {
            dic.Add(toolLists[i].ID, toolLists[i]);
        }
        return dic;
    }
    public List<TTool> SelectItemToolList()
    {
        TToolColl TItemToolColl = TToolColl.Parser.ParseFrom(TToolBytes);
        return Ienumer2List(TItemToolColl.Unit.GetEnumerator());
    }
    #endregion

    #region item_Car_表读取接口
    public Dictionary<string, TCar> SelectCarDic()
    {
        Dictionary<string, TCar> dic = new Dictionary<string, TCar>();
        for (int i = 0; i < carLists.Count; i++)
        {
            dic.Add(carLists[i].ID, carLists[i]);
        }
        return dic;
    }
    public List<TCar> SelectItemCarList()
    {
        TCarColl TItemCarColl = TCarColl.Parser.ParseFrom(TCarBytes);
        return Ienumer2List(TItemCarColl.Unit.GetEnumerator());
    }
    #endregion

    #region item_staff_表读取接口
    public Dictionary<string, TStaff> SelectStaffDic()
    {
        Dictionary<string, TStaff> dic = new Dictionary<string, TStaff>();
        for (int i = 0; i < staffLists.Count; i++)
        {
            dic.Add(staffLists[i].ID, staffLists[i]);
        }
        return dic;
    }
    public List<TStaff> SelectItemStaffList()
    {
        TStaffColl TItemStaffColl = TStaffColl.Parser.ParseFrom(TStaffBytes);
        return Ienumer2List(TItemStaffColl.Unit.GetEnumerator());
    }
    #endregion

    #region item_letter_表读取接口
    public List<TLetter> SelectItemLetterList()
    {

        TLetterColl TItemLetterColl = TLetterColl.Parser.ParseFrom(TLetterBytes);
        return Ienumer2List(TItemLetterColl.Unit.GetEnumerator());
    }
    /// <summary>
    /// Keyed by the Id field, unlike the item tables, which use ID.
    /// </summary>
    public Dictionary<string, TLetter> SelectLetterDic()
    {
        Dictionary<string, TLetter> dic = new Dictionary<string, TLetter>();
        for (int i = 0; i < letterLists.Count; i++)
        {
            dic.Add(letterLists[i].Id, letterLists[i]);
        }
        return dic;
    }
    #endregion

    #region handbookorigin_表读取接口
    public Dictionary<string, HandbookOrigin> SelectHandbookdOriginDic()
    {
        Dictionary<string, HandbookOrigin> dic = new Dictionary<string, HandbookOrigin>();
        for (int i = 0; i < handbookOriginLists.Count; i++)
        {
            dic.Add(handbookOriginLists[i].ID, handbookOriginLists[i]);
        }
        return dic;
    }
    public List<HandbookOrigin> SelectHandbookOriginList()
    {
        HandbookOriginColl handbookOriginColl = HandbookOriginColl.Parser.ParseFrom(HandbookOriginBytes);
        return Ienumer2List(handbookOriginColl.Unit.GetEnumerator());
    }
    #endregion

    #region handbooktarget_表读取接口
    public Dictionary<string, HandbookTarget> SelectHandbookTargetDic()
    {
        Dictionary<string, HandbookTarget> dic = new Dictionary<string, HandbookTarget>();
        for (int i = 0; i < handbookTargetLists.Count; i++)
        {
            dic.Add(handbookTargetLists[i].ID, handbookTargetLists[i]);
        }
        return dic;
    }
    public List<HandbookTarget> SelectHandbookTargetList()
    {
        HandbookTargetColl handbookTargetColl = HandbookTargetColl.Parser.ParseFrom(HandbookTargetBytes);
        return Ienumer2List(handbookTargetColl.Unit.GetEnumerator());
    }
    #endregion


    #region NPchandbookorigin_表读取接口
    /// <summary>
    /// Keyed by NpcID, not ID, so two rows for the same NPC make Add throw.
    /// </summary>
    public Dictionary<string, NPCHandbookOrigin> SelectNPCHandbookOriginDic()
    {
        Dictionary<string, NPCHandbookOrigin> dic = new Dictionary<string, NPCHandbookOrigin>();
        for (int i = 0; i < NPCHandbookOriginLists.Count; i++)
        {
            dic.Add(NPCHandbookOriginLists[i].NpcID, NPCHandbookOriginLists[i]);
        }
        return dic;
    }
    public List<NPCHandbookOrigin> SelectNPCHandbookOriginList()
    {
        NPCHandbookOriginColl nPCHandbookOriginColl = NPCHandbookOriginColl.Parser.ParseFrom(NPCHandbookOriginBytes);
        return Ienumer2List(nPCHandbookOriginColl.Unit.GetEnumerator());
    }
    #endregion


    #region NPchandbooktarget_表读取接口
    public Dictionary<string, NPCHandbookTarget> SelectNPCHandbookTargetDic()
    {
        Dictionary<string, NPCHandbookTarget> dic = new Dictionary<string, NPCHandbookTarget>();
        for (int i = 0; i < NPCHandbookTargetLists.Count; i++)
        {
            dic.Add(NPCHandbookTargetLists[i].ID, NPCHandbookTargetLists[i]);
        }
        return dic;
    }
    public List<NPCHandbookTarget> SelectNPCHandbookTargetList()
    {
        NPCHandbookTargetColl nPCHandbookTargetColl = NPCHandbookTargetColl.Parser.ParseFrom(NPCHandbookTargetBytes);
        return Ienumer2List(nPCHandbookTargetColl.Unit.GetEnumerator());
    }
    #endregion
    #region Resolve_表读取接口
    public Dictionary<string, Resolve> SelectResolveDic()
    {
        Dictionary<string, Resolve> dic = new Dictionary<string, Resolve>();
        for (int i = 0; i < resolveLists.Count; i++)
        {
            dic.Add(resolveLists[i].ID, resolveLists[i]);
        }
        return dic;
    }
    public List<Resolve> SelectResolveList()
    {
        ResolveColl resolveColl = ResolveColl.Parser.ParseFrom(ResolveBytes);
        return Ienumer2List(resolveColl.Unit.GetEnumerator());
    }
    #endregion

    #region AppPurchase 表读取接口
    /// <summary>
    /// Keyed by the integer Index of each purchase row, which must be unique across the table.
    /// </summary>
    public Dictionary<int, AppPurchase> SelectAppPurchaseDic()
    {
        Dictionary<int, AppPurchase> dic = new Dictionary<int, AppPurchase>();
        for (int i = 0; i < appPurchaseLists.Count; i++)
        {
            dic.Add(appPurchaseLists[i].Index, appPurchaseLists[i]);
        }
        return dic;
    }
    public List<AppPurchase> SelectAppPurchaseList()
    {
        AppPurchaseColl appPurchaseColl = AppPurchaseColl.Parser.ParseFrom(AppPurchaseBytes);
        return Ienumer2List(appPurchaseColl.Unit.GetEnumerator());
    }
    #endregion

    #region 多语言 表读取接口
    /// <summary>
    /// Language entries are looked up by integer Id, and each Id must appear only once.
    /// </summary>
    public Dictionary<int, LanguageUnit> SelectLanguageDic()
    {
        Dictionary<int, LanguageUnit> dic = new Dictionary<int, LanguageUnit>();
        for (int i = 0; i < languageLists.Count; i++)
        {
            dic.Add(languageLists[i].Id, languageLists[i]);
        }
        return dic;
    }
    public List<LanguageUnit> SelectLanguageList()
    {
        LanguageUnitColl languageUnitColl = LanguageUnitColl.Parser.ParseFrom(LanguageUnitBytes);
        return Ienumer2List(languageUnitColl.Unit.GetEnumerator());
    }
    #endregion
    #endregion

    #region 金币操作

    /// <summary>
    /// 获取玩家金币数
    /// </summary>
    /// <returns></returns>
    public int GetCoins()
    {
        return mGameSystem.Coin;
    }

    //累加玩家金币数
    public void AddCoins(int num)
    {
        SetCoins(num + GetCoins());
        UpdateGameSystem();
    }
    //减去玩家金币数
    public bool ReduceConin(int num)
    {
        int nowNum = GetCoins();
        // Equal amounts are allowed, so spending the exact balance leaves 0.
        if (nowNum >= num)//金币足够时才扣除
        {
            mGameSystem.Coin = nowNum - num;
            UpdateGameSystem();
            return true;
        }
        return false;
    }
    //判断金币是否足够
    public bool JudgeCoin(int num)
    {
        return GetCoins() >= num;
    }


    /// <summary>
    /// Updates the in-memory balance and tells the coin display if a UI director is present. Scenes
    /// without one skip the refresh.
    /// </summary>
    private void SetCoins(int num)
    {
        mGameSystem.Coin = num;
        if (UIInfoDirector.mInstance != null)
        {
            UIInfoDirector.mInstance.ShowCoinChange(GetCoins());
        }
    }

    #endregion

    /// <summary>
    /// Copies every element the enumerator yields into a new list, in the order the collection
    /// gives them. An empty collection yields an empty list.
    /// </summary>
    private List<T> Ienumer2List<T>(IEnumerator<T> enumerator)
    {
        List<T> list = new List<T>();
        while (enumerator.MoveNext())
        {
            list.Add(enumerator.Current);
        }

        return list;
    }

    /// <summary>
    /// 获取当前背包物品
    /// </summary>
    /// <returns></returns>
    public List<BagItem> SelectBagItem()
    {
        // Each save slot has its own file, chosen by CurrentIndex. Changing the slot with
        // UpdateCurFileNumber first redirects every later read, write and delete.
        bagitemPath = savePathPre + "/bagItem_" + mGameSystem.CurrentIndex + ".dat";
        BagItemColl bagItemColl;
        // OpenOrCreate makes an empty file when none exists. Zero bytes parse to an empty
        // collection, so a new slot returns an empty list rather than failing.
        using (FileStream f = new FileStream(bagitemPath, FileMode.OpenOrCreate))
        {
            bagItemColl = BagItemColl.Parser.ParseFrom(f);
        }

        return Ienumer2List(bagItemColl.Unit.GetEnumerator());
    }
    /// <summary>
    ///更新背包物品
    /// </summary>
    /// <param name="_lis"></param>
    public void UpdateAllBagItem(List<BagItem> _lis)
    {
        bagitemPath = savePathPre + "/bagItem_" + mGameSystem.CurrentIndex + ".dat";
        BagItemColl bagItemColl = new BagItemColl();
        // Create truncates any existing file, so the stored list is replaced, not merged. Passing
        // an empty list leaves a file with no items.
        using (FileStream f = new FileStream(bagitemPath, FileMode.Create))
        {
            bagItemColl.Unit.AddRange(_lis);
            byte[] data = bagItemColl.ToByteArray();
            f.Write(data, 0, data.Length);
        }
    }

    public void DeleteAllBagitemData()
    {
        bagitemPath = savePathPre + "/bagItem_" + mGameSystem.CurrentIndex + ".dat";
        // Deleting a missing file is skipped, so calling this twice or on a fresh slot is
        // harmless.
        if (File.Exists(bagitemPath))
        {
            File.Delete(bagitemPath);
        }
    }


    /// <summary>
    /// 获取玩家装备物品
    /// </summary>
    /// <returns></returns>
    public List<EquipmentItem> SelectEquipmentItem()
    {
        equipmentItemPath = savePathPre + "/equipmentItem_" + mGameSystem.CurrentIndex + ".dat";
        EquipmentItemColl equipmentItemColl;
        // As with the bag file, a missing equipment file is created empty and reads back as an
        // empty list.
        using (FileStream f = new FileStream(equipmentItemPath, FileMode.OpenOrCreate))
        {
            equipmentItemColl = EquipmentItemColl.Parser.ParseFrom(f);
        }

        return Ienumer2List(equipmentItemColl.Unit.GetEnumerator());
    }
    /// <summary>
    ///更新玩家装备物品
    /// </summary>
    /// <param name="_list"></param>
    public void UpdateAllEquipmentItem(List<EquipmentItem> _list)
    {
        equipmentItemPath = savePathPre + "/equipmentItem_" + mGameSystem.CurrentIndex + ".dat";
        EquipmentItemColl equipmentItemColl = new EquipmentItemColl();
        // The whole equipment set is rewritten each time. Callers must pass the complete list, not
        // only the changes.
        using (FileStream f = new FileStream(equipmentItemPath, FileMode.Create))
        {
            equipmentItemColl.Unit.AddRange(_list);
            byte[] data = equipmentItemColl.ToByteArray();
            f.Write(data, 0, data.Length);
        }
    }

    public void DeleteAllEquipmentItemData()
    {
        equipmentItemPath = savePathPre + "/equipmentItem_" + mGameSystem.CurrentIndex + ".dat";
        if (File.Exists(equipmentItemPath))
        {
            File.Delete(equipmentItemPath);
        }
    }
    /// <summary>
    /// 取存储过的物体(生成预制体前需先判断)
    /// </summary>
    /// <returns></returns>
    public Dictionary<int, SceneItemDataSave> SelectSceneItem()
    {
        sceneItemDataSavePath = savePathPre + "/sceneItemDataSave_" + mGameSystem.CurrentIndex + ".dat";

        SceneItemDataSaveColl sceneItemDataSaveColl;
        using (FileStream f = new FileStream(sceneItemDataSavePath, FileMode.OpenOrCreate))
        {
            sceneItemDataSaveColl = SceneItemDataSaveColl.Parser.ParseFrom(f);
        }

        Dictionary<int, SceneItemDataSave> dic = new Dictionary<int, SceneItemDataSave>();

        // Keys are renumbered 0..n-1 in file order on every load. They are not ids kept in the
        // file, so a key from an earlier load can point to a different object after a save and
        // reload.
        List<SceneItemDataSave> tmpLis = Ienumer2List(sceneItemDataSaveColl.Unit.GetEnumerator());
        int i = 0;
        foreach (var item in tmpLis)
        {
            dic.Add(i++, item);
        }
        return dic;
    }
    /// <summary>
    ///更新存储的物体
    /// </summary>
    /// <param name="_dic"></param>
    public void UpdateAllSceneItem(Dictionary<int, SceneItemDataSave> _dic)
    {
        sceneItemDataSavePath = savePathPre + "/sceneItemDataSave_" + mGameSystem.CurrentIndex + ".dat";
        SceneItemDataSaveColl sceneItemDataSaveColl = new SceneItemDataSaveColl();
        using (FileStream f = new FileStream(sceneItemDataSavePath, FileMode.Create))
        {
            // Only the values are saved, in the dictionary's enumeration order. The integer keys
            // are dropped and rebuilt on the next SelectSceneItem.
            sceneItemDataSaveColl.Unit.AddRange(_dic.Values);
            byte[] data = sceneItemDataSaveColl.ToByteArray();
            f.Write(data, 0, data.Length);
        }
    }
    public void DeleteAllSceneItemData()
    {
        sceneItemDataSavePath = savePathPre + "/sceneItemDataSave_" + mGameSystem.CurrentIndex + ".dat";
        if (File.Exists(sceneItemDataSavePath))
        {
            File.Delete(sceneItemDataSavePath);
        }
    }
    /// <summary>
    /// 取特殊物品的信息(生成预制体前需先判断)
    /// </summary>
    /// <returns>SpecialData字典</returns>
    public Dictionary<string, SpecialData> SelectSpecial()
    {
        specialDataPath = savePathPre + "/specialData_" + mGameSystem.CurrentIndex + ".dat";
        SpecialDataColl specialDataSaveColl;
        using (FileStream f = new FileStream(specialDataPath, FileMode.OpenOrCreate))
        {
            specialDataSaveColl = SpecialDataColl.Parser.ParseFrom(f);
        }

        Dictionary<string, SpecialData> dic = new Dictionary<string, SpecialData>();

        List<SpecialData> tmpLis = Ienumer2List(specialDataSaveColl.Unit.GetEnumerator());
        foreach (var item in tmpLis)
        {
            // SpecialID is the key. Two saved entries with the same id make Add throw, so the load
            // fails for the whole slot.
            dic.Add(item.SpecialID, item);
        }
        return dic;
    }

    /// <summary>
    ///更新特殊物体
    /// </summary>
    /// <param name="_dic"></param>
    public void UpdateAllSpecial(Dictionary<string, SpecialData> _dic)
    {
        specialDataPath = savePathPre + "/specialData_" + mGameSystem.CurrentIndex + ".dat";
        SpecialDataColl specialDataSaveColl = new SpecialDataColl();
        using (FileStream f = new FileStream(specialDataPath, FileMode.Create))
        {

            // Values are written without keys. On reload each one is keyed again by its own
            // SpecialID, so a dictionary key that differs from the entry's SpecialID is not kept.
            specialDataSaveColl.Unit.AddRange(_dic.Values);
            byte[] data = specialDataSaveColl.ToByteArray();
            f.Write(data, 0, data.Length);
        }
    }

    public void DeleteAllSpecialData()
    {
        specialDataPath = savePathPre + "/specialData_" + mGameSystem.CurrentIndex + ".dat";
        if (File.Exists(specialDataPath))
        {
            File.Delete(specialDataPath);
        }
    }

    /// <summary>
    /// 取NPC状态(生成预制体前需先判断)
    /// </summary>
    /// <returns></returns>
    public Dictionary<string, NPC> SelectNPC()
    {
        npcPath = savePathPre + "/npc_" + mGameSystem.CurrentIndex + ".dat";
        NPCColl nPCColl;
        using (FileStream f = new FileStream(npcPath, FileMode.OpenOrCreate))
        {
            nPCColl = NPCColl.Parser.ParseFrom(f);
        }

        Dictionary<string, NPC> dic = new Dictionary<string, NPC>();

        List<NPC> tmpLis = Ienumer2List(nPCColl.Unit.GetEnumerator());
        foreach (var item in tmpLis)
        {
            // Keyed by Npcid. A repeated id in the file throws here.
            dic.Add(item.Npcid, item);
        }
        return dic;
    }
    /// <summary>
    ///更新存储的NPC
    /// </summary>
    /// <param name="_dic"></param>
    public void UpdateAllNPC(Dictionary<string, NPC> _dic)
    {
        npcPath = savePathPre + "/npc_" + mGameSystem.CurrentIndex + ".dat";
        NPCColl nPCColl = new NPCColl();
        using (FileStream f = new FileStream(npcPath, FileMode.Create))
        {
            // Values only are stored, and they are re-keyed by Npcid when read.
            nPCColl.Unit.AddRange(_dic.Values);
            byte[] data = nPCColl.ToByteArray();
            f.Write(data, 0, data.Length);
        }
    }

    public void DeleteAllNPCData()
    {
        npcPath = savePathPre + "/npc_" + mGameSystem.CurrentIndex + ".dat";
        if (File.Exists(npcPath))
        {
            File.Delete(npcPath);
        }
    }

    /// <summary>
    /// 取信件状态信息(生成预制体前需先判断)
    /// </summary>
    /// <returns></returns>
    public Dictionary<string, LetterStatus> SelectLetterStatus()
    {
        letterStatusPath = savePathPre + "/letterStatus_" + mGameSystem.CurrentIndex + ".dat";
        LetterStatusColl letterStatusColl;
        using (FileStream f = new FileStream(letterStatusPath, FileMode.OpenOrCreate))
        {
            letterStatusColl = LetterStatusColl.Parser.ParseFrom(f);
        }

        Dictionary<string, LetterStatus> dic = new Dictionary<string, LetterStatus>();

        List<LetterStatus> tmpLis = Ienumer2List(letterStatusColl.Unit.GetEnumerator());
        foreach (var item in tmpLis)
        {
            // Letter states are keyed by their Id, and duplicates in the file throw.
            dic.Add(item.Id, item);
        }
        return dic;
    }

    /// <summary>
    ///更新信件状态
    /// </summary>
    /// <param name="_dic"></param>
    public void UpdateAllLetterStatus(Dictionary<string, LetterStatus> _dic)
    {
        letterStatusPath = savePathPre + "/letterStatus_" + mGameSystem.CurrentIndex + ".dat";
        LetterStatusColl letterStatusColl = new LetterStatusColl();
        using (FileStream f = new FileStream(letterStatusPath, FileMode.Create))
        {
            // Values only are stored, and they are re-keyed by Id when read.
            letterStatusColl.Unit.AddRange(_dic.Values);
            byte[] data = letterStatusColl.ToByteArray();
            f.Write(data, 0, data.Length);
        }
    }

    public void DeleteAllLetterStatusData()
    {
        letterStatusPath = savePathPre + "/letterStatus_" + mGameSystem.CurrentIndex + ".dat";
        if (File.Exists(letterStatusPath))
        {
            File.Delete(letterStatusPath);
        }
    }

    /// <summary>
    /// 获取玩家状态信息
    /// </summary>
    /// <returns></returns>
    public TPlayer SelectPlayer()
    {
        tPLayerPath = savePathPre + "/tPlayer_" + mGameSystem.CurrentIndex + ".dat";
        TPlayerColl tPlayerColl;
        using (FileStream f = new FileStream(tPLayerPath, FileMode.OpenOrCreate))
        {
            tPlayerColl = TPlayerColl.Parser.ParseFrom(f);
        }

        // The file holds at most one player as written by UpdatePlayer. The first entry is
        // returned, and null means this slot has no player yet.
        foreach (var item in tPlayerColl.Unit)
        {
            return item;
        }
        return null;
    }

    /// <summary>
    ///更新玩家信息
    /// </summary>
    /// <param name="_data"></param>
    public void UpdatePlayer(TPlayer _data)
    {
        tPLayerPath = savePathPre + "/tPlayer_" + mGameSystem.CurrentIndex + ".dat";
        TPlayerColl tPlayerColl = new TPlayerColl();
        using (FileStream f = new FileStream(tPLayerPath, FileMode.Create))
        {
            // Exactly one record is written, replacing whatever the slot held before.
            tPlayerColl.Unit.Add(_data);
            byte[] data = tPlayerColl.ToByteArray();
            f.Write(data, 0, data.Length);
        }
    }

    public void DeleteAllPlayerData()
    {
        tPLayerPath = savePathPre + "/tPlayer_" + mGameSystem.CurrentIndex + ".dat";
        if (File.Exists(tPLayerPath))
        {
            File.Delete(tPLayerPath);
        }
    }

    /// <summary>
    /// 获取游戏存档信息
    /// </summary>
    /// <returns></returns>
    public Dictionary<int, GameFile> SelectGameFileDictionary()
    {
        // Unlike the per-slot files, this single file lists every slot and does not depend on
        // CurrentIndex.
        gameFilePath = savePathPre + "/gameFile.dat";
        GameFileColl gameFileColl;
        using (FileStream f = new FileStream(gameFilePath, FileMode.OpenOrCreate))
        {
            gameFileColl = GameFileColl.Parser.ParseFrom(f);
        }


        Dictionary<int, GameFile> dic = new Dictionary<int, GameFile>();

        List<GameFile> tmpLis = Ienumer2List(gameFileColl.Unit.GetEnumerator());
        foreach (var item in tmpLis)
        {
            // Keyed by each file's Index, and a repeated Index in the file throws.
            dic.Add(item.Index, item);
        }
        return dic;
    }
    public void UpdateAllGameFile(Dictionary<int, GameFile> _dic)
    {
        gameFilePath = savePathPre + "/gameFile.dat";
        GameFileColl gameFileColl = new GameFileColl();
        gameFileColl.Unit.AddRange(_dic.Values);
        // WriteAllBytes replaces the file whole, so the dictionary passed in must contain every
        // slot to keep.
        File.WriteAllBytes(gameFilePath, gameFileColl.ToByteArray());
    }

    public void DeleteGameFileByIndex(int index)
    {
        Dictionary<int, GameFile> dic = SelectGameFileDictionary();
        // When there are no slots, nothing is rewritten. Otherwise the file is written back even
        // if no entry matched the index.
        if (dic.Count != 0)
        {
            foreach (var gf in dic.Values)
            {
                // The loop only confirms that a file with this Index exists before removing it by
                // key. The dictionary is keyed by Index, so the two agree.
                if (gf.Index == index)
                {
                    // Breaking right after Remove avoids changing the dictionary while still
                    // enumerating its values, which would throw.
                    dic.Remove(index);
                    break;
                }
            }
            //将更新后的数据再存储
            UpdateAllGameFile(dic);
        }
    }

    //更新玩家当前游戏存档判别号
    public void UpdateCurFileNumber(int number)
    {
        // Saved at once, so the chosen slot is kept across restarts and every path built after
        // this uses the new number.
        mGameSystem.CurrentIndex = number;
        UpdateGameSystem();

    }

    //设置当前文件数
    public static void SetCurFileNumber(int number)
    {
        // Stored only in PlayerPrefs, which the first-run migration in InitData clears completely.
        PlayerPrefs.SetInt("CurFileNumber", number);
    }

    private GameSystem GetGameSystem()
    {
        GameSystem gs;
        // Creates an empty gameSystem.dat when none exists, which reads back as a default
        // GameSystem.
        using (FileStream f = new FileStream(gameSystemPath, FileMode.OpenOrCreate))
        {
            gs = GameSystem.Parser.ParseFrom(f);
        }
        return gs;
    }

    private void UpdateGameSystem()
    {
        // Writes the whole game system, coins and current slot together, then refreshes the coin
        // display when a UI director exists.
        File.WriteAllBytes(gameSystemPath, _mGameSystem.ToByteArray());

        if (UIInfoDirector.mInstance != null)
        {
            UIInfoDirector.mInstance.ShowCoinChange(mGameSystem.Coin);
        }
    }
}
