/*
 * Static helpers over UserDataControl.mInstance. Game-definition tables are returned as lists and
 * keyed dictionaries read straight from that singleton's members. Per-save data, coins and game
 * files are read and written through its Select, Update and Delete methods. A few counters and
 * flags are kept in Unity PlayerPrefs instead, and the zombie-kill count is keyed by the current
 * save index. DeepCopy returns an independent copy of any serializable object graph.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using ProtoData;

/// <summary>
/// Every member except the parameterless constructor is static, so callers use the class without an
/// instance even though it derives from MonoBehaviour.
/// </summary>
public class GameDataKit : MonoBehaviour {
    public GameDataKit() {
    }

    /// <summary>
    /// 深拷贝
    /// </summary>
    public static T DeepCopy<T>(T obj) {
        T result;

        // Round-trips obj through binary serialization in memory, so the result shares no object
        // references with obj; every type reachable from obj must be marked [Serializable],
        // otherwise Serialize throws SerializationException.
        using (MemoryStream memoryStream = new MemoryStream()) {
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Serialize(memoryStream, obj);
            // After Serialize the stream position sits at the end, so without rewinding to 0
            // Deserialize would find no data and throw.
            memoryStream.Seek(0, SeekOrigin.Begin);
            result = (T)formatter.Deserialize(memoryStream);
            memoryStream.Close();
        }

        return result;
    }

    public static List<TItem> GetAllItemList() {
        // These table getters read UserDataControl.mInstance on every call and keep nothing
        // locally, so that instance must be assigned before any of them is used.
        return UserDataControl.mInstance.allItemLists;
    }

    /// <summary>
    /// 获取全部物品列表
    /// </summary>
    public static Dictionary<string, TItem> GetAllItemDictionary() {
        return UserDataControl.mInstance.allItemDic;//不能新建字典 然后赋值
    }

    /// <summary>
    /// 获取全部药物列表
    /// </summary>
    public static List<TDrug> GetDrugList() {
        return UserDataControl.mInstance.drugLists;
    }

    /// <summary>
    /// 获取全部药物字典
    /// </summary>
    public static Dictionary<string, TDrug> GetDrugDictionary() {
        return UserDataControl.mInstance.drugDic;//不能新建字典 然后赋值
    }

    /// <summary>
    /// 获取全部食物列表
    /// </summary>
    public static List<TFood> GetFoodList() {
        return UserDataControl.mInstance.foodLists;
    }

    /// <summary>
    /// 获取全部食物字典
    /// </summary>
    public static Dictionary<string, TFood> GetFoodDictionary() {
        return UserDataControl.mInstance.foodDic;//不能新建字典 然后赋值
    }


    /// <summary>
    /// 获取全部武器列表
    /// </summary>
    public static List<TWeapon> GetWeaponList() {
        return UserDataControl.mInstance.weaponLists;
    }

    /// <summary>
    /// 获取全部武器字典
    /// </summary>
    public static Dictionary<string, TWeapon> GetWeaponDictionary() {
        return UserDataControl.mInstance.weaponDic;//不能新建字典 然后赋值
    }


    /// <summary>
    /// 获取全部防具列表
    /// </summary>
    public static List<TArmor> GetArmorList() {
        return UserDataControl.mInstance.armorLists;
    }

    /// <summary>
    /// 获取全部防具字典
    /// </summary>
    public static Dictionary<string, TArmor> GetArmorDictionary() {
        return UserDataControl.mInstance.armorDic;//不能新建字典 然后赋值
    }


    /// <summary>
    /// 获取全部工具列表
    /// </summary>
    public static List<TTool> GetToolList() {
        return UserDataControl.mInstance.toolLists;
    }

    /// <summary>
    /// 获取全部工具字典
    /// </summary>
    public static Dictionary<string, TTool> GetToolDictionary() {
        return UserDataControl.mInstance.toolDic;//不能新建字典 然后赋值
    }

    /// <summary>
    /// 获取全部载具列表
    /// </summary>
    public static List<TCar> GetCarList() {
        return UserDataControl.mInstance.carLists;
    }

    /// <summary>
    /// 获取全部载具字典
    /// </summary>
    public static Dictionary<string, TCar> GetCarDictionary() {
        return UserDataControl.mInstance.carDic;//不能新建字典 然后赋值
    }

    /// <summary>
    /// 获取全部Staff列表
    /// </summary>
    public static List<TStaff> GetStaffList() {
        return UserDataControl.mInstance.staffLists;
    }

    /// <summary>
    /// 获取全部Staff字典
    /// </summary>
    public static Dictionary<string, TStaff> GetStaffDictionary() {
        return UserDataControl.mInstance.staffDic;//不能新建字典 然后赋值
    }

    /// <summary>
    /// 获取全部Letter列表
    /// </summary>
    public static List<TLetter> GetLetterList() {
        return UserDataControl.mInstance.letterLists;
    }

    /// <summary>
    /// 获取全部Letter字典
    /// </summary>
    public static Dictionary<string, TLetter> GetLetterDictionary() {
        return UserDataControl.mInstance.letterDic;//不能新建字典 然后赋值
    }


    /// <summary>
    /// 获取全部手册原因列表
    /// </summary>
    public static List<HandbookOrigin> GetHandbookOriginList() {
        return UserDataControl.mInstance.handbookOriginLists;
    }

    /// <summary>
    /// 获取全部手册原因字典
    /// </summary>
    public static Dictionary<string, HandbookOrigin> GetHandbookOriginDictionary() {
        return UserDataControl.mInstance.handbookOriginDic;//不能新建字典 然后赋值
    }

    /// <summary>
    /// 获取全部手册目标列表
    /// </summary>
    public static List<HandbookTarget> GetHandbookTargetList() {
        return UserDataControl.mInstance.handbookTargetLists;
    }

    /// <summary>
    /// 获取全部手册目标字典
    /// </summary>
    public static Dictionary<string, HandbookTarget> GetHandbookTargetDictionary() {
        return UserDataControl.mInstance.handbookTargetDic;//不能新建字典 然后赋值
    }

    /// <summary>
    /// 获取全部人物手册原因列表
    /// </summary>
    public static List<NPCHandbookOrigin> GetNPCHandbookOriginList() {
        return UserDataControl.mInstance.NPCHandbookOriginLists;
    }

    /// <summary>
    /// 获取全部人物手册原因字典
    /// </summary>
    public static Dictionary<string, NPCHandbookOrigin> GetNPCHandbookOriginDictionary() {
        return UserDataControl.mInstance.NPCHandbookOriginDic;//不能新建字典 然后赋值
    }

    /// <summary>
    /// 获取全部人物手册目标列表
    /// </summary>
    public static List<NPCHandbookTarget> GetNPCHandbookTargetList() {
        return UserDataControl.mInstance.NPCHandbookTargetLists;
    }

    /// <summary>
    /// 获取全部人物手册目标字典
    /// </summary>
    public static Dictionary<string, NPCHandbookTarget> GetNPCHandbookTargetDictionary() {
        return UserDataControl.mInstance.NPCHandbookTargetDic;//不能新建字典 然后赋值
    }


    /// <summary>
    /// 获取全部分辨率列表
    /// </summary>
    public static List<Resolve> GetResolveList() {
        return UserDataControl.mInstance.resolveLists;
    }

    /// <summary>
    /// 获取全部分辨率字典
    /// </summary>
    public static Dictionary<string, Resolve> GetResolveDictionary() {
        return UserDataControl.mInstance.resolveDic;//不能新建字典 然后赋值
    }

    /// <summary>
    /// 获取全局购买
    /// </summary>
    public static List<AppPurchase> GetAppPurchaseList() {
        return UserDataControl.mInstance.appPurchaseLists;
    }

    /// <summary>
    /// 获取全部购买字典
    /// </summary>
    public static Dictionary<int, AppPurchase> GetAppPurchaseDictionary() {
        // Purchases are keyed by int, unlike the string-keyed item tables above.
        return UserDataControl.mInstance.appPurchaseDic;//不能新建字典 然后赋值
    }

    /// <summary>
    /// 获取全部语言字典
    /// </summary>
    public static Dictionary<int, LanguageUnit> GetLanguageDictionary() {
        // Language entries are keyed by int and are offered only as a dictionary, with no list
        // getter.
        return UserDataControl.mInstance.languageDic;//不能新建字典 然后赋值
    }

    //个人游戏存档数据

    /// <summary>
    /// 获取全部包裹列表
    /// </summary>
    public static List<BagItem> GetBagItemList() {
        // Save data is fetched through UserDataControl's Select methods rather than member reads,
        // and is written back through the matching Update method that takes the whole collection.
        return UserDataControl.mInstance.SelectBagItem();
    }

    /// <summary>
    /// 更新全部包裹列表
    /// </summary>
    public static void UpdateAllBagItemList(List<BagItem> _list) {
        // The complete list is handed over in one call, so callers pass every bag entry, not only
        // changed ones.
        UserDataControl.mInstance.UpdateAllBagItem(_list);
    }

    /// <summary>
    /// 获取全部装备列表
    /// </summary>
    public static List<EquipmentItem> GetEquipmentItemList() {
        return UserDataControl.mInstance.SelectEquipmentItem();
    }

    /// <summary>
    /// 更新全部装备列表
    /// </summary>
    public static void UpdateAllEquipmentItemList(List<EquipmentItem> _list) {
        UserDataControl.mInstance.UpdateAllEquipmentItem(_list);
    }

    /// <summary>
    /// 获取全场景物品字典
    /// </summary>
    public static Dictionary<int, SceneItemDataSave> GetSceneItemDictionary() {
        // Scene items are keyed by int, while special data, NPCs and letter statuses below use
        // string keys.
        return UserDataControl.mInstance.SelectSceneItem();
    }

    /// <summary>
    /// 更新全部场景物品列表
    /// </summary>
    public static void UpdateAllSceneItem(Dictionary<int, SceneItemDataSave> _dic) {
        UserDataControl.mInstance.UpdateAllSceneItem(_dic);
    }


    /// <summary>
    /// 获取全特殊数据字典
    /// </summary>
    public static Dictionary<string, SpecialData> GetAllSpecialDataDictionary() {
        return UserDataControl.mInstance.SelectSpecial();
    }

    /// <summary>
    /// 获取指定的特殊包裹
    /// </summary>
    public static List<BagItem> GetLockerBySpecialID(string specialID) {
        // Fetches the full special-data dictionary on each call and then reads one entry; an
        // unknown specialID throws KeyNotFoundException from the dictionary indexer.
        Dictionary<string, SpecialData> specialDic = GetAllSpecialDataDictionary();
        List<BagItem> _lockList = new List<BagItem>();
        // BagItem中(Index, ID, Name, Type, Number, Durable, Clip, Fresh, Weight),

        string[] _splits = specialDic[specialID].Data.Split(';');
        // Records are separated by ';' and the loop stops at Length - 1, dropping the segment
        // after the last ';'. For example, "1,a,b,c,3,50,0,0,2.5;" splits into that record and an
        // empty string, and yields one BagItem with Index 1, Number 3 and Weight 2.5. Text without
        // a final ';' loses its last record.
        for(int i = 0; i < _splits.Length - 1; i++) {
            string[] _itemString = _splits[i].Split(',');
            BagItem _item = new BagItem();
            // The fields are read by position. A record with fewer than nine fields throws
            // IndexOutOfRangeException, and non-numeric text throws FormatException from
            // int.Parse.
            _item.Index = int.Parse(_itemString[0]);
            _item.ID = _itemString[1];
            _item.Name = _itemString[2];
            _item.Type = _itemString[3];
            _item.Number = int.Parse(_itemString[4]);
            _item.Durable = int.Parse(_itemString[5]);
            _item.Clip = int.Parse(_itemString[6]);
            _item.Fresh = int.Parse(_itemString[7]);
            // float.Parse uses the current culture's decimal separator.
            _item.Weight = float.Parse(_itemString[8]);
            _lockList.Add(_item);
        }

        return _lockList;
    }

    /// <summary>
    /// 更新全部特殊数据
    /// </summary>
    public static void UpdateAllSpecialItem(Dictionary<string, SpecialData> _dic) {
        UserDataControl.mInstance.UpdateAllSpecial(_dic);
    }


    /// <summary>
    /// 获取全NPC数据字典
    /// </summary>
    public static Dictionary<string, NPC> GetAllNPCDictionary() {
        return UserDataControl.mInstance.SelectNPC();
    }

    /// <summary>
    /// 更新全NPC数据字典
    /// </summary>
    public static void UpdateAllNPC(Dictionary<string, NPC> _dic) {
        UserDataControl.mInstance.UpdateAllNPC(_dic);
    }

    /// <summary>
    /// 获取玩家数据
    /// </summary>
    public static TPlayer GetPlayer() {
        return UserDataControl.mInstance.SelectPlayer();
    }

    /// <summary>
    /// 更新玩家数据
    /// </summary>
    public static void UpdatePlayer(TPlayer _data) {
        UserDataControl.mInstance.UpdatePlayer(_data);
    }

    /// <summary>
    /// 获取全信件状态词典
    /// </summary>
    public static Dictionary<string, LetterStatus> GetAllLetterStatusDictionary() {
        return UserDataControl.mInstance.SelectLetterStatus();
    }

    /// <summary>
    /// 更新所有信件状态词典
    /// </summary>
    public static void UpdateAllLetterStatus(Dictionary<string, LetterStatus> _dic) {
        UserDataControl.mInstance.UpdateAllLetterStatus(_dic);
    }


    // -----------------------------------------个人游戏数据----------------------------------------------

    /// <summary>
    /// 获取金币
    /// </summary>
    public static int GetCoin() {
        return UserDataControl.mInstance.GetCoins();
    }

    /// <summary>
    /// 增加金币
    /// </summary>
    public static void AddCoin(int num) {
        UserDataControl.mInstance.AddCoins(num);
    }

    /// <summary>
    /// 减少金币
    /// </summary>
    public static bool ReduceCoin(int num) {
        // The bool returned by UserDataControl's ReduceConin is passed through unchanged.
        return UserDataControl.mInstance.ReduceConin(num);
    }

    /// <summary>
    /// 能否减小金币
    /// </summary>
    public static bool JuageCoin(int num) {
        // Forwards to UserDataControl.JudgeCoin and returns its answer.
        return UserDataControl.mInstance.JudgeCoin(num);
    }


    /// <summary>
    /// 获取游戏存档字典
    /// </summary>
    public static Dictionary<int, GameFile> GetGameFileDic() {
        return UserDataControl.mInstance.SelectGameFileDictionary();
    }

    /// <summary>
    /// 更新游戏存档字典
    /// </summary>
    public static void UpdateAllGameFileDictionary(Dictionary<int, GameFile> _dic) {
        UserDataControl.mInstance.UpdateAllGameFile(_dic);
    }

    /// <summary>
    /// 检查是否是新游戏
    /// </summary>
    public static bool CheckIfNewGame() {
        // A game counts as new exactly when the game-file dictionary has no entry at CurrentIndex.
        // For example, with files at 0 and 2 and CurrentIndex 1, the method returns true.
        int _curIndex = UserDataControl.mInstance.mGameSystem.CurrentIndex;
        bool _existed = false;
        Dictionary<int, GameFile> _gameFileDic = GetGameFileDic();
        if(_gameFileDic.ContainsKey(_curIndex)) {
            _existed = true;
        }
        _gameFileDic = null;
        return !_existed;
    }

    /// <summary>
    /// 删除该序号的存档
    /// </summary>
    public static void DeleteGameFileByIndex(int index) {
        // CurrentIndex is set before the deletes, which take no index argument, and it stays at
        // index after return. Later reads of CurrentIndex, such as CheckIfNewGame or the
        // zombie-kill key, therefore refer to the deleted save.
        UserDataControl.mInstance.mGameSystem.CurrentIndex = index;

        UserDataControl.mInstance.DeleteAllBagitemData();
        UserDataControl.mInstance.DeleteAllEquipmentItemData(); 
        UserDataControl.mInstance.DeleteAllSceneItemData(); 
        UserDataControl.mInstance.DeleteAllSpecialData();
        UserDataControl.mInstance.DeleteAllNPCData(); 
        UserDataControl.mInstance.DeleteAllPlayerData(); 
        UserDataControl.mInstance.DeleteAllLetterStatusData(); 

        // The game-file entry is removed last, after every per-category delete has run.
        UserDataControl.mInstance.DeleteGameFileByIndex(index);
    }

    //----------------- Player Pref  --------- 

    /// <summary>
    /// 刚刚添加的游戏存档数量(购买界面)
    /// </summary>
    public static int GetAddGamefileCouut_Purchase() {
        // Returns 0 when the key has never been written.
        return PlayerPrefs.GetInt("AddGamefileCount_purchase", 0);
    }

    /// <summary>
    /// 刚刚添加的游戏存档数量(购买界面)
    /// </summary>
    public static void SetAddGamefileCouut_Purchase() {
        // Read, add one, write back; the count only grows in this file.
        int _addGamefileNum = GetAddGamefileCouut_Purchase();
        _addGamefileNum++;
        PlayerPrefs.SetInt("AddGamefileCount_purchase", _addGamefileNum);
    }

    /// <summary>
    /// 获取一共的储存存档序号
    /// </summary>
    public static int GetAllGamefileIndex() {
        // Returns 0 when the key has never been written; SetAllGamefileIndex raises it by one per
        // call.
        return PlayerPrefs.GetInt("AllGamefileIndex", 0);
    }

    /// <summary>
    /// 添加一共的储存存档序号
    /// </summary>
    public static void SetAllGamefileIndex() {
        int _index = GetAllGamefileIndex();
        _index++;
        PlayerPrefs.SetInt("AllGamefileIndex", _index);
    }

    /// <summary>
    /// 获取密码箱锁是否是锁定状态
    /// </summary>
    public static bool GetCombinationLockStaus_IsLock() {
        // The default of 1 makes a never-written key read as locked.
        int _status = PlayerPrefs.GetInt("CombinationLock", 1);// 1代表锁定 0代表打开
        return _status == 1 ? true : false;
    }

    /// <summary>
    /// 修改密码箱锁状态---打开
    /// </summary>
    public static void SetCombinationLockStaus_Unlock() {
        // No code here sets the value back to 1.
        PlayerPrefs.SetInt("CombinationLock", 0);// 1代表锁定 0代表打开
    }

    /// <summary>
    /// 获取僵尸击杀数量
    /// </summary>
    public static int GetZombieKill_Number() {
        // The key carries the current save index, so each save keeps its own count. With
        // CurrentIndex 3 the key is "ZombieKill_3".
        return PlayerPrefs.GetInt("ZombieKill_" + UserDataControl.mInstance.mGameSystem.CurrentIndex, 0);
    }

    /// <summary>
    /// 获取僵尸击杀数量+1
    /// </summary>
    public static void SetZombieKill_Number_AddOne() {
        // Uses the same index-specific key as the getter, so CurrentIndex must not change between
        // the read and the write.
        int _zombieKill = GetZombieKill_Number();
        _zombieKill++;
        PlayerPrefs.SetInt("ZombieKill_" + UserDataControl.mInstance.mGameSystem.CurrentIndex, _zombieKill);
    }

}
