// The "PlayerInfo" scene (the game) as the scene file would hold it: the player and its camera, the
// HUD canvases and tips, the menu, the loading overlay, the refresh and death screens; GameBag,
// GameNpc and GameWorld add their parts.
using System.IO;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;

namespace Player
{
    static class GameScene
    {
        public static GameObject camera;
        public static GameObject player;
        public static GameObject canvas;

        public static void Build()
        {
            canvas = Kit.Root("Canvas");
            foreach (string name in new string[] { UIGameTags.CanvasTags.canvas_main, UIGameTags.CanvasTags.canvas_bag,
                UIGameTags.CanvasTags.canvas_map, UIGameTags.CanvasTags.canvas_locker, UIGameTags.CanvasTags.canvas_menu,
                UIGameTags.CanvasTags.canvas_refresh, UIGameTags.CanvasTags.canvas_die, UIGameTags.CanvasTags.canvas_npc,
                UIGameTags.CanvasTags.canvas_campfire, UIGameTags.CanvasTags.canvas_notebook })
            {
                Kit.Node(name, canvas, name == UIGameTags.CanvasTags.canvas_main);
            }
            Kit.Node(UIGameTags.CanvasTags.canvas_shortcut, canvas);
            Kit.Node(UIGameTags.CanvasTags.canavs_tips, canvas);

            Player();
            Kit.Root("AttributesManager").AddComponent<AttributesManager>();
            AttributesXmlReader xml = Kit.Root("AttributesXmlReader").AddComponent<AttributesXmlReader>();
            xml.xmlDataWeaponAndArmor = new TextAsset(File.ReadAllText(Path.Combine(Application.streamingAssetsPath, "ExcelData", "Equipment.xml")));
            Kit.Root("GameSaveDirector").AddComponent<GameSaveDirector>();

            GameObject audio = Kit.Root("UIAudioManager");
            audio.AddComponent<UIAudioManager>().audioClip_UIBtn = Kit.Asset<AudioClip>("click");
            GameObject store = Kit.Root("UIStoreDirector");
            store.AddComponent<UIStoreDirector>().audioClip = Kit.Asset<AudioClip>("buy");

            GameObject control = Kit.Root("PlayerControl");
            JoyStickManager joystick = control.AddComponent<JoyStickManager>();

            UIGameDirector game = Kit.Root("UIGameDirector").AddComponent<UIGameDirector>();
            game.playerControlObj = control;
            Hud(game);
            Tips(game);
            Menu(game);
            Screens(game);

            GameBag.Build();
            GameNpc.Build();
            GameWorld.Build();
            GameCombat.Build();
            GameDevices.Build();
            Testers();
        }

        // The canvas of that name (UIGameTags.CanvasTags) under the root "Canvas".
        public static GameObject Canvas(string name)
        {
            return canvas.transform.Find(name).gameObject;
        }

        // The player: motor, vitals, ailments and reminders, its head and the camera with the held
        // item's view.
        static void Player()
        {
            player = Kit.Root("FPS Character");
            player.tag = "Player";
            player.transform.position = new Vector3(0, 21, 0);
            player.AddComponent<CharacterController>();
            player.AddComponent<AudioSource>();
            player.AddComponent<CharacterMotor>();
            player.AddComponent<CharacterGlobleInfo>();
            player.AddComponent<DeBuffControl>();
            player.AddComponent<Reminder>();
            player.AddComponent<PlayerPositionDiretor>();
            player.AddComponent<PlayStatusControl>().audioClip_hplow = Kit.Asset<AudioClip>("hplow");
            player.AddComponent<PlayerCarControl>();
            player.AddComponent<LadderPlayer>();
            player.AddComponent<MobileMouseLook>();
            PlayerInfo info = player.AddComponent<PlayerInfo>();
            info.beAttackedSound = Kit.Asset<AudioClip>("beAttacked");

            info.Head = Kit.Node("Head", player);
            Kit.Add<SphereCollider>(info.Head, "HeadCollider");
            info.start = Kit.Node("Start", player).transform;
            info.end = Kit.Node("End", player).transform;
            camera = Kit.Node("Main Camera", info.Head);
            camera.tag = "MainCamera";
            camera.AddComponent<Camera>();
            camera.AddComponent<AudioListener>();
            camera.AddComponent<Grayscale>().enabled = false;
            info.axe = Kit.Node("Axe", camera).transform;
            info.weaponsView = Kit.Add<ItemSticker>(camera, "WeaponsView");

            GameObject hand = Weapon("Hand");
            Weapon("Hand_crawl");
            Object.Instantiate(hand).transform.SetParent(info.weaponsView.transform, false);
        }

        // A held-item prefab of "Prefabs/PlayerWeapons/".
        static GameObject Weapon(string name)
        {
            GameObject weapon = Prefabs.Register("Prefabs/PlayerWeapons/" + name, Prefabs.Template(name));
            weapon.AddComponent<Animation>();
            weapon.AddComponent<WeaponsAnimation>();
            weapon.AddComponent<Weapon>();
            return weapon;
        }

        // The main HUD: vitals, clock, crosshair, actions, car controls, debuffs, notices.
        static void Hud(UIGameDirector game)
        {
            GameObject main = Canvas(UIGameTags.CanvasTags.canvas_main);
            game.allCanvas = new GameObject[canvas.transform.childCount - 2];
            for (int i = 0; i < game.allCanvas.Length; i++)
            {
                game.allCanvas[i] = canvas.transform.GetChild(i).gameObject;
            }
            game.shortCutCanvas = Canvas(UIGameTags.CanvasTags.canvas_shortcut);
            game.tipsCanvas = Canvas(UIGameTags.CanvasTags.canavs_tips);

            game.HPImg = Kit.Image(main, "HP");
            game.hungerImg = Kit.Image(main, "Hunger");
            game.thirstImg = Kit.Image(main, "Thirst");
            game.immunityImg = Kit.Image(main, "Immunity");
            game.manualImg = Kit.Image(main, "Manual");
            Image[] stats = { game.HPImg, game.hungerImg, game.thirstImg, game.immunityImg };
            for (int i = 0; i < stats.Length; i++)
            {
                Kit.Image(stats[i].gameObject, "Icon").gameObject.AddComponent<UIPropertyFade>().t = (UIPropertyFade.P_type)i;
            }
            game.timeT = Kit.Label(main, "Time");
            game.dayT = Kit.Label(main, "Day");
            game.pickUpItemLabelObj = Kit.Node("PickUpLabel", main);
            game.CrosshairSpriteObj = Kit.Image(main, "Crosshair").gameObject;
            game.dynicBtn = Kit.Button(main, "DynicBtn", null, false);
            Kit.Button(main, "MenuBtn", game.ToMenuView);
            Kit.Button(main, "MapBtn", game.ToMapView);
            Kit.Button(main, "NotebookBtn", game.ToNotebookView);

            game.action_normalObjs = Kit.Node("ActionNormal", main);
            game.action_carObjs = Kit.Node("ActionCar", main, false);
            game.CarOnBtn = Kit.Button(main, "CarOnBtn", game.OnMainCarOnBtnPressed, false);
            game.CarOffBtn = Kit.Button(game.action_carObjs, "CarOffBtn", game.OnMainCarOffBtnPressed, false);
            game.CarOilSlider = Kit.Add<Slider>(game.action_carObjs, "Oil");

            game.debuffBarObj = Kit.Node("DebuffBar", main, false);
            game.systemNoticeObj = Kit.Node("SystemNotice", main);
            game.systemNoticeT = Kit.Label(game.systemNoticeObj, "Text");
            game.torchNodeObj = Kit.Node("Torch", main, false);
            game.torchImg = Kit.Image(game.torchNodeObj, "Fill");
            game.hplowPicture = Kit.Image(main, "HpLow", false).gameObject;
            game.cutdownNode = Kit.Node("Cutdown", main, false);
            game.tipInGame = Kit.Node("TipInGame", main, false);
            Kit.Label(game.tipInGame, "Text");

            UIRecordDirector record = main.AddComponent<UIRecordDirector>();
            record.recordBtn = Kit.Button(main, "RecordBtn", record.OnRecordingBtnPressed);
            record.recordingImg = Kit.Image(main, "RecordingImg");
            Kit.Label(record.recordingImg.gameObject, "Text", "REC");
        }

        // The tip popups on the tips canvas.
        static void Tips(UIGameDirector game)
        {
            GameObject tips = Canvas(UIGameTags.CanvasTags.canavs_tips);
            game.tips_textObj = Kit.Node("TipsText", tips, false);
            game.tips_textT = Kit.Label(game.tips_textObj, "Text");
            Kit.Add<UIEdgeExit>(game.tips_textObj, "Backdrop").type = UIEdgeExitType.playinfo;
            game.tips_loadingObj = Kit.Node("TipsLoading", tips, false);
            game.tips_loadingT = Kit.Label(game.tips_loadingObj, "Text");
            Kit.Image(game.tips_loadingObj, "Spinner").gameObject.AddComponent<UIFXLoadingImg>();
            game.tips_inputFieldObj = Kit.Node("TipsInputField", tips, false);
            game.tips_inputFieldT = Kit.Label(game.tips_inputFieldObj, "Text");
            game.tips_inputFieldIF = Kit.Add<InputField>(game.tips_inputFieldObj, "InputField");
            game.tips_inputFieldBtn = Kit.Button(game.tips_inputFieldObj, "OkBtn");
            Kit.Add<UIEdgeExit>(game.tips_inputFieldObj, "Backdrop").type = UIEdgeExitType.playinfo;
            game.tips_attackObj = Kit.Node("TipsAttack", tips, false);
            game.tips_attackObj.AddComponent<UIAttackFade>();
            Kit.Image(game.tips_attackObj, "Image");
            game.tips_coldObj = Kit.Node("TipsCold", tips, false);
            game.tips_buttonObj = Kit.Node("TipsButton", tips, false);
            game.tips_buttonT = Kit.Label(game.tips_buttonObj, "Text");
            game.tips_buttonBtnSure = Kit.Button(game.tips_buttonObj, "SureBtn");
            UIEdgeExit back = Kit.Add<UIEdgeExit>(game.tips_buttonObj, "Backdrop");
            back.type = UIEdgeExitType.custon_event;
            back.custom_event = new UnityEvent();
            game.tips_LockObj = Kit.Node("TipsLock", tips, false);
            game.tips_lockT = Kit.Label(game.tips_LockObj, "Text");
            game.tips_lockBtn = Kit.Button(game.tips_LockObj, "LockBtn");
            game.tips_lockBtn.gameObject.AddComponent<UIIapItem>().index = 12;
            Kit.Add<UIEdgeExit>(game.tips_LockObj, "Backdrop").type = UIEdgeExitType.playinfo;
        }

        // The pause menu with its settings page; the exit confirm's backdrop returns to it.
        static void Menu(UIGameDirector game)
        {
            GameObject canvasMenu = Canvas(UIGameTags.CanvasTags.canvas_menu);
            UIMenuDirector menu = Kit.Root("UIMenuDirector").AddComponent<UIMenuDirector>();
            menu.menuNodeObj = Kit.Node("Menu", canvasMenu);
            Kit.Button(menu.menuNodeObj, "SaveBtn", menu.OnSaveBtnPressed);
            Kit.Button(menu.menuNodeObj, "SettingBtn", menu.OnSettingBtnPressed);
            Kit.Button(menu.menuNodeObj, "ExitBtn", menu.OnExitBtnPressed);
            Kit.Button(menu.menuNodeObj, "SaveAndExitBtn", menu.OnBtnPressed_SaveAndExit);
            Kit.Add<UIEdgeExit>(menu.menuNodeObj, "Backdrop").type = UIEdgeExitType.playinfo;
            game.tips_buttonObj.transform.Find("Backdrop").GetComponent<UIEdgeExit>().custom_event.AddPersistentListener(menu, "Exit_UIEdge");

            menu.settingObj = Kit.Node("Setting", canvasMenu, false);
            SettingControl settings = menu.settingObj.AddComponent<SettingControl>();
            settings.slider_sound = Kit.Slider(menu.settingObj, "Sound", 0, 1, settings.SliderChange_Sound);
            settings.slider_roatation = Kit.Slider(menu.settingObj, "Rotation", 0.1f, 3, settings.SliderChange_RoationSensitive);
            UIEdgeExit back = Kit.Add<UIEdgeExit>(menu.settingObj, "BackBtn");
            back.type = UIEdgeExitType.custom_back;
            back.form = menu.settingObj;
            back.to = menu.menuNodeObj;
        }

        // The tester panels: GUIForTest behind its test button, and TestUIDirector, which stays
        // off unless GameConfigurate.Test.
        static void Testers()
        {
            GUIForTest gui = Kit.Root("GUIForTest").AddComponent<GUIForTest>();
            Kit.Button(gui.gameObject, "TestBtn", gui.On_TestBtnPressed);
            gui.PropsObj = Kit.Node("Props", gui.gameObject, false);
            gui.level1Obj = Kit.Node("Level1", gui.PropsObj);
            string[] kinds = { "Drug", "Food", "Weapon", "Armor", "Tool", "Staff" };
            gui.btnObjs = new Button[kinds.Length];
            for (int i = 0; i < kinds.Length; i++)
            {
                gui.btnObjs[i] = Kit.Button(gui.level1Obj, kinds[i] + "Btn");
                Kit.Label(gui.btnObjs[i].gameObject, "Text", kinds[i]);
            }
            Kit.Button(gui.level1Obj, "SpecialBtn", gui.On_SpecialBtnPressed);
            Kit.Button(gui.level1Obj, "OtherBtn", gui.OnOther_BtnPressed);
            Kit.Button(gui.level1Obj, "BackBtn", gui.On_Level1_BackBtnPressed);
            gui.level2Obj = Kit.Node("Level2", gui.PropsObj, false);
            gui.scrollviewObj = Kit.Node("Scroll", gui.level2Obj);
            gui.scrollviewObj.AddComponent<ScrollRect>();
            gui.numberT = Kit.Label(gui.level2Obj, "Number");
            Kit.Button(gui.level2Obj, "BackBtn", gui.On_Level2_BackBtnPressed);
            gui.level3Obj = Kit.Node("Level3", gui.PropsObj, false);
            Kit.Button(gui.level3Obj, "RefreshBtn", gui.OnOther_RefreshBtnPressed);
            gui.gridPrefab = Prefabs.Template("Grid");
            gui.gridPrefab.AddComponent<RectTransform>().sizeDelta = new Vector2(600, 350);
            gui.btnPrefab = Prefabs.Template("ItemBtn");
            GUITestBtnPrefab item = gui.btnPrefab.AddComponent<GUITestBtnPrefab>();
            gui.btnPrefab.AddComponent<Button>().onClick.AddPersistentListener(item, "OnBtnOnlick");
            Kit.Label(gui.btnPrefab, "Text");

            TestUIDirector test = Kit.Root("TestUIDirector").AddComponent<TestUIDirector>();
            test.testCanvas = Kit.Node("TestCanvas", test.gameObject);
            test.mGrid = Kit.Add<GridLayoutGroup>(test.testCanvas, "Grid");
            test.backBtn = Kit.Button(test.testCanvas, "BackBtn");
            test.mButtonPrefab = Prefabs.Template("TestBtn").AddComponent<Button>();
            Kit.Label(test.mButtonPrefab.gameObject, "Text");
            test.mZombiePrefabs = GameCombat.prefabs.ToArray();
        }

        // The loading overlay, the night refresh panel and the death screen.
        static void Screens(UIGameDirector game)
        {
            GameObject sham = Kit.Root("UIShamLoadingDirector");
            UIShamLoadingDirector loading = sham.AddComponent<UIShamLoadingDirector>();
            loading.shamLoadingCanvas = Kit.Node("Canvas-shamloading", sham, false);
            loading.tipsT = Kit.Label(loading.shamLoadingCanvas, "Tip");
            loading.loadingT = Kit.Label(loading.shamLoadingCanvas, "Loading");
            loading.signT = Kit.Label(loading.shamLoadingCanvas, "Sign");
            loading.startPanelObj = Kit.Node("StartPanel", sham, false);
            Kit.Image(loading.startPanelObj, "Fade").gameObject.AddComponent<UIFade>();

            UIRefreshDirector refresh = Kit.Root("UIRefreshDirector").AddComponent<UIRefreshDirector>();
            refresh.refreshPanel = Kit.Node("RefreshPanel", refresh.gameObject, false);
            RefreshPanelFadeIn fade = Kit.Image(refresh.refreshPanel, "Image").gameObject.AddComponent<RefreshPanelFadeIn>();
            fade.T = Kit.Label(refresh.refreshPanel, "Text");

            GameObject canvasDie = Canvas(UIGameTags.CanvasTags.canvas_die);
            UIDieDirector die = Kit.Root("UIDieDirector").AddComponent<UIDieDirector>();
            die.survivalDayT = Kit.Label(canvasDie, "Day");
            die.killzombieT = Kit.Label(canvasDie, "Kills");
            die.letterT = Kit.Label(canvasDie, "Letters");
            die.rewardGoldT = Kit.Label(canvasDie, "Reward");
            die.savingT = Kit.Label(canvasDie, "Saving");
            Kit.Button(canvasDie, "RewardBtn", die.OnBtnShowReward);
            Kit.Button(canvasDie, "CloseBtn", die.OnBtnClose);
        }
    }
}
