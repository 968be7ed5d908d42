/*
 * Drives the in-game HUD. CanvasSkip shows one named canvas from allCanvas, hides the rest, and
 * sets curUIModle, the shortcut bar and the bag and NPC modes for that view. Public methods fill
 * the status bars, show one tip panel at a time, keep the debuff icons, stack system notices, show
 * the torch gauge and swap between walking and driving controls. Start runs Init and a coroutine
 * that prints the weather clock every 0.2 s. Once the clock reads 4:00, that coroutine counts
 * down, shows a warning, opens the refresh panel and saves the game file.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;
using Random = UnityEngine.Random;
using ProtoData;

public class UIGameDirector : MonoBehaviour
{
    #region vars

    /// <summary>
    /// Canvases switched by CanvasSkip. Each is matched by its GameObject name against
    /// UIGameTags.CanvasTags.
    /// </summary>
    public GameObject[] allCanvas;
    public GameObject shortCutCanvas;

    public GameObject mainCanvas;
    public GameObject tipsCanvas;

    public Image HPImg;
    public Image hungerImg;
    public Image thirstImg;
    public Image immunityImg;
    public Image manualImg;


    public GameObject pickUpItemLabelObj;
    public GameObject CrosshairSpriteObj;

    public Text timeT;
    public Text dayT;

    public Button dynicBtn;

    //两种UI动作模式
    public GameObject action_normalObjs;
    public GameObject action_carObjs;

    //Car Ctrl UI
    public Button CarOnBtn;
    public Button CarOffBtn;
    public Slider CarOilSlider;

    public GameObject playerControlObj;

    //Debuff
    public GameObject debuffBarObj;

    //Tips
    //静态
    public GameObject tips_textObj;
    public Text tips_textT;

    //三级
    public GameObject sniper_Obj;

    //1
    public GameObject tips_loadingObj;
    public Text tips_loadingT;

    //2
    public GameObject tips_inputFieldObj;
    public Text tips_inputFieldT;
    public InputField tips_inputFieldIF;
    public Button tips_inputFieldBtn;

    //3
    public GameObject tips_attackObj;

    //4
    public GameObject tips_coldObj;

    //5
    public GameObject tips_buttonObj;
    public Text tips_buttonT;
    public Button tips_buttonBtnSure;

    public GameObject tips_LockObj;
    public Text tips_lockT;
    public Button tips_lockBtn;

    //System
    public GameObject systemNoticeObj;
    public Text systemNoticeT;

    //UI SingleIcon
    public GameObject torchNodeObj;
    public Image torchImg;

    #endregion

    //cur controlView
    public UIModle curUIModle;
    #region uiModle 

    /// <summary>
    /// Set in Awake and cleared in OnDestroy. The campfire, death and other directors reach the HUD
    /// through it.
    /// </summary>
    public static UIGameDirector mInstance;

    #region Variables

    public bool canRotate = true;

    private static int SurvivalDay;
    private static string SystemTime;

    //player
    private GameObject m_player;

    public GameObject rotateJoystick;
    public GameObject cilp;

    //camera
    public GameObject hplowPicture;

    //Ray_car
    public GameObject ray_car;

    //cutdown //生存时间
    private float time_cutdown;
    /// <summary>
    /// Limit for the 4:00 countdown. At values of 6.9 or below, the count resets before passing 7,
    /// so the refresh panel never opens.
    /// </summary>
    public float cutdownTime_max = 10;
    public Text cutdownT;
    public GameObject cutdownNode;
    public bool is_cutdown;


    //pick target
    public GameObject tipInGame;

    //systemNotice
    private float noticeTime;
    /// <summary>
    /// Recent notices. SystemNotice caps the list at four, and LateUpdate trims it.
    /// </summary>
    private System.Collections.Generic.List<string> noticeList = new System.Collections.Generic.List<string>();


    //Atribute
    private static System.Collections.Generic.Dictionary<string, int> gi;

    #endregion

    /// <summary>
    /// Caches the Player object that the main view and the car-off button read, sets the starting
    /// bar fills, and hides every tip panel and the notice box.
    /// </summary>
    void Init()
    {
        InitData();
        InitUIStatus();

        TipsClear();

        systemNoticeObj.SetActive(false);
        

    }

    private void InitData()
    {
        m_player = GameObject.FindWithTag("Player");        
    }

    /// <summary>
    /// Fixed starting fills, shown until the UpdateUIStatus methods supply real rates.
    /// </summary>
    private void InitUIStatus()
    {
        HPImg.fillAmount = 0.5f;
        hungerImg.fillAmount = 0.7f;
        thirstImg.fillAmount = 0.3f;
        immunityImg.fillAmount = 0.5f;
        manualImg.fillAmount = 0.3f;
    }

    #endregion

    public void ToBagView()
    {
        CanvasSkip(UIGameTags.CanvasTags.canvas_bag);
    }

    public void ToMainView()
    {
        CanvasSkip(UIGameTags.CanvasTags.canvas_main);
    }

    public void ToMapView()
    {
        CanvasSkip(UIGameTags.CanvasTags.canvas_map);
    }

    public void ToLockerView()
    {
        CanvasSkip(UIGameTags.CanvasTags.canvas_locker);
    }

    public void ToMenuView()
    {
        CanvasSkip(UIGameTags.CanvasTags.canvas_menu);
    }

    public void ToRefreshView()
    {
        CanvasSkip(UIGameTags.CanvasTags.canvas_refresh);
    }

    public void ToDieView()
    {
        CanvasSkip(UIGameTags.CanvasTags.canvas_die);
    }

    public void ToNPCView()
    {
        CanvasSkip(UIGameTags.CanvasTags.canvas_npc);
    }

    public void ToCampfireView()
    {
        CanvasSkip(UIGameTags.CanvasTags.canvas_campfire);
    }

    public void ToNotebookView()
    {
        CanvasSkip(UIGameTags.CanvasTags.canvas_notebook);
    }

    /// <summary>
    /// An empty name matches no canvas, so every canvas in allCanvas is hidden and the default
    /// branch hides the shortcut bar.
    /// </summary>
    public void ToEmptyView()
    {
        CanvasSkip(string.Empty);
    }

    /// <summary>
    /// Turns on only the canvas named _canvasName, then switches the shortcut bar on. The bag, main
    /// and map cases leave the bar on; all other cases switch it off again. UINPCDirector and
    /// UIBagDirector must already exist, because both are used before the switch.
    /// </summary>
    private void CanvasSkip(string _canvasName)
    {
        foreach (GameObject item in allCanvas)
        {
            if (item.name == _canvasName)
            {
                item.SetActive(true);
            }
            else
            {
                item.SetActive(false);
            }
        }

        shortCutCanvas.SetActive(true);

        //OtherSetting
        UINPCDirector.mInstance.NPCNameT.gameObject.SetActive(false);
        UINPCDirector.mInstance.NPCBtn.gameObject.SetActive(false);
        UIBagDirector.mInstance.ViewSkipAllClear();

        switch (_canvasName)
        {
            case UIGameTags.CanvasTags.canvas_bag:
                // The bag opens on top of the main canvas, so main is switched back on after the
                // loop hid it.
                foreach (GameObject item in allCanvas)
                {
                    if (item.name == UIGameTags.CanvasTags.canvas_main)
                    {
                        item.SetActive(true);
                    }
                }

                pickUpItemLabelObj.SetActive(false);
                CrosshairSpriteObj.SetActive(false);

                curUIModle = UIModle.bag;
                UIBagDirector.mInstance.bagModle = BagModle.bag;
                break;
            case UIGameTags.CanvasTags.canvas_main:
                pickUpItemLabelObj.SetActive(true);
                CrosshairSpriteObj.SetActive(true);

                //是否启用
                if (m_player.GetComponent<CharacterGlobleInfo>().isDrive)
                {
                    UIAction_Car();
                }
                else
                {
                    UIAction_Normal();
                }

                // Hides every child of the tips canvas so that no tip panel stays open after
                // returning to the main view.
                foreach (Transform item in tipsCanvas.transform)
                {
                    item.gameObject.SetActive(false);
                }

                //nic is reactive
                if (UINPCDirector.mInstance.is_reActive)
                {
                    UINPCDirector.mInstance.ReActive();
                }

                curUIModle = UIModle.main;
                //是否重新显示NPCUI按钮
                if (UINPCDirector.mInstance.curNPC != null)
                    UINPCDirector.mInstance.NPCUINodeObj.gameObject.SetActive(true);

                break;
            case UIGameTags.CanvasTags.canvas_map:
                curUIModle = UIModle.map;
                break;
            case UIGameTags.CanvasTags.canvas_locker:
                shortCutCanvas.SetActive(false);
                curUIModle = UIModle.locker;
                break;
            case UIGameTags.CanvasTags.canvas_menu:
                UIMenuDirector.mInstance.settingObj.SetActive(false);
                shortCutCanvas.SetActive(false);
                curUIModle = UIModle.menu;
                break;
            case UIGameTags.CanvasTags.canvas_refresh:
                shortCutCanvas.SetActive(false);
                curUIModle = UIModle.refresh;
                break;
            case UIGameTags.CanvasTags.canvas_die:
                shortCutCanvas.SetActive(false);
                curUIModle = UIModle.die;
                TipsClear();
                break;
            case UIGameTags.CanvasTags.canvas_npc:
                shortCutCanvas.SetActive(false);
                // The NPC and campfire views call their directors' Init on every entry, so their
                // contents are rebuilt each time.
                UINPCDirector.mInstance.Init();
                curUIModle = UIModle.npc;
                //bag
                UIBagDirector.mInstance.bagModle = BagModle.npc;
                break;
            case UIGameTags.CanvasTags.canvas_campfire:
                shortCutCanvas.SetActive(false);
                UICampfireDirector.mInstance.Init();
                curUIModle = UIModle.campfire;
                UIBagDirector.mInstance.bagModle = BagModle.campfire;
                break;
            case UIGameTags.CanvasTags.canvas_notebook:
                shortCutCanvas.SetActive(false);
                UINotebookDirector.mInstance.introToggle.isOn = true;
                curUIModle = UIModle.notebook;
                break;
            default:
                shortCutCanvas.SetActive(false);
                curUIModle = UIModle.other;
                break;
        }
    }

    public void UpdateUIStatus_HP(float rate_HP)
    {
        // Each status setter writes the rate straight into fillAmount, which Unity clamps to 0–1.
        // For example, 0.25 fills a quarter of the bar.
        HPImg.fillAmount = rate_HP;
    }

    public void UpdateUIStatus_Hunger(float rate_Hunger)
    {
        hungerImg.fillAmount = rate_Hunger;
    }

    public void UpdateUIStatus_Thirst(float rate_Thirst)
    {
        thirstImg.fillAmount = rate_Thirst;
    }

    public void UpdateUIStatus_Immunity(float rate_Immunity)
    {
        immunityImg.fillAmount = rate_Immunity;
    }

    public void UpdateUIStatus_Manual(float rate_Manual)
    {
        manualImg.fillAmount = rate_Manual;
    }

    public void TipsExit()
    {
        TipsClear();
    }

    //each type
    #region TipsType


    private void TipsClear()
    {
        //text
        tips_textObj.SetActive(false);

        //loading
        tips_loadingObj.SetActive(false);

        //inputfield
        tips_inputFieldObj.SetActive(false);

        //Attak
        tips_attackObj.SetActive(false);

        //button
        tips_buttonObj.SetActive(false);

        //lock
        tips_LockObj.SetActive(false);
    }

    public void TipsGeneralText(string s)
    {
        // Every tip method calls TipsClear first, so only one tip panel is visible at a time.
        TipsClear();

        tips_textObj.SetActive(true);
        tips_textT.text = s;
    }

    public void TipsGeneralLoading(string s)
    {
        TipsClear();

        tips_loadingObj.SetActive(true);
        tips_loadingT.text = s;
    }

    /// <summary>
    /// last button Event
    /// </summary>
    /// <param name="s"></param>
    /// <param name="type"></param>
    public void TipsGeneralInputField(string s, TipsType type = TipsType.none)
    {
        // Listeners are cleared before binding, so the button runs only the handler for type. With
        // none, a click does nothing.
        TipsClear();

        tips_inputFieldObj.SetActive(true);
        tips_inputFieldT.text = s;

        tips_inputFieldBtn.onClick.RemoveAllListeners();

        switch (type)
        {
            case TipsType.gamesave:
                tips_inputFieldBtn.onClick.AddListener(() => { TipsIFButtonClick_SaveGame(); });
                break;
            case TipsType.exit:
                tips_inputFieldBtn.onClick.AddListener(() => { TipsIFButtonClick_SaveAndExit(); });
                break;
            default:
                break;
        }

    }

    /// <summary>
    /// The confirm button gets a handler only for exit. For gamesave and none, it has no handler
    /// after the listeners are cleared.
    /// </summary>
    public void TipsGeneralButton(string s, TipsType type = TipsType.none)
    {
        TipsClear();

        tips_buttonObj.SetActive(true);
        tips_buttonT.text = s;

        tips_buttonBtnSure.onClick.RemoveAllListeners();
        switch (type)
        {
            case TipsType.exit:
                tips_buttonBtnSure.onClick.AddListener(() => { TipsButtonClick_Exit(); });
                break;
            case TipsType.gamesave:
                break;
            default:
                break;
        }
    }

    public void TipsGeneralLock(string s)
    {
        // Hides all canvases first, then shows the lock panel, whose button buys through
        // UIStoreDirector.
        ToEmptyView();
        TipsClear();

        tips_LockObj.SetActive(true);
        tips_lockT.text = s;

        tips_lockBtn.onClick.RemoveAllListeners();
        tips_lockBtn.onClick.AddListener(() => { TipsLockBtnOnClick(); });

    }

    private void TipsButtonClick_Exit()
    {
        //存储数据
        UIMenuDirector.mInstance.WaitToExit();
    }


    /// <summary>
    /// Requires a non-empty input field. The save itself runs later, when the loading screen fires
    /// custom_event_excute.
    /// </summary>
    private void TipsIFButtonClick_SaveGame()
    {
        if (!CheckTipsIFIsvalid())
            return;

        TipsClear();

        //open Loading
        UIShamLoadingDirector.mInstance.Active();
        UIShamLoadingDirector.mInstance.curloadingEventType = LoadingEventType.svae;
        UIShamLoadingDirector.mInstance.custom_event_excute += GameSaveDirector.mInstance.SaveDataAfterSeconds;
    }
    /// <summary>
    /// Starts the save and asks the menu to exit right after, without the input check.
    /// </summary>
    private void TipsIFButtonClick_SaveAndExit()
    {
        GameSaveDirector.mInstance.SaveDataAfterSeconds();
        UIMenuDirector.mInstance.WaitToExit();
    }

    /// <summary>
    /// check input is valid
    /// </summary>
    /// <returns></returns>
    private bool CheckTipsIFIsvalid()
    {
        string s = tips_inputFieldIF.text;

        // Only an exactly empty string fails; text made only of spaces passes.
        if (s == string.Empty)
            return false;

        return true;
    }

    /// <summary>
    /// cant show none tyep on attack
    /// </summary>
    public void TipsAttackUI()
    {
        TipsClear();

        tips_attackObj.SetActive(true);
    }

    /// <summary>
    /// lock event
    /// </summary>
    public void TipsLockBtnOnClick()
    {
        //cur index
        int cur_index = tips_lockBtn.GetComponent<UIIapItem>().index;

        // The purchase index comes from the UIIapItem on the lock button itself, so it must be set
        // before the click. A loading tip then replaces the lock panel until CallBack_Fail or
        // another tip replaces it in turn.
        UIStoreDirector.mInstance.CoinPurchase(cur_index);

        string s = LanguageSeting.GetString(20021);
        TipsGeneralLoading(s);

    }

    public void CallBack_Fail()
    {
        // Replaces the loading tip with the failure text.
        string s = LanguageSeting.GetString(20022);
        TipsGeneralText(s);
    }

    #endregion


    /// <summary>
    /// hide btn in other canvas
    /// </summary>
    public void HideDynicButton()
    {
        dynicBtn.gameObject.SetActive(false);
    }

    public void UpdateDynicButton(InstallSaveDataControl _data)
    {
        //hide this btn in locker
        foreach (GameObject item in allCanvas)
        {
            if (item.name == UIGameTags.CanvasTags.canvas_locker && item.activeInHierarchy)
            {
                HideDynicButton();
                return;
            }
        }

        // The sprite is loaded by the data's name. Only the name Locker gets a click handler;
        // other names show a button that does nothing.
        string path = "Image/DynicButton/" + _data.name;
        dynicBtn.image.sprite = Resources.Load(path, typeof(Sprite)) as Sprite;
        dynicBtn.gameObject.SetActive(true);

        dynicBtn.onClick.RemoveAllListeners();
        switch (_data.name)
        {
            case "Locker":
                dynicBtn.onClick.AddListener(() => { UILockerDirector.mInstance.CallBackForLockerUIBtn(_data); });
                break;
            default:
                break;
        }
    }

    #region UIAction&Car

    public void UIAction_Normal()
    {
        action_normalObjs.SetActive(true);
        action_carObjs.SetActive(false);
    }

    public void UIAction_Car()
    {
        action_normalObjs.SetActive(false);
        action_carObjs.SetActive(true);
    }

    public void OnMainCarOnBtnPressed()
    {
        // Does nothing until ray_car is set to an object carrying CarBaseLogic.
        if (ray_car == null)
            return;

        ray_car.GetComponent<CarBaseLogic>().StartDrive();
    }


    public void OnMainCarOffBtnPressed()
    {
        // The player must be driving, because cur_carBase is used without a check.
        m_player.GetComponent<CharacterGlobleInfo>().cur_carBase.EndDrive();
    }

    public void CarUI_On()
    {
        CarOffBtn.gameObject.SetActive(true);
        CarOnBtn.gameObject.SetActive(false);
        shortCutCanvas.SetActive(false);
    }

    public void CarUI_Off()
    {
        // Hides both car buttons and brings the shortcut bar back.
        CarOffBtn.gameObject.SetActive(false);
        CarOnBtn.gameObject.SetActive(false);
        shortCutCanvas.SetActive(true);
    }

    #endregion

    #region Debuff
    /// <summary>
    /// remove img by index
    /// </summary>
    /// <param name="index"></param>
    public void Remove_oneDebuff(int index)
    {
        if (index < 0)
            return;
        
        // DestroyImmediate removes the icon at once, so later icons shift down and the next index
        // lookup matches the icons that remain. The list count is read afterwards, so the caller
        // must remove the debuff from cur_debuffList before calling.
        GameObject debuffObj = debuffBarObj.transform.GetChild(index).gameObject;
        DestroyImmediate(debuffObj);

        //hide when cur is null
        if(DeBuffControl.mInstance.cur_debuffList.Count == 0)
        {
            debuffBarObj.SetActive(false);
        }

    }

    public void Add_oneDebuff(DebuffType type)
    {
        // The icon prefab is found by the enum name. The bar is shown when the list holds exactly
        // one debuff, so the caller must add to cur_debuffList before calling.
        string path = "Prefabs/UI/Debuff/" + type.ToString();
        GameObject debuffObj = Instantiate(Resources.Load(path,typeof(GameObject))) as GameObject;
        debuffObj.transform.SetParent(debuffBarObj.transform,false);
        debuffObj.transform.SetAsLastSibling();

        if ( DeBuffControl.mInstance.cur_debuffList.Count == 1)
        {
            debuffBarObj.SetActive(true);
        }
    }
    #endregion

    #region systemNotice

    public void SystemNotice(string s)
    {
        // Keeps at most four lines. With four stored, the oldest is dropped before the new one is
        // added, and the box text is rebuilt from all of them, one per line.
        if (noticeList.Count == 4)
        {
            noticeList.RemoveAt(0);
        }

        noticeList.Add(s);

        systemNoticeObj.SetActive(true);

        string noticeText = string.Empty;
        foreach (string item in noticeList)
        {
            noticeText = noticeText + item + "\n";
        }
        systemNoticeT.text = noticeText;

        // Each call starts its own hide timer.
        StartCoroutine(SystemNoticeDestroy());
    }

    IEnumerator SystemNoticeDestroy()
    {
        // Waits 120 frames, about 4 s at 30 frames per second, then hides the box.
        int i = 0;
        while (i<120)
        {
            yield return null;
            i++;
        }
        //4 second
        systemNoticeObj.SetActive(false);
    }

    #endregion

    #region SingleUI
    public void ShowUISingleIcon_Torch()
    {
        torchNodeObj.SetActive(true);
    }

    public void UnshowUISingleIcon_Torch()
    {
        torchNodeObj.SetActive(false);
    }

    public void UpdateUISingleIcon_Torch(int durable, int durable_max)
    {
        //normal

        float rate = (float)durable / durable_max;

        // Divides as floats, so 30 of 120 gives 0.25.
        torchImg.fillAmount = rate;
    }
    #endregion

    /// <summary>
    /// 背包or返回
    /// </summary>
    public void OnBagBtnPressed()
    {
        // Toggles between main and bag. From any other view, it returns to main.
        if (curUIModle == UIModle.main)
        {
            ToBagView();
        }
        else
        {
            ToMainView();
        }
        
    }

    /// <summary>
    /// for load game file
    /// </summary>
    /// <param name="day"></param>
    /// <param name="time"></param>
    public static void UpdateforGamefile(int day, string time)
    {
        // Static fields, so the loaded values outlive this component.
        SurvivalDay = day;
        SystemTime = time;
    }

    #region unityCallBack

    // Use this for initialization
    void Start()
    {
        Init();

        StartCoroutine(UpdatingTimeSystem());
    }

    // Update is called once per frame
    void Update()
    {
        //尝试补丁
        if (!playerControlObj.activeInHierarchy)
        {
            // While the player controls are hidden, the joystick is told to hide every frame.
            JoyStickManager.mInstance.Callback_JoystickUnshow();
        }
    }

    IEnumerator UpdatingTimeSystem()
    {
        // Waits 0.2 s once, then refreshes the clock every 0.2 s for as long as the component
        // runs.
        yield return new WaitForSeconds(0.2f);

        while (true)
        {

            //change to Day
            float time = SceneWeatherControl.mInstance.Current_Time;
            float day = SceneWeatherControl.mInstance.Current_Day;


            int time_hour = Mathf.FloorToInt(time);
            // Converts the fraction of the hour to minutes. For time 13.5, hour is 13 and (1350 −
            // 1300) × 0.6 = 30, shown as 13:30. Minutes below 10 get a leading zero, so 5 becomes
            // 05.
            int time_min = Mathf.FloorToInt((time * 100 - time_hour * 100) * 0.6f);

            string s_hour = time_hour.ToString();
            string s_min = "0";


            if (time_min < 10)
            {
                s_min += time_min.ToString();
            }
            else
            {
                s_min = time_min.ToString();
            }

            timeT.text = s_hour + ":" + s_min;


            dayT.text = day.ToString();

            yield return new WaitForSeconds(0.2f);

            //给玩家显示倒计时
            if (s_hour == "4" && s_min == "00")
            {
                // Starts once the displayed clock reads 4:00. The countdown then runs on its own
                // until the save resets it.
                is_cutdown = true;
            }

            if (is_cutdown)
            {
                // Adds 0.2 plus one frame time per pass. Ignoring frame time, with cutdownTime_max
                // at 10 the warning shows after 21 passes (4.2), the refresh panel after 36 (7.2)
                // and the save after 51 (10.2).
                time_cutdown += Time.deltaTime + 0.2f;
                

                if (time_cutdown > 4)
                {
                    cutdownNode.SetActive(true);
                }

                if (time_cutdown > 7)
                {
                    UIRefreshDirector.mInstance.refreshPanel.SetActive(true);
                }

                if (time_cutdown > cutdownTime_max+0.1f)
                {
                    // Saves the game file, then resets the counter and hides the warning, so the
                    // next 4:00 starts a fresh count.
                    GameSaveDirector.SaveGameFileData();
                    time_cutdown = 0;
                    cutdownNode.SetActive(false);
                    is_cutdown = false;
                }
            }
        }
    }
    #endregion

    #region PickItemInGame
    /// <summary>
    /// 获得道具提示
    /// </summary>
    public void ActiveTipInGame(string s)
    {
        // Shows the pickup text and hides it through Invoke two seconds later.
        tipInGame.SetActive(true);

        tipInGame.GetComponentInChildren<Text>(true).text = string.Empty;
        tipInGame.GetComponentInChildren<Text>(true).text = s;

        Invoke("DeactiveTipInGame", 2f);
    }

    void DeactiveTipInGame()
    {
        tipInGame.SetActive(false);
    }
    #endregion

    void Awake()
    {
        mInstance = this;
    }

    void LateUpdate()
    {
        // The timer runs whether or not notices exist, so the first trim after a new notice can
        // come in under 2 s. Trimming only shortens the list; the box text changes at the next
        // SystemNotice call.
        noticeTime += Time.deltaTime;

        if (noticeTime > 2)
        {
            if (noticeList.Count > 0)
            {
                // Removes the oldest notice every 2 seconds.
                noticeList.RemoveAt(0);
            }

            noticeTime = 0;
        }
    }

    void OnDestroy()
    {
        mInstance = null;
    }
}

/// <summary>
/// CanvasSkip compares canvas GameObject names with these strings, so a canvas must carry exactly
/// one of these names to be switched on.
/// </summary>
public class UIGameTags
{
    public struct CanvasTags
    {
        public const string canvas_main        = "Canvas-main";
        public const string canvas_shortcut    = "Canvas-shortcut";
        public const string canvas_bag         = "Canvas-bag";
        public const string canvas_map         = "Canvas-map";
        public const string canvas_locker      = "Canvas-locker";
        public const string canavs_tips        = "Canvas-tips";
        public const string canvas_menu        = "Canvas-menu";
        public const string canvas_refresh     = "Canvas-refresh";
        public const string canvas_die         = "Canvas-die";
        public const string canvas_npc         = "Canvas-npc";
        public const string canvas_campfire    = "Canvas-campfire";
        public const string canvas_notebook    = "Canvas-notebook";
    }

    public struct ToggleTags
    {
        public const string toggle_item = "Toggle-item";
        public const string toggle_resolve = "Toggle-resolve";
        public const string toggle_handbook = "Toggle-handbood";
    }

    public static string[] loadingTips = new string[]{
                   "It’s not easy to attract the attention of zombies when you're crawling.",      //30001
                   "Zombies have emotions?",        //30002
                   "Look out for small animals! It may bite you sometimes!",            //30003
                   "How beautiful nightfall! Unfortunately, I’m dying.",           //30004
                   "Keep away from lanes!",                    //30005
                   "What are those blinking ones?",                         //30006
                   "I see undead people.",                          //30007
                   "Collect something more to eat, be ready to fight anytime!",                          //30008
                   "It is very important to save the stamina!",                          //30009
                   "Some potions can cure abnormal states.",                          //30010
                   "Wow! How strong the power of this car is!",                          //30011
                   "It may lower your immunity to eat too many berries!",                          //30012
                   "Light a campfire! You will no longer feel cold.",                          //30013
               };

    public static string GetTips()
    {
        // Integer Random.Range leaves out the upper bound, so the keys run from 30001 to 30013.
        int index = Random.Range(30001, 30014);

        return LanguageSeting.GetString(index);
    }
}
