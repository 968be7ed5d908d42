/*
 * Spawns and restores the scene's pickup items, tools, staff and cars. Awake loads the item
 * tables. Start then goes one of two ways. On a new game it builds the spawner-volume lists and id
 * prefix groups, then rolls fresh loot from the volumes. On a loaded game it rebuilds the saved
 * world: SaveSpecialItemInit restores records that carry a special id and SavedSceneItemInit
 * restores the rest. Item_Refresh rebuilds the volume lists, rerolls non-car loot, and separately
 * tops cars up toward AllCount_Car. Each spawn path fills a property object from the tables by id,
 * loads a Resources prefab named after it, and coroutines yield every few spawns to spread work
 * over frames.
 */
using System.Collections;
using System.Collections.Generic;
using ProtoData;
using UnityEngine;

public class SceneItemInit : MonoBehaviour
{
	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so it is null before the component wakes and after it
	/// is gone.
	/// </summary>
	public static SceneItemInit mInstance;

	/// <summary>
	/// Parents of the drug spawner volumes. PositionInit walks only their direct children and skips
	/// null slots. The six arrays below are read the same way for their own kinds.
	/// </summary>
	public Transform[] drugItemPosition_Parent;
	public Transform[] foodItemPosition_Parent;
	public Transform[] weaponItemPosition_Parent;
	public Transform[] armorItemPosition_Parent;
	public Transform[] toolItemPosition_Parent;
	public Transform[] carItemPosition_Parent;
    public Transform[] staffItemPosition_Parent;

	/// <summary>
	/// Restored items are parented under the SavedItemParent pair, and installed devices also go
	/// under SavedItemParent_other. Freshly rolled loot goes under the newItemParent pair. Each
	/// pair has a separate parent for cars.
	/// </summary>
	public Transform SavedItemParent_other;
	public Transform SavedItemParent_car;
	public Transform newItemParent_other;
	public Transform newItemParent_car;

	/// <summary>
	/// One entry per child transform of the drug parents, filled by PositionInit and emptied by
	/// PositionClear. The other six lists hold the volumes of their kinds.
	/// </summary>
	private List<SceneItemSpawnerEditor> drugEditList = new List<SceneItemSpawnerEditor>();
	private List<SceneItemSpawnerEditor> foodEditList = new List<SceneItemSpawnerEditor>();
	private List<SceneItemSpawnerEditor> weaponEditList = new List<SceneItemSpawnerEditor>();
	private List<SceneItemSpawnerEditor> armorEditList = new List<SceneItemSpawnerEditor>();
	private List<SceneItemSpawnerEditor> toolEditList = new List<SceneItemSpawnerEditor>();
	private List<SceneItemSpawnerEditor> carEditList = new List<SceneItemSpawnerEditor>();
    private List<SceneItemSpawnerEditor> staffEditList = new List<SceneItemSpawnerEditor>();

	/// <summary>
	/// Holds the seven kind lists in a fixed order: drug 0, food 1, weapon 2, armor 3, tool 4, car
	/// 5, staff 6. ReFreshInit_Normal skips index 5 to leave cars out, so reordering the adds in
	/// PositionInit changes which kind it skips.
	/// </summary>
	private List<List<SceneItemSpawnerEditor>> allEditList = new List<List<SceneItemSpawnerEditor>>();

    /// <summary>
    /// Item tables keyed by id string. GetItemDic replaces these empty instances in Awake, and the
    /// *ItemPropertyInit methods scan them by key.
    /// </summary>
    public Dictionary<string, TDrug> drugDic = new Dictionary<string, TDrug>();
	public Dictionary<string, TFood> foodDic = new Dictionary<string, TFood>();
	public Dictionary<string, TWeapon> weaponDic = new Dictionary<string, TWeapon>();
    public Dictionary<string, TArmor> armorDic = new Dictionary<string, TArmor>();
    public Dictionary<string, TTool> toolDic = new Dictionary<string, TTool>();
    public Dictionary<string, TCar> carDic = new Dictionary<string, TCar>();
    public Dictionary<string, TStaff> staffDic = new Dictionary<string, TStaff>();

    /// <summary>
    /// Table ids grouped by their first four characters (kind plus area), so a volume can draw a
    /// random id from one group. Filled by AreaPreIDInit and emptied by AreaPreIDClear.
    /// </summary>
    private Dictionary<string, List<string>> DrugAreaPreIDDic = new Dictionary<string, List<string>>();
    private Dictionary<string, List<string>> FoodAreaPreIDDic = new Dictionary<string, List<string>>();
    private Dictionary<string, List<string>> WeaponAreaPreIDDic = new Dictionary<string, List<string>>();
    private Dictionary<string, List<string>> ArmorAreaPreIDDic = new Dictionary<string, List<string>>();
    private Dictionary<string, List<string>> ToolAreaPreIDDic = new Dictionary<string, List<string>>();
    private Dictionary<string, List<string>> CarAreaPreIDDic = new Dictionary<string, List<string>>();
    private Dictionary<string, List<string>> StaffAreaPreIDDic = new Dictionary<string, List<string>>();

	/// <summary>
	/// Saved scene items keyed by index. SavedSceneItemInit reads keys 0 through Count-1 in turn,
	/// so it expects the keys to form that unbroken range. Being static, it outlives this
	/// component.
	/// </summary>
	public static Dictionary<int, SceneItemDataSave> sceneItemDic = new Dictionary<int, SceneItemDataSave>();
	
	/// <summary>
	/// Cap on intact cars that ReFreshInit_Special fills toward. See the worked example there.
	/// </summary>
	public int AllCount_Car = 10;

    
	/// <summary>
	/// The tables load in Awake, ahead of any Start, so they are ready for both Start branches and
	/// for other scripts calling the public property-init methods.
	/// </summary>
	void Awake()
	{
		mInstance = this;
		GetItemDic ();
	}
	
	void OnDestroy()
	{
		mInstance = null;
	}
	
	/// <summary>
	/// On a new game, the volume lists and prefix groups must exist before NewGameInit reads them.
	/// On a loaded game they are not built here at all; only Item_Refresh builds them later.
	/// </summary>
	void Start()
	{
		bool isNewGame = GameDataKit.CheckIfNewGame ();
		
		if (isNewGame) 
		{
            this.PositionClear();
			this.PositionInit ();
			this.AreaPreIDInit ();
			StartCoroutine (NewGameInit());
		} 
		else 
		{
			// The save's scene items replace the static dictionary before the restore coroutines
			// start. SaveSpecialItemInit yields before doing any work, so InitPlayerTransform runs
			// first. SavedSceneItemInit then restores its first item in this same frame.
			sceneItemDic = GameDataKit.GetSceneItemDictionary();
			StartCoroutine(SaveSpecialItemInit());
			PlayerInfo.mInstance.gameObject.GetComponent<PlayerPositionDiretor>().InitPlayerTransform();
			StartCoroutine(SavedSceneItemInit());
		}
	}

	/// <summary>
	/// Swaps the field initializers' empty dictionaries for the game's tables. Nothing else in the
	/// class writes these fields.
	/// </summary>
	private void GetItemDic()
	{
		this.drugDic = GameDataKit.GetDrugDictionary ();
		this.foodDic = GameDataKit.GetFoodDictionary ();
		this.weaponDic = GameDataKit.GetWeaponDictionary ();
		this.armorDic = GameDataKit.GetArmorDictionary ();
		this.toolDic = GameDataKit.GetToolDictionary ();
		this.carDic = GameDataKit.GetCarDictionary();
		this.staffDic = GameDataKit.GetStaffDictionary();
	}

    /// <summary>
    /// Both builds are cleared before they are rebuilt. Without AreaPreIDClear, every id would be
    /// added to its group a second time. The normal coroutine raises UIRefreshDirector's finish
    /// flag without waiting for the car coroutine, which runs on its own.
    /// </summary>
    public void Item_Refresh()
    {
        this.PositionClear();
        this.AreaPreIDClear();
        this.PositionInit();
        this.AreaPreIDInit();

        StartCoroutine(ReFreshInit_Normal());
        StartCoroutine(ReFreshInit_Special());
    }

    /// <summary>
    /// allEditList is emptied too, because PositionInit appends the seven lists again. Otherwise it
    /// would hold each list twice, and every volume would be rolled twice per refresh.
    /// </summary>
    private void PositionClear()
    {
        this.allEditList.Clear();
        this.drugEditList.Clear();
        this.foodEditList.Clear();
        this.weaponEditList.Clear();
        this.armorEditList.Clear();
        this.toolEditList.Clear();
        this.carEditList.Clear();
        this.staffEditList.Clear();
    }

    private void AreaPreIDClear()
    {
        this.DrugAreaPreIDDic.Clear();
        this.FoodAreaPreIDDic.Clear();
        this.WeaponAreaPreIDDic.Clear();
        this.ArmorAreaPreIDDic.Clear();
        this.ToolAreaPreIDDic.Clear();
        this.CarAreaPreIDDic.Clear();
        this.StaffAreaPreIDDic.Clear();
    }

	/// <summary>
	/// foreach over a Transform enumerates its direct children only, so volumes nested one level
	/// deeper are not collected. Each kind's array is read in its own order, and children keep
	/// their hierarchy order.
	/// </summary>
	private void PositionInit()
	{
		var len_drug = this.drugItemPosition_Parent.Length;
		for (var i = 0; i < len_drug; i++) 
		{
			if (this.drugItemPosition_Parent [i] == null)
				continue;
			foreach (Transform p in drugItemPosition_Parent [i]) 
			{
				this.drugEditList.Add (p.GetComponent<SceneItemSpawnerEditor> ());
			}
		}

		var len_food = this.foodItemPosition_Parent.Length;
		for (var i = 0; i < len_food; i++) 
		{
			if (this.foodItemPosition_Parent [i] == null)
				continue;
			foreach (Transform p in foodItemPosition_Parent [i]) 
			{
				this.foodEditList.Add (p.GetComponent<SceneItemSpawnerEditor> ());
			}
		}

		var len_weapon = this.weaponItemPosition_Parent.Length;
		for (var i = 0; i < len_weapon; i++) 
		{
			if (this.weaponItemPosition_Parent [i] == null)
				continue;
			foreach (Transform p in weaponItemPosition_Parent [i]) 
			{
				this.weaponEditList.Add (p.GetComponent<SceneItemSpawnerEditor> ());
			}
		}

		var len_armor = this.armorItemPosition_Parent.Length;
		for (var i = 0; i < len_armor; i++) 
		{
			if (this.armorItemPosition_Parent [i] == null)
				continue;
			foreach (Transform p in armorItemPosition_Parent [i]) 
			{
				this.armorEditList.Add (p.GetComponent<SceneItemSpawnerEditor> ());
			}
		}

		var len_tool = this.toolItemPosition_Parent.Length;
		for (var i = 0; i < len_tool; i++) 
		{
			if (this.toolItemPosition_Parent [i] == null)
				continue;
			foreach (Transform p in toolItemPosition_Parent [i]) 
			{
				this.toolEditList.Add (p.GetComponent<SceneItemSpawnerEditor> ());
			}
		}

		var len_car = this.carItemPosition_Parent.Length;
		for (var i = 0; i < len_car; i++) 
		{
			if (this.carItemPosition_Parent [i] == null)
				continue;
			foreach (Transform p in carItemPosition_Parent [i]) 
			{
				this.carEditList.Add (p.GetComponent<SceneItemSpawnerEditor> ());
			}
		}

        var len_staff = this.staffItemPosition_Parent.Length;
        for (var i = 0; i < len_staff; i++)
        {
            if (this.staffItemPosition_Parent[i] == null)
                continue;
            foreach (Transform p in staffItemPosition_Parent[i])
            {
                this.staffEditList.Add(p.GetComponent<SceneItemSpawnerEditor>());
            }
        }

		// These adds fix the indices that ReFreshInit_Normal relies on, with the car list at index
		// 5.
		this.allEditList.Add (drugEditList);
		this.allEditList.Add (foodEditList);
		this.allEditList.Add (weaponEditList);
		this.allEditList.Add (armorEditList);
		this.allEditList.Add (toolEditList);
		this.allEditList.Add (carEditList);
        this.allEditList.Add(staffEditList);
	}

	/// <summary>
	/// Each table key's first four characters name its group; for example, key "100305" goes into
	/// group "1003". Every key needs at least four characters, or Substring throws. A group is
	/// created on its first key, so no group is ever left empty.
	/// </summary>
	private void AreaPreIDInit()
	{

        foreach (string key in this.drugDic.Keys)
        {
            string pre = key.Substring(0, 4);
            if (!this.DrugAreaPreIDDic.ContainsKey(pre))
            {
                this.DrugAreaPreIDDic.Add(pre, new List<string>());
            }
            this.DrugAreaPreIDDic[pre].Add(key);
        }

        foreach (string key in this.foodDic.Keys)
        {
            string pre = key.Substring(0, 4);
            if (!this.FoodAreaPreIDDic.ContainsKey(pre))
            {
                this.FoodAreaPreIDDic.Add(pre, new List<string>());
            }
            this.FoodAreaPreIDDic[pre].Add(key);
        }

        foreach (string key in this.weaponDic.Keys)
        {
            string pre = key.Substring(0, 4);
            if (!this.WeaponAreaPreIDDic.ContainsKey(pre))
            {
                this.WeaponAreaPreIDDic.Add(pre, new List<string>());
            }
            this.WeaponAreaPreIDDic[pre].Add(key);
        }

        foreach (string key in this.armorDic.Keys)
        {
            string pre = key.Substring(0, 4);
            if (!this.ArmorAreaPreIDDic.ContainsKey(pre))
            {
                this.ArmorAreaPreIDDic.Add(pre, new List<string>());
            }
            this.ArmorAreaPreIDDic[pre].Add(key);
        }

        foreach (string key in this.toolDic.Keys)
        {
            string pre = key.Substring(0, 4);
            if (!this.ToolAreaPreIDDic.ContainsKey(pre))
            {
                this.ToolAreaPreIDDic.Add(pre, new List<string>());
            }
            this.ToolAreaPreIDDic[pre].Add(key);
        }

        foreach (string key in this.carDic.Keys)
        {
            string pre = key.Substring(0, 4);
            if (!this.CarAreaPreIDDic.ContainsKey(pre))
            {
                this.CarAreaPreIDDic.Add(pre, new List<string>());
            }
            this.CarAreaPreIDDic[pre].Add(key);
        }

        foreach (string key in this.staffDic.Keys)
        {
            string pre = key.Substring(0, 4);
            if (!this.StaffAreaPreIDDic.ContainsKey(pre))
            {
                this.StaffAreaPreIDDic.Add(pre, new List<string>());
            }
            this.StaffAreaPreIDDic[pre].Add(key);
        }
	}

	/// <summary>
	/// Rolls every volume of all seven kinds, cars included. A volume spawns only if both rolls
	/// pass, so a typeProbability of 0.3 and an areaProbability of 0.5 give 30 of 100 type rolls
	/// times 50 of 100 area rolls, a 0.15 chance. The counter runs across all volumes, not per
	/// volume.
	/// </summary>
	private IEnumerator NewGameInit()
	{   
        int count = 0;

        for (int i = 0; i < allEditList.Count; i++)
        {
            for (int j = 0; j < allEditList[i].Count; j++)
            {
                SceneItemSpawnerEditor data = allEditList[i][j];
                float probability_type = data.typeProbability;
                float probability_area = data.areaProbability;
                // Random.Range with int arguments leaves out the upper bound, so the roll is 0.00
                // to 0.99 in steps of 0.01 and passes when it is below the probability. A
                // probability of 1 always passes, and a probability of 0 never does.
                float typeRoll = UnityEngine.Random.Range(0, 100) / 100f;
                float areaRoll = UnityEngine.Random.Range(0, 100) / 100f;

                if (probability_type <= typeRoll)
                    continue;
                if (probability_area <= areaRoll)
                    continue;

                // The integer Range leaves out numberMax, so numberMin 2 and numberMax 5 give 2, 3
                // or 4 items. Equal bounds return numberMin.
                int number_init = UnityEngine.Random.Range(data.numberMin, data.numberMax);

                for (int k = 0; k < number_init; k++)
                {
                    // Each item gets its own random point and id, so several items from one volume
                    // can differ in both.
                    this.ItemInitByType(allEditList[i][j]);
                    count++;

                    // Yields one frame after every tenth item spawned overall; for example, 25
                    // items take two yields plus the final one.
                    if (count % 10 == 0)
                    {
                        yield return null;
                    }
                }
            }
        }

        yield return null;
	}

    /// <summary>
    /// Uses the same roll as NewGameInit but skips the car list at index 5, leaving cars to
    /// ReFreshInit_Special. Running both roll loops against the same volumes is what lets a refresh
    /// repopulate the world after it has been looted.
    /// </summary>
    private IEnumerator ReFreshInit_Normal()
    {
        int count = 0;

        for (int i = 0; i < allEditList.Count; i++)
        {
            if (i == 5)
                continue;

            for (int j = 0; j < allEditList[i].Count; j++)
            {
                SceneItemSpawnerEditor data = allEditList[i][j];
                float probability_type = data.typeProbability;
                float probability_area = data.areaProbability;
                float typeRoll = UnityEngine.Random.Range(0, 100) / 100f;
                float areaRoll = UnityEngine.Random.Range(0, 100) / 100f;

                if (probability_type <= typeRoll)
                    continue;
                if (probability_area <= areaRoll)
                    continue;

                int number_init = UnityEngine.Random.Range(data.numberMin, data.numberMax);

                for (int k = 0; k < number_init; k++)
                {
                    this.ItemInitByType(allEditList[i][j]);
                    count++;

                    if (count % 10 == 0)
                    {
                        yield return null;
                    }
                }
            }
        }
        // Raised only after every non-car volume has been rolled and its items spawned, so the UI
        // sees the refresh as complete only once this loop ends.
        UIRefreshDirector.mInstance.isRefreshFinish_item = true;
        yield return null;
    }

    /// <summary>
    /// Waits ten frames before reading the special save. Cars count toward the cap only if their
    /// SpecialID starts with "600" and Isbreak is false, so broken cars leave room for new ones.
    /// </summary>
    private IEnumerator ReFreshInit_Special()
    {
        for (int i = 0; i < 10; i++ )
            yield return null;
        List<SpecialData> carlists = new List<SpecialData>();
        foreach (SpecialData p in GameSaveDirector.save_SpecialDic.Values)
        {
            if (p.SpecialID.StartsWith("600") && p.Isbreak == false)
                carlists.Add(p);
        }

        // For example, with AllCount_Car=10 and 4 intact cars, add_car is 0 to 5 and that many cars
        // are added. If the car count reaches or passes AllCount_Car, Range(0, n≤0) returns 0 and
        // no cars are added.
        int add_car = UnityEngine.Random.Range(0, this.AllCount_Car - carlists.Count);

        for (int i = 0; i < add_car; i++)
        {
            // Each new car goes to a randomly chosen car volume. With an integer Range, an index
            // of 0 to Count-1 is drawn, and carEditList needs at least one volume whenever add_car
            // is above zero.
            ItemInitByType(carEditList[UnityEngine.Random.Range(0, this.carEditList.Count)]);
        }

        yield return null;
    }

	/// <summary>
	/// Restores every record in the special save, whatever its kind, after a ten-frame wait. The
	/// record values are first copied into a list, and the loop then runs over that list.
	/// </summary>
	private IEnumerator SaveSpecialItemInit()
	{
        for (int i = 0; i < 10; i++)
            yield return null;   
		List<SpecialData> specialList = new List<SpecialData>();
		foreach (SpecialData p in GameSaveDirector.save_SpecialDic.Values) 
		{
			specialList.Add (p);
		}
		int count_special = 0;
		for (int i = 0; i < specialList.Count; i++) 
		{
			// The special id's first six characters are the item id. Dividing by 100000 keeps the
			// leading digit: "500601" gives 500601 and 5.00601, which truncates to type 5. The
			// switch matches that against SceneItemType's values, and a type matching no case
			// spawns nothing.
			string specialID = specialList[i].SpecialID;
			// Pos and Rot are copied field by field. Rot holds Euler angles, which
			// Quaternion.Euler converts in the restore methods.
			Vector3 spawnPoint = new Vector3 (specialList[i].Pos.X, specialList[i].Pos.Y, specialList[i].Pos.Z);
			Vector3 spawnRot = new Vector3 (specialList[i].Rot.X, specialList[i].Rot.Y, specialList[i].Rot.Z);
			int dur = specialList[i].Dur;
			int id = int.Parse(specialID.Substring (0, 6));
			int type = (int)(id / 100000f);
			switch (type) 
			{
				case (int)SceneItemType.drug:
					SavedDrugItemInit (id, spawnPoint, spawnRot, dur, specialID);
					break;
				case (int)SceneItemType.food:
					SavedFoodItemInit (id, spawnPoint, spawnRot, dur, specialID);
					break;
				case (int)SceneItemType.weapon:
					SavedWeaponItemInit (id, spawnPoint, spawnRot, dur, specialID);
					break;
				case (int)SceneItemType.armor:
					SavedArmorItemInit (id, spawnPoint, spawnRot, dur, specialID);
					break;
				case (int)SceneItemType.tool:
					SavedToolItemInit (id, spawnPoint, spawnRot, dur, specialID);
					break;
				case (int)SceneItemType.car:
					SavedCarItemInit (id, spawnPoint, spawnRot, dur, specialID);
					break;
				case (int)SceneItemType.staff:
					SavedStaffItemInit (id, spawnPoint, spawnRot, dur, specialID);
					break;
			}

			// Yields a frame after every tenth record, counting every record whatever its type.
			count_special++;
			if (count_special % 10 == 0)
				yield return null;
		}
		yield return null;
	}

	/// <summary>
	/// Restores only records whose SpecialID is "empty". Records with a real special id come back
	/// through SaveSpecialItemInit, so skipping them here keeps them from appearing twice. There is
	/// no initial wait.
	/// </summary>
	private IEnumerator SavedSceneItemInit()
	{
		int count = 0;
		for (int i = 0; i < sceneItemDic.Count; i++) 
		{
			if (sceneItemDic [i].SpecialID != "empty")
				continue;
			int id = sceneItemDic [i].Id;
			Vector3 spawnPoint = new Vector3 (sceneItemDic[i].Pos.X, sceneItemDic[i].Pos.Y, sceneItemDic[i].Pos.Z);
			Vector3 spawnRot = new Vector3 (sceneItemDic[i].Rot.X, sceneItemDic[i].Rot.Y, sceneItemDic[i].Rot.Z);
			int dur = sceneItemDic [i].Dur;
			string specialID = sceneItemDic[i].SpecialID;
			// Id is already the numeric item id, so the type comes from its leading digit with the
			// same division as in SaveSpecialItemInit.
			int type = (int)(id / 100000f);
			switch (type) 
			{
				case (int)SceneItemType.drug:
					SavedDrugItemInit (id, spawnPoint, spawnRot, dur, specialID);
					break;
				case (int)SceneItemType.food:
					SavedFoodItemInit (id, spawnPoint, spawnRot, dur, specialID);
					break;
				case (int)SceneItemType.weapon:
					SavedWeaponItemInit (id, spawnPoint, spawnRot, dur, specialID);
					break;
				case (int)SceneItemType.armor:
					SavedArmorItemInit (id, spawnPoint, spawnRot, dur, specialID);
					break;
				case (int)SceneItemType.tool:
					SavedToolItemInit (id, spawnPoint, spawnRot, dur, specialID);
					break;
				case (int)SceneItemType.car:
					SavedCarItemInit (id, spawnPoint, spawnRot, dur, specialID);
					break;
				case (int)SceneItemType.staff:
					SavedStaffItemInit (id, spawnPoint, spawnRot, dur, specialID);
					break;
			}
			count++;
			// count % 1 is always 0, so this yields after every restored item, one item per frame.
			// Skipped records hit the continue above and cost no frame.
			if (count % 1 == 0)
				yield return null;
		}
	}



	/// <summary>
	/// The restore steps shared by the Saved*ItemInit methods: fill the property from the table,
	/// load the prefab named by it, place it at the saved pose, and call SetSceneItemProperty with
	/// 0. The saved durability and specialID are written after that call, so those are the values
	/// the item keeps.
	/// </summary>
	private void SavedDrugItemInit(int id, Vector3 spawnPoint, Vector3 spawnRot, int dur, string specialID)
	{
		SceneItem sItem = new DrugItem(id);
        DrugProperty dProperty = (DrugProperty)sItem.GetProperty();
		dProperty = DrugItemPropertyInit (id, dProperty);

		// The prefab path is "Prefabs/ItemPrefab/Drug/" plus the table name. If the id has no
		// table entry, the name is whatever the DrugItem constructor left in the property.
		GameObject sceneItemObject = GameObject.Instantiate(Resources.Load ("Prefabs/ItemPrefab/Drug/" + dProperty.name) as GameObject, spawnPoint, Quaternion.Euler(spawnRot)) as GameObject;
		if (sceneItemObject != null) {
            SceneItemControl sceneItem = sceneItemObject.GetComponent<SceneItemControl>();
            sceneItem.SetSceneItemProperty(sItem.Id, sItem.Type, dProperty, 0);
			sceneItem.sceneItem.Property.durability = dur;
			sceneItem.sceneItem.Property.specialID = specialID;
			MySceneManager.SceneItemList_Drug.Add (sceneItem);
			sceneItemObject.transform.SetParent(SavedItemParent_other);
		}
	}

	/// <summary>
	/// Same restore steps as SavedDrugItemInit, using the Food prefab folder and
	/// SceneItemList_Food.
	/// </summary>
	private void SavedFoodItemInit(int id, Vector3 spawnPoint, Vector3 spawnRot, int dur, string specialID)
	{	
		SceneItem sItem = new FoodItem(id);
        FoodProperty fProperty = (FoodProperty)sItem.GetProperty();
		fProperty = FoodItemPropertyInit (id, fProperty);

		GameObject sceneItemObject = GameObject.Instantiate(Resources.Load ("Prefabs/ItemPrefab/Food/" + fProperty.name) as GameObject,spawnPoint, Quaternion.Euler(spawnRot)) as GameObject;
		if (sceneItemObject != null) {
            SceneItemControl sceneItem = sceneItemObject.GetComponent<SceneItemControl>();
            sceneItem.SetSceneItemProperty(sItem.Id, sItem.Type, fProperty, 0);
			sceneItem.sceneItem.Property.durability = dur;
			sceneItem.sceneItem.Property.specialID = specialID;
			MySceneManager.SceneItemList_Food.Add (sceneItem);
			sceneItemObject.transform.SetParent(SavedItemParent_other);
		}
	}

	/// <summary>
	/// Same restore steps, using the Weapon prefab folder and SceneItemList_Weapon. The saved
	/// durability replaces the Durable value copied from the table.
	/// </summary>
	private void SavedWeaponItemInit(int id, Vector3 spawnPoint, Vector3 spawnRot, int dur, string specialID)
	{
        SceneItem sItem = new WeaponItem(id);
        WeaponProperty wProperty = (WeaponProperty)sItem.GetProperty();
		wProperty = WeaponItemPropertyInit (id, wProperty);

		GameObject sceneItemObject = GameObject.Instantiate(Resources.Load ("Prefabs/ItemPrefab/Weapon/" + wProperty.name) as GameObject, spawnPoint, Quaternion.Euler(spawnRot)) as GameObject;
		if (sceneItemObject != null) 
		{
            SceneItemControl sceneItem = sceneItemObject.GetComponent<SceneItemControl>();
            sceneItem.SetSceneItemProperty(sItem.Id, sItem.Type, wProperty, 0);
			sceneItem.sceneItem.Property.durability = dur;
			sceneItem.sceneItem.Property.specialID = specialID;
			MySceneManager.SceneItemList_Weapon.Add (sceneItem);
            sceneItemObject.transform.SetParent(SavedItemParent_other);
		}
	}
	
	/// <summary>
	/// Same restore steps, using the Armor prefab folder and SceneItemList_Armor.
	/// </summary>
	private void SavedArmorItemInit(int id, Vector3 spawnPoint, Vector3 spawnRot, int dur, string specialID)
	{	
        SceneItem sItem = new ArmorItem(id);
        ArmorProperty aProperty = (ArmorProperty)sItem.GetProperty();
		aProperty = ArmorItemPropertyInit (id, aProperty);

		GameObject sceneItemObject = GameObject.Instantiate(Resources.Load ("Prefabs/ItemPrefab/Armor/" + aProperty.name) as GameObject,spawnPoint, Quaternion.Euler(spawnRot)) as GameObject;
		if (sceneItemObject != null) 
		{
            SceneItemControl sceneItem = sceneItemObject.GetComponent<SceneItemControl>();
            sceneItem.SetSceneItemProperty(sItem.Id, sItem.Type, aProperty, 0);
			sceneItem.sceneItem.Property.durability = dur;
			sceneItem.sceneItem.Property.specialID = specialID;
			MySceneManager.SceneItemList_Armor.Add (sceneItem);
            sceneItemObject.transform.SetParent(SavedItemParent_other);
		}
	}
	
	/// <summary>
	/// Restores a tool with the common steps. What follows depends on whether specialID is "empty"
	/// (loose loot) or a real id (a placed device).
	/// </summary>
	private void SavedToolItemInit(int id, Vector3 spawnPoint, Vector3 spawnRot, int dur, string specialID)
	{	
        SceneItem sItem = new ToolItem(id);
        ToolProperty tProperty = (ToolProperty)sItem.GetProperty();
        tProperty = ToolItemPropertyInit(id, tProperty);

		GameObject sceneItemObject = GameObject.Instantiate(Resources.Load ("Prefabs/ItemPrefab/Tool/" + tProperty.name) as GameObject,spawnPoint, Quaternion.Euler(spawnRot)) as GameObject;
		if (sceneItemObject != null) 
		{
            SceneItemControl sceneItem = sceneItemObject.GetComponent<SceneItemControl>();
            sceneItem.SetSceneItemProperty(sItem.Id, sItem.Type, tProperty, 0);
			sceneItem.sceneItem.Property.durability = dur;
			sceneItem.sceneItem.Property.specialID = specialID;

            // A placed device (a real special id, not "empty") is marked with InitType 1.
            if (specialID != "empty")
            {
                sceneItem.InitType = 1;
            }

			(specialID != "empty" ? MySceneManager.SceneItemList_Tool_Installed : MySceneManager.SceneItemList_Tool).Add (sceneItem);

            // Only placed devices have real special ids; they stay out of the world refresh and the
            // loot save. The matching logic component is added by id, and its saved state is given
            // back through InstallSaveDataControl. The indexer throws if specialID has no entry in
            // save_SpecialDic.
            if (specialID != "empty")
            {
                // The logic component is added before InstallSaveDataControl, so its name can be
                // passed to Init_Old.
                string name_logic = DeviceLogic(sceneItemObject, id);
                sceneItemObject.AddComponent<InstallSaveDataControl>();
                string data = GameSaveDirector.save_SpecialDic[specialID].Data;
                sceneItemObject.GetComponent<InstallSaveDataControl>().Init_Old(id, specialID, data, name_logic);
            }
            sceneItemObject.transform.SetParent(SavedItemParent_other);
		}
	}

    /// <summary>
    /// Adds a placed device's logic component, chosen by its id, and returns the logic's name
    /// (empty for a tool that carries its own, as the barbed wire and the signal shell do).
    /// </summary>
    private string DeviceLogic(GameObject sceneItemObject, int id)
    {
        string name_logic = string.Empty;
        // The match is on the id's decimal string. Any id not listed adds no component and returns
        // string.Empty.
        switch (id.ToString())
        {
            case "500601":
                sceneItemObject.AddComponent<LockerLogic>();
                // Component.name reads the name of the GameObject the component sits on. Each case
                // therefore returns sceneItemObject's name, not the component type's name.
                name_logic = sceneItemObject.GetComponent<LockerLogic>().name;
                break;
            case "500602":
                sceneItemObject.AddComponent<CampfireLogic>();
                name_logic = sceneItemObject.GetComponent<CampfireLogic>().name;
                break;
            case "500501":
                sceneItemObject.AddComponent<GeneratorLogic>();
                name_logic = sceneItemObject.GetComponent<GeneratorLogic>().name;
                break;
            case "500603":
                sceneItemObject.AddComponent<SandboxLogic>();
                name_logic = sceneItemObject.GetComponent<SandboxLogic>().name;
                break;
            case "500502":
                sceneItemObject.AddComponent<SpotlightLogic>();
                name_logic = sceneItemObject.GetComponent<SpotlightLogic>().name;
                break;
            default:
                break;
        }
        return name_logic;
    }

    /// <summary>
    /// Installs a device from the hand on the ground at pos: made as a restored one is, with a new
    /// save record (Init_New), and kept with the installed tools.
    /// </summary>
    public void InstallToolItem(int id, Vector3 pos, Vector3 rot)
    {
        // Unlike the restore path, this passes 1 as SetSceneItemProperty's last argument.
        SceneItem sItem = new ToolItem(id);
        ToolProperty tProperty = ToolItemPropertyInit(id, (ToolProperty)sItem.GetProperty());
        GameObject sceneItemObject = GameObject.Instantiate(Resources.Load("Prefabs/ItemPrefab/Tool/" + tProperty.name) as GameObject, DetectGround(pos), Quaternion.Euler(rot)) as GameObject;
        SceneItemControl sceneItem = sceneItemObject.GetComponent<SceneItemControl>();
        sceneItem.SetSceneItemProperty(sItem.Id, sItem.Type, tProperty, 1);
        MySceneManager.SceneItemList_Tool_Installed.Add(sceneItem);
        string name_logic = DeviceLogic(sceneItemObject, id);
        // Init_New receives transform.position, the grounded point, rather than pos, so the new
        // record holds where the device actually stands. AddComponent returns the component, so
        // Init_New can be called on it directly.
        sceneItemObject.AddComponent<InstallSaveDataControl>().Init_New(id.ToString(), sceneItemObject.transform.position, rot, name_logic);
        sceneItemObject.transform.SetParent(SavedItemParent_other);
    }

	/// <summary>
	/// Needs an object tagged "Player" that has a SphereCollider in its children and a
	/// CharacterController. Both are off while the car is created and restored, and are turned back
	/// on only if CharacterGlobleInfo.isDrive is false, so a driving player keeps them off.
	/// </summary>
	private void SavedCarItemInit(int id, Vector3 spawnPoint, Vector3 spawnRot, int dur, string specialID)
	{
		GameObject player = GameObject.FindGameObjectWithTag ("Player");
        player.GetComponentInChildren<SphereCollider>().enabled = false;
        player.GetComponent<CharacterController>().enabled = false;

		SceneItem sItem = new CarItem (id);
		CarProperty cProperty = (CarProperty)sItem.GetProperty ();
		cProperty = CarItemPropertyInit (id, cProperty);

		GameObject sceneItemObject = GameObject.Instantiate (Resources.Load ("Prefabs/ItemPrefab/Car/" + cProperty.name) as GameObject, spawnPoint, Quaternion.Euler (spawnRot)) as GameObject;
		if (sceneItemObject != null)
		{
			SceneItemControl sceneItem = sceneItemObject.GetComponent<SceneItemControl> ();
			sceneItem.SetSceneItemProperty (sItem.Id, sItem.Type, cProperty, 0);
			sceneItem.sceneItem.Property.durability = dur;
			sceneItem.sceneItem.Property.specialID = specialID;

            // The car is parented before Init_Old runs. The record is looked up by specialID, and
            // the indexer throws if the special save has no such key.
            sceneItemObject.transform.SetParent(SavedItemParent_car);
            SpecialData sd = GameSaveDirector.save_SpecialDic[specialID];
            sceneItemObject.GetComponent<CarSaveDataControl>().Init_Old(id, sd.SpecialID, sd.Data);
		}
        if (!player.GetComponent<CharacterGlobleInfo>().isDrive)
        {
            player.GetComponentInChildren<SphereCollider>().enabled = true;
            player.GetComponent<CharacterController>().enabled = true;
        }
	}
	
	/// <summary>
	/// Same restore steps as SavedDrugItemInit, using the Staff prefab folder and
	/// SceneItemList_Staff.
	/// </summary>
	private void SavedStaffItemInit(int id, Vector3 spawnPoint, Vector3 spawnRot, int dur, string specialID)
	{
        SceneItem sItem = new StaffItem(id);
        StaffProperty staffProperty = (StaffProperty)sItem.GetProperty();
        staffProperty = StaffItemPropertyInit(id, staffProperty);

        GameObject sceneItemObject = GameObject.Instantiate(Resources.Load("Prefabs/ItemPrefab/Staff/" + staffProperty.name) as GameObject, spawnPoint, Quaternion.Euler(spawnRot)) as GameObject;
		if (sceneItemObject != null) 
		{
            SceneItemControl sceneItem = sceneItemObject.GetComponent<SceneItemControl>();
            sceneItem.SetSceneItemProperty(sItem.Id, sItem.Type, staffProperty, 0);
			sceneItem.sceneItem.Property.durability = dur;
			sceneItem.sceneItem.Property.specialID = specialID;
			MySceneManager.SceneItemList_Staff.Add (sceneItem);
		}
        sceneItemObject.transform.SetParent(SavedItemParent_other);
	}


	/// <summary>
	/// Picks a random point in the volume's footprint. Half of localScale x and z bounds the offset
	/// around its position, so an x scale of 8 gives -4 to 4. The height stays at the volume's own
	/// y, and the InitByArea methods then drop the point to the ground.
	/// </summary>
	private void ItemInitByType(SceneItemSpawnerEditor data)
	{
		float halfX = data.transform.localScale.x / 2;
		float halfZ = data.transform.localScale.z / 2;
		Vector3 spawnPoint = data.transform.position + new Vector3 (UnityEngine.Random.Range (-halfX, halfX), 0, UnityEngine.Random.Range (-halfZ, halfZ));
		
		switch (data.type) {
		case ItemType.drug:
			// The group key is the kind's two digits plus the text after the first underscore of
			// the area value's name. For example, a value named X_03 gives "1003". A name with no
			// underscore makes [1] throw, and a key with no group makes the dictionary indexer
			// throw.
			string pre = "10" + data.drugArea.ToString ().Split (new char[]{ '_' })[1];
			int count = this.DrugAreaPreIDDic [pre].Count;
			// An integer Range of 0 to count-1 makes every id in the group equally likely. The
			// string is then parsed back to an int for the spawn method.
			string id = this.DrugAreaPreIDDic [pre] [UnityEngine.Random.Range (0, count)];
			this.DrugItemInitByArea (int.Parse (id), spawnPoint);
			break;
		case ItemType.food:
			pre = "20" + data.foodArea.ToString ().Split (new char[]{ '_' })[1];
			count = this.FoodAreaPreIDDic [pre].Count;
			id = this.FoodAreaPreIDDic [pre] [UnityEngine.Random.Range (0, count)];
			this.FoodItemInitByArea (int.Parse (id), spawnPoint);
			break;
		case ItemType.weapon:
			pre = "30" + data.weaponArea.ToString ().Split (new char[]{ '_' })[1];
			count = this.WeaponAreaPreIDDic [pre].Count;
			id = this.WeaponAreaPreIDDic [pre] [UnityEngine.Random.Range (0, count)];
			this.WeaponItemInitByArea (int.Parse (id), spawnPoint);
			break;
		case ItemType.armor:
			pre = "40" + data.armorArea.ToString ().Split (new char[]{ '_' })[1];
			count = this.ArmorAreaPreIDDic [pre].Count;
			id = this.ArmorAreaPreIDDic [pre] [UnityEngine.Random.Range (0, count)];
			this.ArmorItemInitByArea (int.Parse (id), spawnPoint);
			break;
		case ItemType.tool:
			// Kind digits go 10, 20, 30, 40, 50, 60 for drug through car, and 90 for staff. Table
			// ids must start with the same digits to land in the groups read here.
			pre = "50" + data.toolArea.ToString ().Split (new char[]{ '_' })[1];
			count = this.ToolAreaPreIDDic [pre].Count;
			id = this.ToolAreaPreIDDic [pre] [UnityEngine.Random.Range (0, count)];
			this.ToolItemInitByArea (int.Parse (id), spawnPoint);
			break;
		case ItemType.car:
			pre = "60" + data.carArea.ToString ().Split (new char[]{ '_' })[1];
			count = this.CarAreaPreIDDic [pre].Count;
			id = this.CarAreaPreIDDic [pre] [UnityEngine.Random.Range (0, count)];
			this.CarItemInitByArea (int.Parse (id), spawnPoint);
			break;
		case ItemType.staff:
            pre = "90" + data.staffArea.ToString().Split(new char[] { '_' })[1];
            count = this.StaffAreaPreIDDic [pre].Count;
            id = this.StaffAreaPreIDDic[pre][UnityEngine.Random.Range (0, count)];
            this.StaffItemInitByArea(int.Parse (id), spawnPoint);
			break;
		default:
			break;
		}
	}

	/// <summary>
	/// Drops the point to the ground and skips the spawn when no prefab exists at the path. Fresh
	/// loot gets a random yaw from 0 to 360 and keeps the table's values, with no saved durability
	/// or special id. It is parented under newItemParent_other.
	/// </summary>
	private void DrugItemInitByArea(int id, Vector3 pos)
	{
		SceneItem sItem = new DrugItem (id);
		DrugProperty dProperty = (DrugProperty)sItem.GetProperty ();
		dProperty = DrugItemPropertyInit (id, dProperty);

		Vector3 spawnPoint = DetectGround (pos);
		if (Resources.Load ("Prefabs/ItemPrefab/Drug/" + dProperty.name) != null) 
		{
			GameObject sceneItemObject = GameObject.Instantiate (Resources.Load ("Prefabs/ItemPrefab/Drug/" + dProperty.name) as GameObject, spawnPoint, Quaternion.Euler (new Vector3 (0, UnityEngine.Random.Range (0f, 360f),0))) as GameObject;
			if (sceneItemObject != null) 
			{
				SceneItemControl sceneItem = sceneItemObject.GetComponent<SceneItemControl> ();
				sceneItem.SetSceneItemProperty (sItem.Id, sItem.Type, dProperty, 0);
				MySceneManager.SceneItemList_Drug.Add (sceneItem);
			}
            sceneItemObject.transform.parent = this.newItemParent_other;
		}
	}

	/// <summary>
	/// Same fresh-spawn steps as DrugItemInitByArea, with the Food folder and SceneItemList_Food.
	/// </summary>
	private void FoodItemInitByArea(int id, Vector3 pos)
	{
		SceneItem sItem = new FoodItem (id);
		FoodProperty fProperty = (FoodProperty)sItem.GetProperty ();
		fProperty = FoodItemPropertyInit (id, fProperty);

		Vector3 spawnPoint = DetectGround (pos);
		if (Resources.Load ("Prefabs/ItemPrefab/Food/" + fProperty.name) != null) 
		{
			GameObject sceneItemObject = GameObject.Instantiate (Resources.Load ("Prefabs/ItemPrefab/Food/" + fProperty.name) as GameObject, spawnPoint, Quaternion.Euler (new Vector3 (0f, UnityEngine.Random.Range (0f, 360f),0f))) as GameObject;
			if (sceneItemObject != null) 
			{
				SceneItemControl sceneItem = sceneItemObject.GetComponent<SceneItemControl> ();
				sceneItem.SetSceneItemProperty (sItem.Id, sItem.Type, fProperty, 0);
				MySceneManager.SceneItemList_Food.Add (sceneItem);
			}
            sceneItemObject.transform.parent = this.newItemParent_other;
		}
	}

	/// <summary>
	/// Same fresh-spawn steps, with the Weapon folder and SceneItemList_Weapon. The durability is
	/// the table's Durable value.
	/// </summary>
	private void WeaponItemInitByArea(int id, Vector3 pos)
	{
		SceneItem sItem = new WeaponItem (id);
		WeaponProperty wProperty = (WeaponProperty)sItem.GetProperty ();
		wProperty = WeaponItemPropertyInit (id, wProperty);

		Vector3 spawnPoint = DetectGround (pos);
		if (Resources.Load ("Prefabs/ItemPrefab/Weapon/" + wProperty.name) != null) 
		{
			GameObject sceneItemObject = GameObject.Instantiate (Resources.Load ("Prefabs/ItemPrefab/Weapon/" + wProperty.name) as GameObject, spawnPoint, Quaternion.Euler (new Vector3 (0f, UnityEngine.Random.Range (0f, 360f),0f))) as GameObject;
			if (sceneItemObject != null) 
			{
				SceneItemControl sceneItem = sceneItemObject.GetComponent<SceneItemControl> ();
				sceneItem.SetSceneItemProperty (sItem.Id, sItem.Type, wProperty, 0);
				MySceneManager.SceneItemList_Weapon.Add (sceneItem);
			}
            sceneItemObject.transform.parent = this.newItemParent_other;
		}
	}
	
	/// <summary>
	/// Same fresh-spawn steps, with the Armor folder and SceneItemList_Armor.
	/// </summary>
	private void ArmorItemInitByArea(int id, Vector3 pos)
	{
		SceneItem sItem = new ArmorItem (id);
		ArmorProperty aProperty = (ArmorProperty)sItem.GetProperty ();
		aProperty = ArmorItemPropertyInit (id, aProperty);
		
		Vector3 spawnPoint = DetectGround (pos);
		if (Resources.Load ("Prefabs/ItemPrefab/Armor/" + aProperty.name) != null) 
		{
			GameObject sceneItemObject = GameObject.Instantiate (Resources.Load ("Prefabs/ItemPrefab/Armor/" + aProperty.name) as GameObject, spawnPoint, Quaternion.Euler (new Vector3 (0f, UnityEngine.Random.Range (0f, 360f),0f))) as GameObject;
			if (sceneItemObject != null) 
			{
				SceneItemControl sceneItem = sceneItemObject.GetComponent<SceneItemControl> ();
				sceneItem.SetSceneItemProperty (sItem.Id, sItem.Type, aProperty, 0);
				MySceneManager.SceneItemList_Armor.Add (sceneItem);
			} 
            sceneItemObject.transform.parent = this.newItemParent_other;
		}
	}
	
	/// <summary>
	/// Same fresh-spawn steps, with the Tool folder. Fresh tools go to SceneItemList_Tool, never to
	/// the installed list.
	/// </summary>
	private void ToolItemInitByArea(int id, Vector3 pos)
	{
		SceneItem sItem = new ToolItem (id);
		ToolProperty tProperty = (ToolProperty)sItem.GetProperty ();
		tProperty = ToolItemPropertyInit (id, tProperty);

		Vector3 spawnPoint = DetectGround (pos);
		if (Resources.Load ("Prefabs/ItemPrefab/Tool/" + tProperty.name) != null) 
		{
			GameObject sceneItemObject = GameObject.Instantiate (Resources.Load ("Prefabs/ItemPrefab/Tool/" + tProperty.name) as GameObject, spawnPoint, Quaternion.Euler (new Vector3 (0f, UnityEngine.Random.Range (0f, 360f),0f))) as GameObject;
			if (sceneItemObject != null) 
			{
				SceneItemControl sceneItem = sceneItemObject.GetComponent<SceneItemControl> ();
				sceneItem.SetSceneItemProperty (sItem.Id, sItem.Type, tProperty, 0);
				MySceneManager.SceneItemList_Tool.Add (sceneItem);
			} 
            sceneItemObject.transform.parent = this.newItemParent_other;
		}
	}
	
	/// <summary>
	/// Starts cars 2 units above the ground hit, so ground at y 12 gives 12 + 0.1 + 2 = 14.1. They
	/// are parented under newItemParent_car.
	/// </summary>
	private void CarItemInitByArea(int id, Vector3 pos)
	{
		SceneItem sItem = new CarItem (id);
		CarProperty cProperty = (CarProperty)sItem.GetProperty ();
        cProperty = CarItemPropertyInit(id, cProperty);

		Vector3 spawnPoint = DetectGround (pos);
        spawnPoint.y += 2f;
		if (Resources.Load ("Prefabs/ItemPrefab/Car/" + cProperty.name) != null) 
		{
			GameObject sceneItemObject = GameObject.Instantiate (Resources.Load ("Prefabs/ItemPrefab/Car/" + cProperty.name) as GameObject, spawnPoint, Quaternion.Euler (new Vector3 (0f, UnityEngine.Random.Range (0f, 360f),0f))) as GameObject;
			if (sceneItemObject != null) 
			{
				SceneItemControl sceneItem = sceneItemObject.GetComponent<SceneItemControl> ();
				sceneItem.SetSceneItemProperty (sItem.Id, sItem.Type, cProperty, 0);
                SpecialData sd;
                // Init_new creates the car's special record and hands it back. Its SpecialID is
                // copied into the property, tying this car to that record.
                sceneItemObject.GetComponent<CarSaveDataControl>().Init_new(id, out sd);
                sceneItem.sceneItem.Property.specialID = sd.SpecialID;
			}
            sceneItemObject.transform.parent = this.newItemParent_car;
		}
	}

	private void StaffItemInitByArea(int id, Vector3 pos)
	{
		SceneItem sItem = new StaffItem (id);
		StaffProperty sProperty = (StaffProperty)sItem.GetProperty ();
		sProperty = StaffItemPropertyInit (id, sProperty);

		Vector3 spawnPoint = DetectGround (pos);
		if (Resources.Load ("Prefabs/ItemPrefab/Staff/" + sProperty.name) != null) 
		{
			GameObject sceneItemObject = GameObject.Instantiate (Resources.Load ("Prefabs/ItemPrefab/Staff/" + sProperty.name) as GameObject, spawnPoint, Quaternion.Euler (new Vector3 (0f, UnityEngine.Random.Range (0f, 360f),0f))) as GameObject;
			if (sceneItemObject != null) 
			{
				SceneItemControl sceneItem = sceneItemObject.GetComponent<SceneItemControl> ();
				sceneItem.SetSceneItemProperty (sItem.Id, sItem.Type, sProperty, 0);
				MySceneManager.SceneItemList_Staff.Add (sceneItem);
			}
            sceneItemObject.transform.parent = this.newItemParent_other;
		}
	}

	/// <summary>
	/// Scans the table, comparing each key with id.ToString(); for example, 100305 is compared as
	/// "100305". The first match with a non-null value fills p and returns that same object. With
	/// no match, p comes back unchanged. Because ToString writes no leading zeros, keys must not
	/// carry them.
	/// </summary>
	public DrugProperty DrugItemPropertyInit(int id, DrugProperty p)
	{
        foreach (KeyValuePair<string, TDrug> kvp in this.drugDic)
		{
			if(kvp.Value != null && kvp.Key == id.ToString())
			{
				p.name = kvp.Value.Name;
				p.des = kvp.Value.Intro;
				p.bloodAdditionValue = kvp.Value.Health;
				p.immuneAdditionValue = kvp.Value.Immunity;
				return p;
			}
		}
		return p;
	}

	/// <summary>
	/// Same lookup against the food table. It fills name, description, thirst, hunger and
	/// freshness.
	/// </summary>
	public FoodProperty FoodItemPropertyInit(int id, FoodProperty p)
	{
        foreach (KeyValuePair<string, TFood> kvp in this.foodDic)
		{
			if(kvp.Value != null && kvp.Key == id.ToString())
			{
				p.name = kvp.Value.Name;
				p.des = kvp.Value.Intro;
				p.drinkAdditionValue = kvp.Value.Thirst;
				p.hungerAdditionValue = kvp.Value.Hunger;
				p.fresh = kvp.Value.Freshness;
				return p;
			}
		}
		return p;
	}

	/// <summary>
	/// Same lookup against the weapon table. It also copies damage, speed, clip size and
	/// durability.
	/// </summary>
	public WeaponProperty WeaponItemPropertyInit(int id, WeaponProperty p)
	{
        foreach (KeyValuePair<string, TWeapon> kvp in this.weaponDic)
		{
			if(kvp.Value != null && kvp.Key == id.ToString())
			{
				p.name = kvp.Value.Name;
				p.des = kvp.Value.Intro;
				p.attackAdditionValue = kvp.Value.Damage;
				p.attackRateValue = kvp.Value.Speed;
				p.clip = kvp.Value.Clip;
				p.durability = kvp.Value.Durable;
				return p;
			}
		}
		return p;
	}

	/// <summary>
	/// Same lookup against the armor table. It copies the body location, damage reduction and
	/// capacity.
	/// </summary>
	public ArmorProperty ArmorItemPropertyInit(int id, ArmorProperty p)
	{
        foreach (KeyValuePair<string, TArmor> kvp in this.armorDic)
		{
			if(kvp.Value != null && kvp.Key == id.ToString())
			{
				p.name = kvp.Value.Name;
				p.des = kvp.Value.Intro;
				p.armorType = kvp.Value.Location;
				p.defendAdditionValue = kvp.Value.DamageReduction;
				p.volumeAdditionValue = kvp.Value.Capacity;
				return p;
			}
		}
		return p;
	}

	/// <summary>
	/// Same lookup against the tool table. It copies name, description and durability.
	/// </summary>
	public ToolProperty ToolItemPropertyInit(int id, ToolProperty p)
	{
        foreach (KeyValuePair<string, TTool> kvp in this.toolDic)
		{
			if(kvp.Value != null && kvp.Key == id.ToString())
			{
				p.name = kvp.Value.Name;
				p.des = kvp.Value.Intro;
				p.durability = kvp.Value.Durable;
				return p;
			}
		}
		return p;
	}

	/// <summary>
	/// Same lookup against the car table. It copies name, description, oil mass and durability.
	/// </summary>
	public CarProperty CarItemPropertyInit(int id, CarProperty p)
	{
		foreach (KeyValuePair<string,TCar> kvp in this.carDic)
		{
			if(kvp.Value != null && kvp.Key == id.ToString())
			{
				p.name = kvp.Value.Name;
				p.des = kvp.Value.Intro;
				p.oil = kvp.Value.OilMass;
				p.durability = kvp.Value.Durable;
				return p;
			}
		}
		return p;
	}

	/// <summary>
	/// Same lookup against the staff table. Only name and description are copied.
	/// </summary>
	public StaffProperty StaffItemPropertyInit(int id, StaffProperty p)
	{
		foreach (KeyValuePair<string,TStaff> kvp in this.staffDic)
		{
			if(kvp.Value != null && kvp.Key == id.ToString())
			{
				p.name = kvp.Value.Name;
				p.des = kvp.Value.Intro;
				return p;
			}
		}
		return p;
	}
	
	private void ReadData(int index)
	{
		
	}

	private void ItemRefreshWhenNight()
	{
		this.ClearItemAndPosition ();
		StartCoroutine (this.ItemRefresh());
	}

	/// <summary>
	/// Destroys and empties the Drug, Food, Weapon, Armor, Tool, Car and Staff lists.
	/// SceneItemList_Tool_Installed is not touched, so installed devices remain. Destroy takes
	/// effect at the end of the frame, while the lists are emptied at once. The volume lists and
	/// prefix groups are left as they are.
	/// </summary>
	private void ClearItemAndPosition()
	{
		if (MySceneManager.SceneItemList_Drug != null) 
		{
			for (int i = 0; i < MySceneManager.SceneItemList_Drug.Count; i++) 
			{
				if(MySceneManager.SceneItemList_Drug[i].gameObject != null)
				{
					GameObject.Destroy(MySceneManager.SceneItemList_Drug[i].gameObject);
				}
			}
			MySceneManager.SceneItemList_Drug.Clear();
		}
		
		if (MySceneManager.SceneItemList_Food != null) 
		{
			for (int i = 0; i < MySceneManager.SceneItemList_Food.Count; i++) 
			{
				if(MySceneManager.SceneItemList_Food[i].gameObject != null)
				{
					GameObject.Destroy(MySceneManager.SceneItemList_Food[i].gameObject);
				}
			}
			MySceneManager.SceneItemList_Food.Clear();
		}

		if (MySceneManager.SceneItemList_Weapon != null) 
		{
			for (int i = 0; i < MySceneManager.SceneItemList_Weapon.Count; i++) 
			{
				if(MySceneManager.SceneItemList_Weapon[i].gameObject != null)
				{
					GameObject.Destroy(MySceneManager.SceneItemList_Weapon[i].gameObject);
				}
			}
			MySceneManager.SceneItemList_Weapon.Clear();
		}
		
		if (MySceneManager.SceneItemList_Armor != null) 
		{
			for (int i = 0; i < MySceneManager.SceneItemList_Armor.Count; i++) 
			{
				if(MySceneManager.SceneItemList_Armor[i].gameObject != null)
				{
					GameObject.Destroy(MySceneManager.SceneItemList_Armor[i].gameObject);
				}
			}
			MySceneManager.SceneItemList_Armor.Clear();
		}
		
		if (MySceneManager.SceneItemList_Tool != null) 
		{
			for (int i = 0; i < MySceneManager.SceneItemList_Tool.Count; i++) 
			{
				if(MySceneManager.SceneItemList_Tool[i].gameObject != null)
				{
					GameObject.Destroy(MySceneManager.SceneItemList_Tool[i].gameObject);
				}
			}
			MySceneManager.SceneItemList_Tool.Clear();
		}

		if (MySceneManager.SceneItemList_Car != null) 
		{
			for (int i = 0; i < MySceneManager.SceneItemList_Car.Count; i++) 
			{
				if(MySceneManager.SceneItemList_Car[i].gameObject != null)
				{
					GameObject.Destroy(MySceneManager.SceneItemList_Car[i].gameObject);
				}
			}
			MySceneManager.SceneItemList_Car.Clear();
		}

		if (MySceneManager.SceneItemList_Staff != null) 
		{
			for (int i = 0; i < MySceneManager.SceneItemList_Staff.Count; i++) 
			{
				if(MySceneManager.SceneItemList_Staff[i].gameObject != null)
				{
					GameObject.Destroy(MySceneManager.SceneItemList_Staff[i].gameObject);
				}
			}
			MySceneManager.SceneItemList_Staff.Clear();
		}
	}

	private IEnumerator ItemRefresh()
	{
		yield return null;
	}

    /// <summary>
    /// Casts straight down from the point for up to 400 units and returns the hit raised by 0.1;
    /// from y 50 with ground at 12, that gives 12.1. With no hit in range, including ground above
    /// the start point, the point comes back unchanged. The default layer mask lets colliders of
    /// other items count as ground.
    /// </summary>
    private Vector3 DetectGround(Vector3 position)
	{
		RaycastHit hit;
		if(Physics.Raycast(position, -Vector3.up, out hit, 400f))
		{
			return hit.point + new Vector3(0, 0.1f, 0);
		}
		return position;
	}
}
