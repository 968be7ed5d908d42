// The "Start" scene as the scene file would hold it: the data loader, the start-screen canvases,
// the tip popups, the save lists, the coin store, settings and recording.
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;

namespace Player
{
    /// <summary>
    /// Builds the start scene's roots in order: camera, data holders, audio, then the director and
    /// a canvas of four pages, of which only the main page starts active. Each button, toggle and
    /// slider is wired to the director or to its page's component, and the store canvas and the tip
    /// popups are built last and handed to the director.
    /// </summary>
    static class StartScene
    {
        public static void Build()
        {
            Kit.Camera();
            Kit.Root("UserDataControl").AddComponent<UserDataControl>();
            Kit.Root("TmpData").AddComponent<TmpData>();

            GameObject audio = Kit.Root("UIAudioManager");
            audio.AddComponent<AudioSource>();
            UIAudioManager audioManager = audio.AddComponent<UIAudioManager>();
            audioManager.is_start_scene = true;
            audioManager.audioClip_UIBtn = Kit.Asset<AudioClip>("click");

            GameObject directorObj = Kit.Root("UIStartDirector");
            UIStartDirector start = directorObj.AddComponent<UIStartDirector>();

            GameObject canvas = Kit.Root("Canvas");
            GameObject main = Kit.Node("Canvas-main", canvas);
            GameObject file = Kit.Node("Canvas-file", canvas, false);
            GameObject setting = Kit.Node("Canvas-setting", canvas, false);
            GameObject shop = Kit.Node("Canvas-shop", canvas, false);
            start.allCanvas = new GameObject[] { main, file, setting, shop };
            foreach (GameObject page in start.allCanvas)
            {
                // Each page title drops the seven-character "Canvas-" prefix, so "Canvas-main"
                // shows "main".
                Kit.Label(page, "Title", page.name.Substring(7));
            }

            // Main menu.
            UIInfoDirector info = main.AddComponent<UIInfoDirector>();
            info.mTCoin = Kit.Label(main, "Coin");
            Kit.Button(main, "NewGameBtn", start.OnNewGameBtnPressed);
            Kit.Button(main, "FileBtn", start.ToFile);
            Kit.Button(main, "SettingBtn", start.ToSetting);
            Kit.Button(main, "ShopBtn", start.ToShop);
            Kit.Button(main, "FacebookBtn", start.FacebookBtnPressed);
            Kit.Button(main, "TwitterBtn", start.TwitterBtnPressed);
            Kit.Button(main, "MailBtn", start.MailBtnPressed);
            UIRecordDirector record = main.AddComponent<UIRecordDirector>();
            record.recordBtn = Kit.Button(main, "RecordBtn", record.OnRecordingBtnPressed);
            record.recordingImg = Kit.Image(main, "RecordingImg");
            Kit.Label(record.recordingImg.gameObject, "Text", "REC");
            EveryPlayManger everyplay = main.AddComponent<EveryPlayManger>();
            everyplay.recordBtn = Kit.Button(main, "ReplayBtn", everyplay.OnLastRecordingBtnPressed);
            everyplay.newImg = Kit.Image(everyplay.recordBtn.gameObject, "NewImg", false);
            Kit.Label(everyplay.newImg.gameObject, "Text", "NEW");

            // Save lists.
            ToggleGroup tabs = Kit.Add<ToggleGroup>(file, "Tabs");
            start.toggle_active = Kit.Toggle(tabs.gameObject, "toggle-active", tabs, start.UpdateToggleChange_FileNode);
            start.toggle_history = Kit.Toggle(tabs.gameObject, "toggle-history", tabs, start.UpdateToggleChange_FileNode);
            start.fileNode_active = Kit.Node("FileNode-active", file);
            start.fileNode_history = Kit.Node("FileNode-history", file, false);
            start.gameFileGrid_active = FileGrid(start.fileNode_active);
            start.gameFileGrid_history = FileGrid(start.fileNode_history);
            start.fileIndex_activeT = Kit.Label(start.fileNode_active, "Count");
            start.fileIndex_historyT = Kit.Label(start.fileNode_history, "Count");
            start.startBtn = Kit.Button(file, "StartBtn", start.OnGameFileStartBtnPressed);
            start.recoverBtn = Kit.Button(file, "RecoverBtn", start.OnGameFileRecoverBtnPressed, false);
            start.recoverBtn.gameObject.AddComponent<UIIapItem>().index = 13;
            start.addFileSlotBtn = Kit.Button(file, "AddSlotBtn", start.OnFileAddBtnPressed);
            start.addFileSlotBtn.gameObject.AddComponent<UIIapItem>().index = 14;
            Kit.Button(file, "DeleteBtn", start.OnGameFileDelBtnPressed);
            Kit.Button(file, "NewGameBtn", start.OnNewGameBtnPressed);
            Kit.Button(file, "BackBtn", start.OnGameFileBackBtnPressed);
            start.gameFilePrefab = GameFileRow("GameFile", start);
            start.gameFilePrefab_empty = GameFileRow("GameFileEmpty", start);

            // Settings.
            SettingControl settings = setting.AddComponent<SettingControl>();
            settings.slider_sound = Kit.Slider(setting, "Sound", 0, 1, settings.SliderChange_Sound);
            settings.slider_roatation = Kit.Slider(setting, "Rotation", 0.1f, 3, settings.SliderChange_RoationSensitive);
            settings.slider_androidDpi = Kit.Slider(setting, "Dpi", 0.1f, 1, settings.SliderChange_AndroidDpi);
            settings.mTAndroidDpi = Kit.Label(setting, "DpiValue");
            Kit.Button(setting, "BackBtn", start.ToMain);

            Kit.Button(shop, "BackBtn", start.ToMain);

            start.storeCanvas = Store();
            Tips(start);
        }

        static GameObject FileGrid(GameObject node)
        {
            GameObject view = Kit.Node("Scroll", node);
            view.AddComponent<ScrollRect>();
            GameObject grid = Kit.Rect("Grid", view, new Vector2(600, 420));
            grid.AddComponent<ToggleGroup>();
            return grid;
        }

        // The save-slot row prefab: a toggle that tells the director which save is chosen.
        static GameObject GameFileRow(string name, UIStartDirector start)
        {
            GameObject row = Prefabs.Template(name);
            GameFilePrefab data = row.AddComponent<GameFilePrefab>();
            Toggle toggle = row.AddComponent<Toggle>();
            Kit.Wire(toggle.onValueChanged, data.OnToggleChanged, toggle);
            data.iconImg = Kit.Image(row, "Icon");
            data.statusImg = Kit.Image(row, "Status");
            data.GrayMask = Kit.Image(row, "GrayMask");
            data.nameT = Kit.Label(row, "Name");
            data.surivalDayT = Kit.Label(row, "Day");
            data.systemTimeT = Kit.Label(row, "Time");
            data.startTimeT = Kit.Label(row, "Started");
            return row;
        }

        // The coin store: twelve packs in a group, start and back, and its confirm popups.
        static GameObject Store()
        {
            GameObject store = Kit.Root("Canvas-store");
            UIStoreDirector director = store.AddComponent<UIStoreDirector>();
            director.audioClip = Kit.Asset<AudioClip>("buy");
            director.selectSprite = Kit.Asset<Sprite>("select");
            director.selectsSprite = Kit.Asset<Sprite>("unselect");
            ToggleGroup packs = Kit.Add<ToggleGroup>(store, "Packs");
            packs.allowSwitchOff = true;
            // The packs get UIIapItem indexes 0 to 11, the same numbers as their names Pack0 to
            // Pack11.
            for (int i = 0; i < 12; i++)
            {
                Toggle pack = Kit.Toggle(packs.gameObject, "Pack" + i, packs, director.ItemToggleValueChanged);
                UIIapItem item = pack.gameObject.AddComponent<UIIapItem>();
                item.index = i;
                item.selectLogo = Kit.Image(pack.gameObject, "Logo");
            }
            Kit.Button(store, "StartBtn", director.StartBtnPressed);
            Kit.Button(store, "BackBtn", director.BackBtnPressed);

            director.selectedTipNode = Kit.Node("SelectedTip", store, false);
            director.selectedNodeText = Kit.Label(director.selectedTipNode, "Text");
            Kit.Button(director.selectedTipNode, "YesBtn", director.SelectedYesBtnPressed);
            Kit.Button(director.selectedTipNode, "NoBtn", director.SelectedNoBtnPressed);
            director.noSelectTipNode = Kit.Node("NoSelectTip", store, false);
            Kit.Button(director.noSelectTipNode, "YesBtn", director.NoSelectYesBtnPressed);
            Kit.Button(director.noSelectTipNode, "NoBtn", director.NoSelectNoBtnPressed);
            director.loadingTipNode = Kit.Node("LoadingTip", store, false);
            director.purchaseFailTipNode = Kit.Node("PurchaseFailTip", store, false);
            Kit.Button(director.purchaseFailTipNode, "TryAgainBtn", director.FailToTryAgainBtnPressed);
            Kit.Button(director.purchaseFailTipNode, "CancelBtn", director.FailToCancleBtnPressed);
            return store;
        }

        // The shared tip popups; each backdrop closes its popup.
        static void Tips(UIStartDirector start)
        {
            GameObject tips = Kit.Root("Tips");
            start.tips_generalTextObj = Kit.Node("TipsText", tips, false);
            start.tips_generalTextT = Kit.Label(start.tips_generalTextObj, "Text");
            Edge(start.tips_generalTextObj);
            start.tips_generalButtonObj = Kit.Node("TipsButton", tips, false);
            start.tips_generalButtonT = Kit.Label(start.tips_generalButtonObj, "Text");
            start.tips_generalButtonBtn = Kit.Button(start.tips_generalButtonObj, "OkBtn");
            Edge(start.tips_generalButtonObj);
            start.tips_generalDoubleButtonObj = Kit.Node("TipsDoubleButton", tips, false);
            start.tips_generalDoubleButtonT = Kit.Label(start.tips_generalDoubleButtonObj, "Text");
            start.tips_generalDoubleButtonBtn_no = Kit.Button(start.tips_generalDoubleButtonObj, "NoBtn");
            start.tips_generalDoubleButtonBtn_yes = Kit.Button(start.tips_generalDoubleButtonObj, "YesBtn");
            start.tips_generalLoadingObj = Kit.Node("TipsLoading", tips, false);
            start.tips_generalLoadingT = Kit.Label(start.tips_generalLoadingObj, "Text");
        }

        static void Edge(GameObject popup)
        {
            Kit.Add<UIEdgeExit>(popup, "Backdrop").type = UIEdgeExitType.start;
        }
    }
}
