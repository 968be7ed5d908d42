/*
 * Saves one game: Start loads the special-data and NPC dictionaries of an existing game into
 * static caches and subscribes the save steps to SavePost. SaveDataAfterSeconds fires those steps
 * in subscription order and then saves weather, debuffs and letters. The special-data and NPC
 * steps clear their dictionaries and raise the static SaveDataPost events before writing, so
 * whatever those handlers put in the dictionaries is exactly what gets stored.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoData;

public class GameSaveDirector : MonoBehaviour {
    public static GameSaveDirector mInstance;

    /// <summary>
    /// Public and static, so event handlers elsewhere can add entries while a save is running.
    /// </summary>
    public static Dictionary<string, SpecialData> save_SpecialDic = new Dictionary<string, SpecialData>();
    public static Dictionary<string, NPC> save_NPCDic = new Dictionary<string, NPC>();
    /// <summary>
    /// Null until Start runs; SaveDataAfterSeconds and SaveGameFileData both dereference it.
    /// </summary>
    private static Dictionary<int, GameFile> save_gameFileDic;

    /// <summary>
    /// Copied into the game file's Dead flag on the next SaveGameFileData and then reset to false.
    /// </summary>
    public static bool is_dead = false;

    /// <summary>
    /// Holds CurrentIndex from the last SaveGameFileData call.
    /// </summary>
    private static int index;

    /// <summary>
    /// 保存存档总更新
    /// </summary>
    public event Delegate_save SavePost;

    public delegate void Delegate_save();

#region 存储特殊数据的save委托函数

    /// <summary>
    /// 储存安装的封窗和壁板数据的委托函数
    /// </summary>
    public static event Delegate_save SaveDataPost_install;

    /// <summary>
    /// 储存车辆数据的委托函数
    /// </summary>
    public static event Delegate_save SaveDataPost_Car;

#endregion

#region 存储NPC数据的save委托函数

    /// <summary>
    /// 储存npc数据的委托函数
    /// </summary>
    public static event Delegate_save SaveDataPost_npc;

#endregion

    /// <summary>
    /// 初始化
    /// </summary>
    private void Awake() {
        // mInstance stays set until OnDestroy clears it.
        mInstance = this;
    }

    /// <summary>
    /// 清空所有静态变量
    /// </summary>
    public void ClearInitData() {
        save_SpecialDic.Clear();

        save_NPCDic.Clear();
    }

    // Use this for initialization
    public void Start() {
        // Clearing first leaves a new game with empty caches, because only an existing game
        // replaces them below.
        ClearInitData();

        save_gameFileDic = GameDataKit.GetGameFileDic();
        #region 部分静态变量数据迁移(一般静态变量实在执行的函数时初始化)

        // A new game has nothing stored yet, so the loads are skipped.
        if(!GameDataKit.CheckIfNewGame()) { // 如果不是新游戏
                                            //特殊数据load
            save_SpecialDic = GameDataKit.GetAllSpecialDataDictionary();
            //NPC数据Load
            save_NPCDic = GameDataKit.GetAllNPCDictionary();
        }

        #endregion


        #region 委派

        // ----------- 包裹委派 -----------
        SavePost += UIBagDirector.SaveBagData;
        // ----------- 装备委派 -----------
        SavePost += UIBagDirector.SaveEquipmentData;
        // ----------- 游戏进度文件保存
        SavePost += SaveGameFileData;
        // ----------- 场景搬动物品
        SavePost += SaveSceneItemData;
        // ----------- 特殊物品
        SavePost += SaveSpecialItemData;
        // ----------- NPC
        SavePost += SaveNPCData;
        // ----------- Player
        SavePost += SavePlayerData;

        #endregion

        is_dead = false;
    }

    private void OnDestroy() {
        // Removes the same seven handlers that Start added. The static SaveDataPost events keep
        // their subscribers here.
        SavePost -= UIBagDirector.SaveBagData;
        // ----------- 装备委派 -----------
        SavePost -= UIBagDirector.SaveEquipmentData;
        // ----------- 游戏进度文件保存
        SavePost -= SaveGameFileData;
        // ----------- 场景搬动物品
        SavePost -= SaveSceneItemData;
        // ----------- 特殊物品
        SavePost -= SaveSpecialItemData;
        // ----------- NPC
        SavePost -= SaveNPCData;
        // ----------- Player
        SavePost -= SavePlayerData;

        mInstance = null;
    }

    /// <summary>
    /// 保存数据后
    /// </summary>
    public void SaveDataAfterSeconds() {
        // Once 20 game files exist, a new game is not saved (no further file is added), including
        // the weather, debuff and letter saves below; a game that already has its file still is.
        if(save_gameFileDic.Count >= 20 && GameDataKit.CheckIfNewGame()) {
            return;
        }

        // SavePost is null when it has no subscribers, and invoking it then would throw
        // NullReferenceException.
        if(SavePost != null) {
            SavePost();
        }

        // Runs after every SavePost step, so the game file for this index already exists.
        SceneWeatherControl.mInstance.Save();
        DeBuffControl.mInstance.Save();
        LetterManager.mInstance.Save();
        UINotebookDirector.mInstance.LetterGameSaving();
    }

    public void UISaveFinished() {
    }

    #region 增加委派内容

    public static void SaveGameFileData() {
        index = UserDataControl.mInstance.mGameSystem.CurrentIndex;
        UserDataControl.SetCurFileNumber(index);
        
        // For a new game, the game-file counter is bumped and a GameFile is created with the typed
        // name and the start date stored as month, day and year joined by dots.
        if(GameDataKit.CheckIfNewGame()) {
            GameDataKit.SetAllGamefileIndex();

            GameFile _gamefile = new GameFile();
            _gamefile.Index = index;

            //存名字
            string _name = UIGameDirector.mInstance.tips_inputFieldIF.text;
            // An empty name falls back to "survival_" plus the index, for example "survival_4".
            if(_name == string.Empty) {
                _gamefile.FileName = "survival_" + index;
            } else {
                _gamefile.FileName = _name;
            }
            //存时间
            _gamefile.StartTime = System.DateTime.Today.Month + "." + System.DateTime.Today.Day + "." + System.DateTime.Today.Year;

            save_gameFileDic.Add(index, _gamefile);
        }

        if(RefreshPanelFadeIn.mInstance != null) {
            RefreshPanelFadeIn.mInstance.ChangeTextExtra(LanguageSeting.GetString(1025));
        }

        // Runs for both new and existing games. The day label must hold an integer or int.Parse
        // throws FormatException.
        save_gameFileDic[index].Actived = true;
        save_gameFileDic[index].SurvivalDay = int.Parse(UIGameDirector.mInstance.dayT.text);
        save_gameFileDic[index].SystemTime = UIGameDirector.mInstance.timeT.text;
        save_gameFileDic[index].Dead = is_dead;

        GameDataKit.UpdateAllGameFileDictionary(save_gameFileDic);
        // Reset after writing, so a death flag is stored once only.
        is_dead = false;
    }

    /// <summary>
    /// 储存场景物品数据
    /// </summary>
    public static void SaveSceneItemData() {
        // SceneItemSave runs before MySceneManager.SceneItemDataSaveDic is written out.
        MySceneManager.mInstance.SceneItemSave();
        GameDataKit.UpdateAllSceneItem(MySceneManager.SceneItemDataSaveDic);
    }

    /// <summary>
    /// 储存特殊数据
    /// </summary>
    public static void SaveSpecialItemData() {

        // Cleared first so that only entries added by this round of handlers are stored.
        save_SpecialDic.Clear();

        if(SaveDataPost_install != null) {
            SaveDataPost_install();
        }
        if(SaveDataPost_Car != null) {
            SaveDataPost_Car();
        }
        
        GameDataKit.UpdateAllSpecialItem(save_SpecialDic);
    }
    
    /// <summary>
    /// 刷新特殊数据
    /// </summary>
    public static void UpdateSpecialItemData() {

        // Rebuilds save_SpecialDic in memory through the same handlers as SaveSpecialItemData but
        // writes nothing.
        save_SpecialDic.Clear();

        if(SaveDataPost_install != null) {
            SaveDataPost_install();
        }
        if(SaveDataPost_Car != null) {
            SaveDataPost_Car();
        }
    }

    public static void SaveNPCData() {

        // Cleared before raising SaveDataPost_npc, so NPCs no handler adds are dropped from the
        // save.
        save_NPCDic.Clear();

        if(SaveDataPost_npc != null) {
            SaveDataPost_npc();
        }

        GameDataKit.UpdateAllNPC(save_NPCDic);

    }

    private void SavePlayerData() {
        Debug.Log("save ");

        TPlayer _tPlayer = new TPlayer();

        // Pos and Rot are created before their fields are assigned, to avoid null references.
        _tPlayer.Pos = new pVector3();
        _tPlayer.Rot = new pVector3();

        _tPlayer.Pos.X = PlayerInfo.mInstance.gameObject.transform.position.x;
        _tPlayer.Pos.Y = PlayerInfo.mInstance.gameObject.transform.position.y;
        _tPlayer.Pos.Z = PlayerInfo.mInstance.gameObject.transform.position.z;

        // eulerAngles returns degrees in the 0 to 360 range.
        _tPlayer.Rot.X = PlayerInfo.mInstance.gameObject.transform.eulerAngles.x;
        _tPlayer.Rot.Y = PlayerInfo.mInstance.gameObject.transform.eulerAngles.y;
        _tPlayer.Rot.Z = PlayerInfo.mInstance.gameObject.transform.eulerAngles.z;

        _tPlayer.Health = PlayerInfo.mInstance.hp;
        _tPlayer.Hunger = PlayerInfo.mInstance.hunger;
        _tPlayer.Thirst = PlayerInfo.mInstance.water;

        _tPlayer.Immunity = PlayerInfo.mInstance.infected;

        _tPlayer.Manual = PlayerInfo.mInstance.manual;

        GameDataKit.UpdatePlayer(_tPlayer);
    }

    #endregion
}
