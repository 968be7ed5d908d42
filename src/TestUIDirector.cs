/*
 * Runtime debug panel that spawns test content near the player. Pressing the IMGUI "test" button
 * shows testCanvas and fills mGrid with a main menu. Each menu button clears the grid and rebuilds
 * it with a sub-list whose buttons give bag items through UIBagDirector, spawn a car loaded from
 * Resources, or spawn a zombie prefab. Buttons are pooled in mCacheBtns and handed out in order by
 * initCount, so every view calls ClearLastView before its first InitButton. Spawned objects are
 * placed five units in front of the player and dropped onto whatever collider lies below.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.Collections.Generic;
using ProtoData;



public class TestUIDirector :MonoBehaviour
{
    public Button mButtonPrefab;
    public GridLayoutGroup mGrid;

    public Button backBtn;
    public GameObject testCanvas;

    /// <summary>
    /// Every button ever created; in this class they are never destroyed, only deactivated and
    /// handed out again.
    /// </summary>
    private List<Button> mCacheBtns = new List<Button>();

    Transform mPlayerTrans;
    /// <summary>
    /// Copied from GameConfigurate.zombieHealthPer in Start and written back before each zombie
    /// spawn, so an Inspector edit reaches the shared config on the next spawn.
    /// </summary>
    public float tmpHealthPer;

    public GameObject[] mZombiePrefabs;

    /// <summary>
    /// Zombie prefabs keyed by their asset name, filled in Start and read by OpenViewSubZombie.
    /// </summary>
    Dictionary<string, GameObject> mZombiePrefabsMap = new Dictionary<string, GameObject>();

    void Awake()
    {

        // An inactive object gets no Start or OnGUI calls, so the panel does nothing unless
        // GameConfigurate.Test is true.
        if (GameConfigurate.Test)
        {
            this.gameObject.SetActive(true);
        }
        else
        {
            this.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Which list the grid shows; in this class only OnGUI reads it, and only to check for Main.
    /// </summary>
    enum CanvaseType
    {
        None,
        Main,
        AddItem,
        UnFreshnessFood,
        Car,
        NPC,
        Zombie,

    }

    CanvaseType curType;
    void Start ()
    {
        curType = CanvaseType.None;

        backBtn.onClick.AddListener(BackBtnClicked);
        // Stays hidden until the test button in OnGUI opens it.
        testCanvas.gameObject.SetActive(false);

        // Needs an object tagged Player in the scene, or reading transform on the null result
        // throws here.
        mPlayerTrans = GameObject.FindGameObjectWithTag("Player").transform;

        tmpHealthPer = GameConfigurate.zombieHealthPer;

        // Dictionary.Add throws on a duplicate key, so two prefabs with the same name stop Start
        // at that point.
        foreach (var item in mZombiePrefabs)
        {
            mZombiePrefabsMap.Add(item.name, item);
        }

    }


	void BackBtnClicked()
    {
        OpenMainView();
    }

    /// <summary>
    /// Takes the pooled button at index initCount, creating and caching a new one once the pool
    /// runs out. For example, with three cached buttons after ClearLastView, the first three calls
    /// reuse them and the fourth instantiates one.
    /// </summary>
    void InitButton(string name, Transform parent, Action action)
    {
        Button btn = null;
        if (initCount < mCacheBtns.Count)
        {
            btn = mCacheBtns[initCount];
        }
        else
        {
            btn = GameObject.Instantiate(mButtonPrefab);
            mCacheBtns.Add(btn);
        }
        initCount++;
        btn.gameObject.SetActive(true);
        // Passing false keeps the prefab's local transform values instead of preserving its world
        // position under the new parent.
        btn.transform.SetParent(parent, false);

        // The label is expected on the Text component of the button's first child.
        btn.transform.GetChild(0).GetComponent<Text>().text = name;
        // A reused button still holds the previous view's listener; clearing it stops one click
        // from firing both actions.
        btn.onClick.RemoveAllListeners();
        btn.onClick.AddListener(delegate ()
        {
            action();
        });

    }

    void ClearLastView()
    {

        // Only active buttons are returned, which are the ones handed out for the current view;
        // resetting initCount lets the next view reuse them from the start of the pool.
        Button[] childs = mGrid.GetComponentsInChildren<Button>();

        foreach (var child in childs)
        {
            child.gameObject.SetActive(false);
        }

        initCount = 0;

    }

    void OpenMainView()
    {
        ClearLastView();

        curType = CanvaseType.Main;
        string[] types = { "addItem", "unfreshness", "car", "npc", "zombie" };

        // The unfreshness and NPC views only clear the grid and set curType, so those entries lead
        // to an empty grid.
        InitButton(types[0], mGrid.transform, delegate () { OpenViewAddItem(); });
        InitButton(types[1], mGrid.transform, delegate () { OpenViewUnfreshness(); });
        InitButton(types[2], mGrid.transform, delegate () { OpenViewCar(); });
        InitButton(types[3], mGrid.transform, delegate () { OpenViewNPC(); });
        InitButton(types[4], mGrid.transform, delegate () { OpenViewZombie(); });
    }

    public void OpenViewAddItem()
    {
        ClearLastView();

        curType = CanvaseType.AddItem;
        string[] types = new string[]{ "Drug", "Food", "Weapon", "Armor", "Tool", "Staff"};

        int i = 0;
        foreach (var type in types)
        {
            // name is declared inside the loop, so each delegate captures its own copy rather than
            // one shared variable.
            string name = types[i];
            InitButton(name, mGrid.transform, delegate () { OpenViewSubItem(name); });
            i++;
        }
    }

    /// <summary>
    /// The 6 passed here matches the ShortCut that OpenViewSubItem gives every item.
    /// </summary>
    public void OnBtnOnlick(BagItem data)
    {
        UIBagDirector.mInstance.GetProps(data, 6);

    }

    /// <summary>
    /// Rebuilds the grid with one button per entry of the chosen category, each giving a single
    /// item. curType is not changed here, so it stays AddItem. A type string matching no case
    /// leaves the grid empty.
    /// </summary>
    public void OpenViewSubItem(string type)
    {

        ClearLastView();
        switch (type)
        {
            case "Drug":               
                var drugList = GameDataKit.GetDrugList();
                foreach(var item in drugList)
                {
                    // A new BagItem per iteration keeps each button's item separate. Non-food
                    // types get Fresh 999; only Food reads Freshness and only Weapon reads Clip.
                    BagItem _data= new BagItem();
                    _data.ID = item.ID;
                    _data.Name = item.Name;
                    _data.ShortCut = 6;
                    _data.Type = "Drug";
                    _data.Number = 1;
                    _data.Durable = item.Durable;
                    _data.Clip = 0;
                    _data.Fresh = 999;
                    _data.Weight = item.Weight;

                    InitButton(_data.Name, mGrid.transform, delegate () { OnBtnOnlick(_data);});
                }
                break;
            case "Food":
                var foodList = GameDataKit.GetFoodList();
                foreach (var item in foodList)
                {
                    BagItem _data = new BagItem();
                    _data.ID = item.ID;
                    _data.Name = item.Name;
                    _data.ShortCut = 6;
                    _data.Type = "Food";//必须指定为食物，需要TFood表的数据
                    _data.Number = 1;
                    _data.Durable = item.Durable;
                    _data.Clip = 0;
                    _data.Fresh = item.Freshness;
                    _data.Weight = item.Weight;

                    InitButton(_data.Name, mGrid.transform, delegate () { OnBtnOnlick(_data); });
                }
                break;
            case "Weapon":
                var weaponList = GameDataKit.GetWeaponList();
                foreach (var item in weaponList)
                {
                    BagItem _data = new BagItem();
                    _data.ID = item.ID;
                    _data.Name = item.Name;
                    _data.ShortCut = 6;
                    _data.Type = "Weapon";
                    _data.Number = 1;
                    _data.Durable = item.Durable;
                    _data.Clip = item.Clip;
                    _data.Fresh = 999;
                    _data.Weight = item.Weight;

                    InitButton(_data.Name, mGrid.transform, delegate () { OnBtnOnlick(_data); });
                }
                break;
            case "Armor":
                var armorList = GameDataKit.GetArmorList();
                foreach (var item in armorList)
                {
                    BagItem _data = new BagItem();
                    _data.ID = item.ID;
                    _data.Name = item.Name;
                    _data.ShortCut = 6;
                    _data.Type = "Armor";
                    _data.Number = 1;
                    _data.Durable = item.Durable;
                    _data.Clip = 0;
                    _data.Fresh = 999;
                    _data.Weight = item.Weight;

                    InitButton(_data.Name, mGrid.transform, delegate () { OnBtnOnlick(_data); });
                }
                break;
            case "Tool":
                var toolList = GameDataKit.GetToolList();
                foreach (var item in toolList)
                {
                    BagItem _data = new BagItem();
                    _data.ID = item.ID;
                    _data.Name = item.Name;
                    _data.ShortCut = 6;
                    _data.Type = "Tool";
                    _data.Number = 1;
                    _data.Durable = item.Durable;
                    _data.Clip = 0;
                    _data.Fresh = 999;
                    _data.Weight = item.Weight;

                    InitButton(_data.Name, mGrid.transform, delegate () { OnBtnOnlick(_data); });
                }
                break;
            case "Staff":
                var staffList = GameDataKit.GetStaffList();
                foreach (var item in staffList)
                {
                    BagItem _data = new BagItem();
                    _data.ID = item.ID;
                    _data.Name = item.Name;
                    _data.ShortCut = 6;
                    _data.Type = "Staff";
                    _data.Number = 1;
                    _data.Durable = item.Durable;
                    _data.Clip = 0;
                    _data.Fresh = 999;
                    _data.Weight = item.Weight;

                    InitButton(_data.Name, mGrid.transform, delegate () { OnBtnOnlick(_data); });
                }
                break;

        }

    }

    public void OpenViewUnfreshness()
    {
        ClearLastView();

        curType = CanvaseType.UnFreshnessFood;

    }

    public void OpenViewCar()
    {
        ClearLastView();

        curType = CanvaseType.Car;

        string[] types = new string[] { "Pickup", "Police car", "Sedan"};

        int i = 0;
        foreach (var type in types)
        {
            string name = types[i];
            InitButton(name, mGrid.transform, delegate () { OpenViewSubCar(name);});
            i++;
        }

    }

    /// <summary>
    /// The grid is not cleared, so the car list stays open for more spawns. The button label
    /// doubles as the file name under Resources/Prefabs/ItemPrefab/Car; if Resources.Load finds
    /// nothing, setPrefab is null and Instantiate throws.
    /// </summary>
    public void OpenViewSubCar(string name)
    {
        GameObject setPrefab = null;
        var prefabPath = "Prefabs/ItemPrefab/Car/" + name;
        setPrefab = Resources.Load(prefabPath) as GameObject;

        GameObject car = GameObject.Instantiate(setPrefab);
        car.gameObject.SetActive(true);

        // For example, a player at (2,0,3) facing +Z gives (2,0,8) before RayDetection snaps it to
        // the ground.
        Vector3 originPos = mPlayerTrans.position + mPlayerTrans.forward * 5;

        Vector3 pos = RayDetection(originPos);

        car.transform.position = pos;
    }

    public void OpenViewNPC()
    {
        ClearLastView();

        curType = CanvaseType.NPC;

    }

    public void OpenViewZombie()
    {
        ClearLastView();

        curType = CanvaseType.Zombie;

        // Each string is a key into mZombiePrefabsMap and must equal a prefab name exactly,
        // including the trailing space some entries carry; a missing key throws
        // KeyNotFoundException on click.
        string[] types = new string[] { "BigZombie", "BigZombie (1)", "BigZombie (2)", "BigZombie (3)", "DogOne", "DogZombie (1)", "NoHandZombie (1)", "DogTwo (1)",
        "PigAnimal", "PigAnimalZombie", "SheepAnimal", "SheepAnimalZombie",   "ZombieMan (PT)",  "ZombieMan (JC) ", "ZombieMan (JR) ", "ZombieMan (QT) " };

        int i = 0;
        foreach (var type in types)
        {
            string name = types[i];
            InitButton(name, mGrid.transform, delegate () { OpenViewSubZombie(name); });
            i++;
        }
    }

    public void OpenViewSubZombie(string name)
    {
        // Pushes the Inspector-editable value to the shared config before the zombie is created.
        GameConfigurate.zombieHealthPer = tmpHealthPer;
        GameObject setPrefab = null;
        
        setPrefab = mZombiePrefabsMap[name];



        GameObject zombie = GameObject.Instantiate(setPrefab);
        zombie.gameObject.SetActive(true);

        Vector3 originPos = mPlayerTrans.position + mPlayerTrans.forward * 5;

        Vector3 pos = RayDetection(originPos);

        zombie.transform.position = pos;
    }

    /// <summary>
    /// Casts straight down for up to 100 units from origin and returns the first hit point, or
    /// origin unchanged when nothing is hit. A surface above origin is not found. For example,
    /// origin (2,0,8) over ground at y=-1.5 returns (2,-1.5,8).
    /// </summary>
    Vector3 RayDetection(Vector3 origin)
    {

        Vector3 pos = origin;

        RaycastHit hit;
        if (Physics.Raycast(origin, -1 * Vector3.up, out hit, 100))
        {
            pos = hit.point;

            return pos;
        }


        return pos;
    }

    /// <summary>
    /// Number of pooled buttons handed out since the last ClearLastView, and so the index of the
    /// next one InitButton takes.
    /// </summary>
    int initCount;

    public bool show;
    /// <summary>
    /// Draws a 100x30 "test" button at the top-left of the screen that toggles testCanvas. Closing
    /// only hides the canvas. Reopening keeps the existing buttons when the main menu was current
    /// and rebuilds the main menu from any other view.
    /// </summary>
    void OnGUI()
    {

        if (GUI.Button(new Rect(0, 0, 100, 30), "test"))
        {
            if (!show)
            {
                show = true;

                testCanvas.gameObject.SetActive(true);

                if (curType == CanvaseType.Main)
                {
                    return;
                }
                else
                {
                    OpenMainView();
                }
            }
            else
            {
                testCanvas.gameObject.SetActive(false);

                show = false;
            }
           
        }

    }
}
