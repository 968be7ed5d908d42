// Part of the "PlayerInfo" scene (see GameScene): the bag, quick bar, equipment, resolve and
// handbook tabs, the campfire and map canvases, and the UI prefabs they load by path.
using ProtoData;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Player
{
    static class GameBag
    {
        public static void Build()
        {
            ItemPrefabs();
            // The directors are read by others from the first frame (UIGameDirector.CanvasSkip,
            // pick-ups), so they sit on active roots, not on the hidden bag canvas.
            UIBagDirector bag = Kit.Root("UIBagDirector").AddComponent<UIBagDirector>();
            UIResolveDirector resolve = Kit.Root("UIResolveDirector").AddComponent<UIResolveDirector>();
            UIHandbookDirector handbook = Kit.Root("UIHandbookDirector").AddComponent<UIHandbookDirector>();
            Bag(bag, resolve, handbook);
            Campfire();
            Map();
        }

        static void Bag(UIBagDirector bag, UIResolveDirector resolve, UIHandbookDirector handbook)
        {
            GameObject canvas = GameScene.Canvas(UIGameTags.CanvasTags.canvas_bag);
            bag.bagItemPrefab_empty = Cell("bagItemPrefab_empty", null);
            bag.toggleGroup_bag = bag.gameObject.AddComponent<ToggleGroup>();
            bag.toggleGroup_bag.allowSwitchOff = true;

            GameObject shortcut = GameScene.Canvas(UIGameTags.CanvasTags.canvas_shortcut);
            bag.shortCutGrid = Kit.Node("ShortCutGrid", shortcut);
            Kit.Button(shortcut, "BagBtn", bag.OnBagbtnPressed);

            // Tabs.
            ToggleGroup tabs = Kit.Add<ToggleGroup>(canvas, "Tabs");
            foreach (string name in new string[] { UIGameTags.ToggleTags.toggle_item, UIGameTags.ToggleTags.toggle_resolve, UIGameTags.ToggleTags.toggle_handbook })
            {
                Toggle tab = Kit.Add<Toggle>(tabs.gameObject, name);
                // The field m_IsOn is written directly here. Unity's Toggle keeps that field
                // private, so in Unity the starting state comes from the saved scene or from isOn,
                // and setting isOn also runs onValueChanged.
                tab.m_IsOn = name == UIGameTags.ToggleTags.toggle_item;
                tab.group = tabs;
                Kit.Wire(tab.onValueChanged, bag.OnToggleValueChanged, tab);
            }

            // Middle: the bag, resolve and handbook lists.
            GameObject middle = Kit.Node("Middle", canvas);
            GameObject bagView = ScrollView("scrollview-bagItem", middle);
            GameObject resolveView = ScrollView("scrollview-resolve", middle);
            GameObject handbookView = ScrollView("scrollview-handbookItem", middle);
            bag.middleNodeObjs = new GameObject[] { bagView, resolveView, handbookView };
            bag.bagItemGrid = Kit.Rect("Grid", bagView, new Vector2(500, 400));
            resolve.resolveGrid = Kit.Rect("Grid", resolveView, new Vector2(500, 500));
            resolve.resolveGrid.AddComponent<ToggleGroup>().allowSwitchOff = true;
            handbook.handbookGrid = Kit.Rect("Grid", handbookView, new Vector2(300, 400));
            handbook.handbookGrid.AddComponent<ToggleGroup>().allowSwitchOff = true;

            // Equipment: eight slots, each given its cell by the director.
            bag.equipmentNodeObj = Kit.Node("Equipment", canvas);
            bag.spawns_equepment = new GameObject[8];
            for (int i = 0; i < 8; i++)
            {
                bag.spawns_equepment[i] = Kit.Node("Spawn" + i, bag.equipmentNodeObj);
            }

            // Intro: one node per tab.
            bag.introNodeObj = Kit.Node("Intro", canvas);
            GameObject bagIntro = Kit.Node("node-bagitem", bag.introNodeObj);
            GameObject resolveIntro = Kit.Node("node-resolve", bag.introNodeObj);
            GameObject handbookIntro = Kit.Node("node-handbookitem", bag.introNodeObj);
            bag.introNodeObjs = new GameObject[] { bagIntro, resolveIntro, handbookIntro };

            bag.introBagItemNameT = Kit.Label(bagIntro, "Name");
            bag.bagIntroScrollRect = Kit.Add<ScrollRect>(bagIntro, "Scroll");
            bag.introBagItemT = Kit.Label(bag.bagIntroScrollRect.gameObject, "Intro");
            bag.colorAttributeT = Kit.Label(bag.bagIntroScrollRect.gameObject, "Attributes");
            bag.useBtn = Kit.Button(bagIntro, "UseBtn");
            bag.useT = Kit.Label(bag.useBtn.gameObject, "Text");
            bag.mask_useBtn = Kit.Node("UseBtnMask", bagIntro, false);
            bag.ThrowBtn = Kit.Button(bagIntro, "ThrowBtn", bag.OnThrowBtnPressed);
            bag.ThrowBtn_mask = Kit.Node("ThrowBtnMask", bagIntro, false);
            bag.ShortEditBtn = Kit.Button(canvas, "ShortEditBtn", bag.OnShortCutEditBtnPressed);

            resolve.introGrid = Kit.Node("Grid", resolveIntro);
            Kit.Button(resolveIntro, "ResolveBtn", resolve.OnResolveBtnPressed);

            handbook.nameT = Kit.Label(handbookIntro, "Name");
            handbook.introNode_one = Kit.Node("IntroOne", handbookIntro);
            handbook.introNode_plus = Kit.Node("IntroPlus", handbookIntro, false);
            Kit.Button(handbookIntro, "SynthesisBtn", handbook.OnSynthesisPressed);
        }

        static GameObject ScrollView(string name, GameObject parent)
        {
            return Kit.Add<ScrollRect>(parent, name).gameObject;
        }

        static void Campfire()
        {
            GameObject canvas = GameScene.Canvas(UIGameTags.CanvasTags.canvas_campfire);
            UICampfireDirector campfire = canvas.AddComponent<UICampfireDirector>();
            campfire.campfireGrid = Kit.Rect("Grid", canvas, new Vector2(500, 200));
            campfire.toggleGroup_campfire = campfire.campfireGrid.AddComponent<ToggleGroup>();
            campfire.toggleGroup_campfire.allowSwitchOff = true;
            campfire.nameT = Kit.Label(canvas, "Name");
            campfire.introT = Kit.Label(canvas, "Intro");
            campfire.nameT.gameObject.SetActive(false);
            campfire.introT.gameObject.SetActive(false);
            Kit.Button(canvas, "CombinationBtn", campfire.OnCombinationBtnPressed);
            Kit.Add<UIEdgeExit>(canvas, "Backdrop").type = UIEdgeExitType.playinfo;
        }

        static void Map()
        {
            GameObject canvas = GameScene.Canvas(UIGameTags.CanvasTags.canvas_map);
            UIMapDirector map = canvas.AddComponent<UIMapDirector>();
            map.mapObj = Kit.Rect("Map", canvas, new Vector2(530, 500));
            map.pointObj = Kit.Rect("Point", map.mapObj, new Vector2(20, 20));
            map.arrowMianObj = Kit.Node("Arrow", map.pointObj);
            map.icon_arrow_2 = Kit.Image(map.arrowMianObj, "Icon");
            Kit.Add<UIEdgeExit>(canvas, "Backdrop").type = UIEdgeExitType.playinfo;
        }

        // The prefabs loaded by path: a cell per item, the resolve and handbook rows, the loading
        // bar and the debuff icons.
        static void ItemPrefabs()
        {
            foreach (TDrug t in GameDataKit.GetDrugList()) { ItemPrefab("Drug", t.Name); }
            foreach (TFood t in GameDataKit.GetFoodList()) { ItemPrefab("Food", t.Name); }
            foreach (TWeapon t in GameDataKit.GetWeaponList()) { ItemPrefab("Weapon", t.Name); }
            foreach (TArmor t in GameDataKit.GetArmorList()) { ItemPrefab("Armor", t.Name); }
            foreach (TTool t in GameDataKit.GetToolList()) { ItemPrefab("Tool", t.Name); }
            foreach (TStaff t in GameDataKit.GetStaffList())
            {
                ItemPrefab("Staff", t.Name);
                Prefabs.Register("Prefabs/UI/Resolve/" + t.Name, ResolveRow(t.Name));
            }
            foreach (HandbookOrigin t in GameDataKit.GetHandbookOriginList())
            {
                Prefabs.Register("Prefabs/UI/HandbookIntro/one/" + t.Name, IntroRow(t.Name));
            }
            foreach (string name in new string[] { "Any Berry", "Stone" })
            {
                Prefabs.Register("Prefabs/UI/HandbookIntro/Plus/" + name, IntroRow(name));
            }
            foreach (HandbookTarget t in GameDataKit.GetHandbookTargetList())
            {
                Prefabs.Register("Prefabs/UI/Toggle/Handbook/" + t.Name, HandbookRow(t.Name));
            }
            foreach (NPCHandbookTarget t in GameDataKit.GetNPCHandbookTargetList())
            {
                Prefabs.Register("Prefabs/UI/Toggle/Handbook/" + t.Name, HandbookRow(t.Name));
            }

            GameObject bar = Prefabs.Template("PropLoadingBar");
            PropLoadingBar loading = bar.AddComponent<PropLoadingBar>();
            loading.custom_event = new UnityEvent();
            loading.mImage = Kit.Image(bar, "Bar");
            loading.mImage.fillAmount = 0f;
            Prefabs.Register("Prefabs/ItemPrefab/PropLoadingBar", bar);

            foreach (string name in new string[] { "Bleed", "Fracture", "Disease", "Cold", "Breath" })
            {
                GameObject icon = Prefabs.Template(name);
                icon.AddComponent<Image>().sprite = Kit.Asset<Sprite>(name);
                Prefabs.Register("Prefabs/UI/Debuff/" + name, icon);
            }
        }

        static void ItemPrefab(string type, string name)
        {
            Prefabs.Register("Prefabs/UI/Toggle/BagItem/" + type + "/" + name, Cell(name, name));
            // The material rows of the NPC screen name an item by its table name.
            Prefabs.Register("Prefabs/UI/HandbookIntro/one/" + name, IntroRow(name));
        }

        // A slot cell: background (with its frame), icon (child 1), count, durability bar, stale
        // label and mask; its Toggle tells the cell it was chosen.
        static GameObject Cell(string name, string icon)
        {
            GameObject cell = Prefabs.Template(name);
            Toggle toggle = cell.AddComponent<Toggle>();
            BagItemPrefab item = cell.AddComponent<BagItemPrefab>();
            item.toggle = toggle;
            Kit.Wire(toggle.onValueChanged, item.OnBagItemPrefabChosen, toggle);
            GameObject bg = Kit.Rect("Bg", cell, new Vector2(80, 80));
            item.bgImg = bg.AddComponent<Image>();
            Kit.Rect("Frame", bg, new Vector2(80, 80));
            item.iconImg = Kit.Image(cell, "Icon");
            if (icon != null)
            {
                item.iconImg.sprite = Kit.Asset<Sprite>(icon);
            }
            item.numberT = Kit.Label(cell, "Number");
            item.durableImg = Kit.Image(cell, "Durable", false);
            item.staleImg = Kit.Image(cell, "Stale", false);
            item.maskImg = Kit.Image(cell, "Mask", false);
            return cell;
        }

        static GameObject ResolveRow(string name)
        {
            GameObject row = Prefabs.Template(name);
            IntroResolvePrefab intro = row.AddComponent<IntroResolvePrefab>();
            Kit.Image(row, "Icon").sprite = Kit.Asset<Sprite>(name);
            intro.numberT = Kit.Label(row, "Number");
            return row;
        }

        static GameObject IntroRow(string name)
        {
            GameObject row = Prefabs.Template(name);
            IntroOnePrefab intro = row.AddComponent<IntroOnePrefab>();
            Kit.Image(row, "Icon").sprite = Kit.Asset<Sprite>(name);
            intro.numberT = Kit.Label(row, "Number");
            return row;
        }

        static GameObject HandbookRow(string name)
        {
            GameObject row = Prefabs.Template(name);
            Toggle toggle = row.AddComponent<Toggle>();
            HandbookPrefab handbook = row.AddComponent<HandbookPrefab>();
            Kit.Wire(toggle.onValueChanged, handbook.OnHandbookPrefabChosen, toggle);
            Kit.Image(row, "Icon").sprite = Kit.Asset<Sprite>(name);
            handbook.statusImg = Kit.Image(row, "Status", false);
            Kit.Label(row, "Name", name);
            return row;
        }
    }
}
