// Part of the "PlayerInfo" scene (see GameScene): the NPC screen and the three NPCs, the notebook,
// the locker screen and the letters lying in the world, with the prefabs they hold (the ones they
// load by path are GameBag's).
using System.Collections.Generic;
using ProtoData;
using UnityEngine;
using UnityEngine.UI;

namespace Player
{
    static class GameNpc
    {
        public static void Build()
        {
            UIGameDirector game = Kit.Built.Find(r => r.name == "UIGameDirector").GetComponent<UIGameDirector>();
            // The grids' empty cell is the bag's.
            GameObject cell = Kit.Built.Find(r => r.name == "UIBagDirector").GetComponent<UIBagDirector>().bagItemPrefab_empty;
            Npc(game, cell);
            Notebook(game);
            Locker(game, cell);
            Letters();
        }

        // A grid of toggles in a scroll view.
        static GameObject Grid(GameObject parent, string name, Vector2 size)
        {
            GameObject view = Kit.Node(name + "Scroll", parent);
            view.AddComponent<ScrollRect>();
            GameObject grid = Kit.Rect(name, view, size);
            grid.AddComponent<ToggleGroup>();
            return grid;
        }

        static void Npc(UIGameDirector game, GameObject cell)
        {
            GameObject canvas = GameScene.Canvas(UIGameTags.CanvasTags.canvas_npc);
            UINPCDirector npc = Kit.Root("UINPCDirector").AddComponent<UINPCDirector>();
            npc.bagitemPrefab_empty = cell;

            // The prompt over the NPC on the main HUD.
            npc.NPCUINodeObj = Kit.Node("NPCUINode", GameScene.Canvas(UIGameTags.CanvasTags.canvas_main));
            npc.NPCNameT = Kit.Label(npc.NPCUINodeObj, "NPCName");
            npc.NPCBtn = Kit.Button(npc.NPCUINodeObj, "NPCBtn", game.ToNPCView, false);
            npc.NPCBtn.gameObject.AddComponent<RectTransform>();
            npc.NPCBtn.gameObject.AddComponent<NPCUI>();

            // First level: the NPC's status and the two choices.
            npc.level1Obj = Kit.Node("Level1", canvas);
            npc.engineerStatusNode = StatusNode(npc.level1Obj, "EngineerStatus");
            npc.docterStatusNode = StatusNode(npc.level1Obj, "DocterStatus");
            npc.dressmakerStatusNode = StatusNode(npc.level1Obj, "DressmakerStatus");
            Kit.Button(npc.level1Obj, "InventoryBtn", npc.OnBtnClick_Inventory);
            Kit.Button(npc.level1Obj, "HandbookBtn", npc.OnBtnClick_Handbook);
            Kit.Button(npc.level1Obj, "BackBtn", game.ToMainView);

            // Second level: trading (player bag, NPC bag, tray) or the NPC's recipes.
            npc.level2Obj = Kit.Node("Level2", canvas, false);
            npc.inventoryObj = Kit.Node("Inventory", npc.level2Obj);
            npc.playerBagGrid = Grid(npc.inventoryObj, "PlayerBagGrid", new Vector2(500, 500));
            npc.npcBagGrid = Grid(npc.inventoryObj, "NPCBagGrid", new Vector2(500, 200));
            npc.tmpBagGrid = Grid(npc.inventoryObj, "TmpBagGrid", new Vector2(400, 100));
            Kit.Button(npc.inventoryObj, "UpBtn", npc.OnUpBtnPressed);
            npc.handbookObj = Kit.Node("Handbook", npc.level2Obj, false);
            npc.handbookGrid = Grid(npc.handbookObj, "HandbookGrid", new Vector2(300, 500));
            npc.introGrid = Kit.Rect("IntroGrid", npc.handbookObj, new Vector2(400, 100));
            npc.introT = Kit.Label(npc.handbookObj, "Intro");
            Kit.Button(npc.handbookObj, "SynthesisBtn", npc.OnBtnClick_Systenesis);
            Kit.Button(npc.level2Obj, "BackBtn", npc.InitUI);

            // The three NPCs in the world, on the ground.
            Person("NPC_Engineer", "1001", new Vector3(40, 20, 40));
            Person("NPC_Doctor", "1002", new Vector3(-40, 20, 40));
            Person("NPC_Dressmaker", "1003", new Vector3(40, 20, -40));
        }

        static GameObject StatusNode(GameObject parent, string name)
        {
            GameObject node = Kit.Node(name, parent, false);
            NPCStatusNode status = node.AddComponent<NPCStatusNode>();
            status.nameT = Kit.Label(node, "Name");
            status.StatusT = Kit.Label(node, "Status");
            status.introT = Kit.Label(node, "Intro");
            return node;
        }

        // An NPC: its state and stock, the point its name prompt follows, and the trigger around it.
        static void Person(string name, string id, Vector3 position)
        {
            GameObject person = Kit.Root(name);
            person.transform.position = position;
            NPCBase npc = person.AddComponent<NPCBase>();
            npc.ID = id;
            person.AddComponent<NPCBag>();
            npc.nameFollow = Kit.Node("NameFollow", person).transform;
            npc.nameFollow.localPosition = new Vector3(0, 2, 0);
            GameObject area = Kit.Node("Collider", person);
            SphereCollider trigger = area.AddComponent<SphereCollider>();
            trigger.isTrigger = true;
            trigger.radius = 3;
            area.AddComponent<NPCCollider>().npcBase = npc;
        }

        static void Notebook(UIGameDirector game)
        {
            GameObject canvas = GameScene.Canvas(UIGameTags.CanvasTags.canvas_notebook);
            UINotebookDirector notebook = Kit.Root("UINotebookDirector").AddComponent<UINotebookDirector>();

            ToggleGroup tabs = Kit.Add<ToggleGroup>(canvas, "Tabs");
            notebook.introToggle = Kit.Toggle(tabs.gameObject, "toggle_intro", tabs, notebook.UpdateToggle_NotebookTab);
            Kit.Toggle(tabs.gameObject, "toggle_story", tabs, notebook.UpdateToggle_NotebookTab);
            notebook.combinationToggle = Kit.Toggle(tabs.gameObject, "toggle_combination", tabs, notebook.UpdateToggle_NotebookTab);
            notebook.combinationLockBtn = Kit.Button(canvas, "CombinationLockBtn", notebook.OnBtnPressed_combinationLock, false);
            Kit.Button(canvas, "BackBtn", game.ToMainView);

            notebook.IntroObj = Kit.Node("Intro", canvas);
            Kit.Label(notebook.IntroObj, "Text");

            // Story: the letter list, then one letter with its picture.
            notebook.storyObj = Kit.Node("Story", canvas, false);
            notebook.storyNode_level1 = Kit.Node("Level1", notebook.storyObj);
            notebook.letterGrid = Kit.Rect("LetterGrid", Kit.Node("Scroll", notebook.storyNode_level1), new Vector2(476, 500));
            notebook.letterGrid.transform.parent.gameObject.AddComponent<ScrollRect>();
            notebook.storyNode_level2 = Kit.Node("Level2", notebook.storyObj, false);
            GameObject scroll = Kit.Rect("Scroll", notebook.storyNode_level2, new Vector2(476, 500));
            scroll.AddComponent<ScrollRect>();
            notebook.storyContentScrollRect = scroll.GetComponent<RectTransform>();
            notebook.storyGridRect = Kit.Rect("Grid", scroll, new Vector2(476, 870)).GetComponent<RectTransform>();
            notebook.letterImg = Kit.Image(notebook.storyGridRect.gameObject, "Picture");
            notebook.letterContentT = Kit.Label(notebook.storyGridRect.gameObject, "Text");
            notebook.letterContentT.gameObject.AddComponent<RectTransform>();
            Kit.Button(notebook.storyNode_level2, "BackBtn", notebook.ShowStoryNodeUI);

            List<TLetter> letters = GameDataKit.GetLetterList();
            notebook.letterItems = new GameObject[letters.Count];
            notebook.letterImgItems = new GameObject[letters.Count];
            for (int i = 0; i < letters.Count; i++)
            {
                GameObject letter = Prefabs.Template("Letter" + letters[i].Id);
                letter.AddComponent<Image>();
                letter.AddComponent<Button>();
                LetterItemPrefab item = letter.AddComponent<LetterItemPrefab>();
                item.id = letters[i].Id;
                item.dateT = Kit.Label(letter, "Date");
                notebook.letterItems[i] = letter;

                GameObject picture = Prefabs.Template("LetterImg" + letters[i].Id);
                picture.AddComponent<Image>().sprite = Kit.Asset<Sprite>("letter" + letters[i].Id);
                picture.AddComponent<CommonIDPrefab>().id = letters[i].Id;
                notebook.letterImgItems[i] = picture;
                notebook.letterTextHeight[i] = 400;
            }

            // Combination: recipe lists by kind, the chosen recipe and its materials.
            notebook.combinationObj = Kit.Node("Combination", canvas, false);
            ToggleGroup kinds = Kit.Add<ToggleGroup>(notebook.combinationObj, "Tabs");
            notebook.weaponTabToggle = Kit.Toggle(kinds.gameObject, "toggle_weapon", kinds, notebook.UpdateToggle_CombinationTab);
            Kit.Toggle(kinds.gameObject, "toggle_tool", kinds, notebook.UpdateToggle_CombinationTab);
            Kit.Toggle(kinds.gameObject, "toggle_staff", kinds, notebook.UpdateToggle_CombinationTab);
            Kit.Toggle(kinds.gameObject, "toggle_other", kinds, notebook.UpdateToggle_CombinationTab);
            notebook.ItemPrefabGrid = Grid(notebook.combinationObj, "ItemGrid", new Vector2(300, 500));
            notebook.targetObj = Kit.Node("Target", notebook.combinationObj, false);
            NotebookTargetItem target = notebook.targetObj.AddComponent<NotebookTargetItem>();
            target.nameT = Kit.Label(notebook.targetObj, "Name");
            target.iconImg = Kit.Image(notebook.targetObj, "Icon");
            notebook.originGrid = Kit.Rect("OriginGrid", notebook.combinationObj, new Vector2(400, 100));

            GameObject itemPrefab = Prefabs.Template("NotebookItem");
            Toggle itemToggle = itemPrefab.AddComponent<Toggle>();
            NotebookItemPrefab notebookItem = itemPrefab.AddComponent<NotebookItemPrefab>();
            Kit.Wire(itemToggle.onValueChanged, notebookItem.OnTriggerUpdate, itemToggle);
            notebookItem.iconImg = Kit.Image(itemPrefab, "Icon");
            notebook.itemPrefab = itemPrefab;
            notebook.originitemPrefab = OriginRow("NoteBookOriginItem");
            notebook.berryPrefab = OriginRow("NoteBookBerryItem");
        }

        static GameObject OriginRow(string name)
        {
            GameObject row = Prefabs.Template(name);
            NoteBookOriginItem item = row.AddComponent<NoteBookOriginItem>();
            item.nameT = Kit.Label(row, "Name");
            item.iconImg = Kit.Image(row, "Icon");
            item.numberT = Kit.Label(row, "Number");
            return row;
        }

        static void Locker(UIGameDirector game, GameObject cell)
        {
            GameObject canvas = GameScene.Canvas(UIGameTags.CanvasTags.canvas_locker);
            UILockerDirector locker = Kit.Root("UILockerDirector").AddComponent<UILockerDirector>();
            locker.Canvas_locker = canvas;
            locker.bagitemPrefab_empty = cell;
            locker.bagitemGrid = Grid(canvas, "BagGrid", new Vector2(500, 500));
            locker.lockeritemGrid = Grid(canvas, "LockerGrid", new Vector2(500, 500));
            Button close = Kit.Button(canvas, "CloseBtn", locker.Exit);
            close.onClick.AddPersistentListener(game, "ToMainView");
        }

        // The letters lying in the world (all but the first, which a new game starts with), each
        // with its letter id.
        static void Letters()
        {
            GameObject root = Kit.Root("LetterManager");
            LetterManager manager = root.AddComponent<LetterManager>();
            Vector3[] places =
            {
                new Vector3(20, 20, 10), new Vector3(-30, 20, 15), new Vector3(60, 20, -20), new Vector3(-70, 20, -60),
                new Vector3(100, 20, 80), new Vector3(-120, 20, 90), new Vector3(150, 20, -140), new Vector3(-180, 20, 160),
                new Vector3(220, 20, 200), new Vector3(-260, 20, -240)
            };
            List<TLetter> list = GameDataKit.GetLetterList();
            manager.letters = new GameObject[list.Count - 1];
            for (int i = 1; i < list.Count; i++)
            {
                GameObject letter = Kit.Node("Letter" + list[i].Id, root);
                letter.transform.position = places[i - 1];
                letter.AddComponent<CommonIDPrefab>().id = list[i].Id;
                manager.letters[i - 1] = letter;
            }
        }
    }
}
