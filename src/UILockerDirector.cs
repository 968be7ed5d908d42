/*
 * Runs the storage locker screen, with the bag grid beside a 42-slot locker grid. Items move
 * between them one unit at a time. Locker contents are parsed from the save data passed to
 * CallBackForLockerUIBtn and written back on Exit. Each side keeps a list plus an array indexed by
 * slot, and each grid has one child per slot in slot order, so GetChild(slot) is that slot's
 * toggle. CallBackForLockerUIBtn builds the arrays and grids that BagToLocker and LockerToBag then
 * patch slot by slot.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ProtoData;

public class UILockerDirector : MonoBehaviour {

	public static UILockerDirector mInstance;

	public GameObject bagitemPrefab_empty;
	public GameObject bagitemGrid;
	public GameObject lockeritemGrid;
	public GameObject Canvas_locker;

	int bagitemNumber;//背包格子上限数
	int lockerNumber = 42;//储物箱格子上限
	Vector2 bagitemGrid_size;
	Vector2 bagitemGrid_anchor;

	GameObject obj_target;
	GameObject obj_old;
	string obj_path;
	BagItem bagitem_bag;//背包物品
	BagItem bagitem_locker;//储物物品

	InstallSaveDataControl InstallSaveData;

	List<BagItem> curBagItemList = new List<BagItem>(); //背包数据源
	List<BagItem> curLockerItemList = new List<BagItem>(); //储物数据源
	/// <summary>
	/// Slot-indexed views of the lists: an item's Index must be below 99, and empty slots hold
	/// null.
	/// </summary>
	BagItem[] curBagItemArray = new BagItem[99]; //背包格子临时数据源
	BagItem[] curlockerItemArray = new BagItem[99]; //储物格子临时数据源

	//初始化数据
	void InitData(){
		for (int i = 0; i < curBagItemArray.Length; i++) {
			curBagItemArray [i] = null;
		}
		for (int i = 0; i < curlockerItemArray.Length; i++) {
			curlockerItemArray [i] = null;
		}

		bagitemNumber = UIBagDirector.mInstance.bagitemGridNumber;//格子上限数
		// This is the bag's own list object, not a copy.
		curBagItemList = UIBagDirector.curBagItemList;//赋值背包信息
		curLockerItemList.Clear ();//清空储物数据源
		Parse_Itemlist(InstallSaveData.m_specialData.Data); //解析物品列表数据
	}

	//解析物品列表数据改变 解析字符串生成一次性list
	public void Parse_Itemlist (string itemlist){
		// Appends without clearing, so the caller clears first. Each record is
		// "index,id,name,type,number,durable,clip,fresh,weight;" and the empty piece after the
		// final ';' is skipped. Weight uses the invariant culture, matching what Exit writes.
		string[] itemObj = itemlist.Split (';');
		for (int index = 0; index < itemObj.Length - 1; index++) {
			string[] itemStr = itemObj [index].Split (',');
			BagItem data = new BagItem();
			data.Index = int.Parse (itemStr [0]);
			data.ID = itemStr [1];
			data.Name = itemStr [2];
			data.Type = itemStr [3];
			data.Number = int.Parse (itemStr [4]);
			data.Durable = int.Parse (itemStr [5]);
			data.Clip = int.Parse (itemStr [6]);
			data.Fresh = int.Parse (itemStr [7]);
			data.Weight = float.Parse (itemStr [8], System.Globalization.CultureInfo.InvariantCulture);
			curLockerItemList.Add (data);
		}
	}

	//背包生成
	void InitBag(){
		for (int i = 0; i < bagitemGrid.transform.childCount; i++) {
			obj_old = bagitemGrid.transform.GetChild (i).gameObject;
			Destroy (obj_old);
		}
		for (int i = 0; i < curBagItemList.Count; i++) {
			// Items land at their own Index, so slots left null show the empty prefab.
			curBagItemArray [curBagItemList [i].Index] = curBagItemList [i];
		}
		for (int i = 0; i < bagitemNumber; i++) {
			if (curBagItemArray [i] == null){
				obj_target = UnityEngine.Object.Instantiate<GameObject> (bagitemPrefab_empty);
			} else {
				obj_path = "Prefabs/UI/Toggle/BagItem/" + curBagItemArray [i].Type + "/" + curBagItemArray [i].Name;
				obj_target = Instantiate (Resources.Load (obj_path, typeof(GameObject))) as GameObject;
			}
			InitChildforGrid (obj_target, bagitemGrid, curBagItemArray [i], BagItemPrefabType.bagItem, -1);
		}

		//动态Grid Size
		RectTransform rect = bagitemGrid.GetComponent<RectTransform> ();
		// Sized from the grid's first size, so each opening starts from it again.
		Vector2 size_old = bagitemGrid_size;
		Vector2 pos_old = bagitemGrid_anchor;
		// Five slots per row, and five rows fit the base size; each extra row adds 100 to the
		// height and moves the grid down 50. For 37 slots, ceil(7.4) = 8 rows, 3 extra, so the
		// height grows by 300 and y drops by 150.
		int extra_rows = Mathf.Clamp (Mathf.CeilToInt (bagitemNumber / 5f) - 5, 0, 99);
		if (extra_rows == 0) {
			rect.sizeDelta = size_old;
			rect.anchoredPosition = pos_old;
			return;
		}
		rect.sizeDelta = new Vector2 (size_old.x, size_old.y + extra_rows * 100);
		rect.anchoredPosition = new Vector2(pos_old.x, pos_old.y - extra_rows * 50);
	}

	void InitLocker(){
		for (int i = 0; i < lockeritemGrid.transform.childCount; i++) {
			obj_old = lockeritemGrid.transform.GetChild (i).gameObject;
			Destroy (obj_old);
		}
		for (int i = 0; i < curLockerItemList.Count; i++) {
			curlockerItemArray [curLockerItemList [i].Index] = curLockerItemList [i];
		}
		for (int i = 0; i < lockerNumber; i++) {
			if (curlockerItemArray [i] == null) {
				obj_target = UnityEngine.Object.Instantiate<GameObject> (bagitemPrefab_empty);
			} else {
				obj_path = "Prefabs/UI/Toggle/BagItem/" + curlockerItemArray [i].Type + "/" + curlockerItemArray [i].Name;
				obj_target = Instantiate (Resources.Load (obj_path, typeof(GameObject))) as GameObject;
			}
			InitChildforGrid (obj_target, lockeritemGrid, curlockerItemArray [i], BagItemPrefabType.locker, -1);
		}
	}

	//格子修改初始化逻辑
	void InitChildforGrid(GameObject obj_target, GameObject parent, BagItem data, BagItemPrefabType type, int index){
		obj_target.transform.SetParent (parent.transform);
		obj_target.transform.localScale = Vector3.one * 1f;
		// Index -1 appends; otherwise the new toggle moves to the slot's position. The toggle it
		// replaces is destroyed at the end of the frame and sits just after it until then.
		if (index != -1) {
			obj_target.transform.SetSiblingIndex (index);
		}
		obj_target.GetComponent<Toggle> ().isOn = false;
		obj_target.GetComponent<Toggle> ().group = parent.GetComponent<ToggleGroup>();
		obj_target.GetComponent<BagItemPrefab>().Init(data,type);
	}

	//清空上一次保留数据
	void Clear(){
		// After InitData, curBagItemList is UIBagDirector's own list, so this empties the bag's
		// list too.
		curBagItemList.Clear ();
		curLockerItemList.Clear ();
	}

	//更新逻辑
	//每次更新前都会清除所有的格子
	//之后重新生成 
	//UpdateListforlocker 存入物品数据
	//BagToLocker 添加预刷新 
	//LockerToBag 添加进入背包的流程
	bool UpdateListforlocker(BagItem data,out int index_out){
		index_out = -1;
		int index_empty = -1;
		int index_complete = 0;
		// Works on a deep copy; the chosen slot comes back through index_out, and updating
		// curlockerItemArray is left to the caller.
		BagItem info = GameDataKit.DeepCopy<BagItem> (data);
		//取得数据中最顶层空格子位置
		for (int i = 0; i < lockerNumber; i++) {
			if (curlockerItemArray [i] == null) {
				index_empty = i;
				break;
			}
		}
		//生成物为装备类型
		if (info.Type == "Weapon" || info.Type == "Tool") {
			//格子已满
			if (index_empty == -1) {
				index_out = -1;
				return false;
			}
			info.Index = index_empty;
			curLockerItemList.Add (info);
			index_out = index_empty;//加入储物箱
			return true;
		}

		//生成物为非装备类型
		//check类型是否相同
		for (int i = 0; i < curLockerItemList.Count; i++) {
			//非可叠加类型
			if (info.Type != "Food" && info.ID == curLockerItemList [i].ID) {
				curLockerItemList [i].Number += 1;
				info = curLockerItemList [i];
				index_out = curLockerItemList [i].Index;
				return true;
			}//可叠加类型
			else if (info.Type == "Food" && info.ID == curLockerItemList [i].ID) {
				// Food stacks only when both Fresh values are on the same side of 60. For 80 and
				// 70, 20 * 10 > 0, so they stack; for 80 and 40, 20 * -20 < 0, so they don't. A
				// Fresh of exactly 60 gives 0 and never stacks.
				if ((info.Fresh - 60) * (curLockerItemList [i].Fresh - 60) > 0) {
					curLockerItemList [i].Number += 1;
					info = curLockerItemList [i];
					index_out = curLockerItemList [i].Index;
					return true;
				}else{
					index_complete++;
				}
			}
		}
		//储物箱有空格 加物品
		if (index_empty != -1) {
			// With no stack found, a new entry with Number 1 takes the empty slot; when the locker
			// is full the method returns false.
			info.Index = index_empty;
			info.Number = 1;
			curLockerItemList.Add (info);
			index_out = index_empty;
			return true;
		}else{//储物箱已满
			index_out = -1;
			return false;
		}
	}

	//打开储物箱ui
	public void CallBackForLockerUIBtn(InstallSaveDataControl _data){
		// One button both opens and closes; with the canvas showing, it saves and closes.
		if (Canvas_locker.activeInHierarchy) {
			Exit ();
			return;
		} else {
			//初始化数据
			InstallSaveData = _data;
			InitData ();
			//生成储物箱
			InitBag ();
			InitLocker ();
			//打开储物箱界面
			UIGameDirector.mInstance.ToLockerView ();
			UIBagDirector.mInstance.bagModle = BagModle.locker;//切换背包模式并刷新为储物箱模式
		}
	}

	//离开储物箱
	public void Exit (){

		//保存储物箱数据
		string str = string.Empty;
		// Writes the format Parse_Itemlist reads back into the same save data.
		for (int i = 0; i < curLockerItemList.Count; i++) {
			str = str + curLockerItemList [i].Index + ",";
			str = str + curLockerItemList [i].ID + ",";
			str = str + curLockerItemList [i].Name + ",";
			str = str + curLockerItemList [i].Type + ",";
			str = str + curLockerItemList [i].Number + ",";
			str = str + curLockerItemList [i].Durable + ",";
			str = str + curLockerItemList [i].Clip + ",";
			str = str + curLockerItemList [i].Fresh + ",";
			str = str + curLockerItemList [i].Weight.ToString (System.Globalization.CultureInfo.InvariantCulture) + ";";
		}
		InstallSaveData.m_specialData.Data = str;

		Canvas_locker.SetActive (false);//关储物箱界面
		UIBagDirector.mInstance.bagModle = BagModle.bag;
		UIGameDirector.mInstance.curUIModle = UIModle.main;
	}

	//背包物品转储物箱
	public void BagToLocker (BagItem _data){
		bagitem_bag = GameDataKit.DeepCopy<BagItem> (_data);
		bagitem_locker = GameDataKit.DeepCopy<BagItem> (_data);

		int _bagIndex_store = bagitem_bag.Index;
		int _lockerIndex;
		// If the locker can't take the item, nothing in the bag changes.
		if (UpdateListforlocker (bagitem_locker, out _lockerIndex)) {
			//删除储物箱上一格 请求刷新
			obj_old = lockeritemGrid.transform.GetChild (_lockerIndex).gameObject;
			Destroy (obj_old);

			//更新储物箱
			bagitem_locker.Index = _lockerIndex;
			if (curlockerItemArray [_lockerIndex] == null) {
				bagitem_locker.Number = 1;
			} else {
				// The list entry already holds the new count (UpdateListforlocker added the unit), and
				// the slot may be that same entry, so the count is read from the list, not added again.
				bagitem_locker.Number = curLockerItemList.Find (x => x.Index == _lockerIndex).Number;
			}
			curlockerItemArray [_lockerIndex] = bagitem_locker;

			obj_path = "Prefabs/UI/Toggle/BagItem/" + bagitem_locker.Type + "/" + bagitem_locker.Name;
			obj_target = Instantiate (Resources.Load (obj_path, typeof(GameObject))) as GameObject;
			InitChildforGrid (obj_target, lockeritemGrid, bagitem_locker, BagItemPrefabType.locker, _lockerIndex);
		} else {
			return;//到此处的物品都可以被正常放入储物箱，所以此处不做提示
		}
		//预刷新储物箱

		bagitem_bag.Index = _bagIndex_store; 
		// Removes one unit from the bag, then re-reads the bag's list.
		UIBagDirector.mInstance.ThrowFormBag (bagitem_bag, 1,false); //剔除该物品 暂时不刷新
		curBagItemList = UIBagDirector.curBagItemList;
		//删除背包上一格 请求刷新
		obj_old = bagitemGrid.transform.GetChild (_bagIndex_store).gameObject;
		Destroy (obj_old);

		//更新背包
		if (curBagItemArray [_bagIndex_store].Number == 1) {
			curBagItemArray [_bagIndex_store] = null;
			obj_target = UnityEngine.Object.Instantiate<GameObject> (bagitemPrefab_empty);
		} else {
			curBagItemArray [_bagIndex_store].Number--;
			obj_path = "Prefabs/UI/Toggle/BagItem/" + bagitem_bag.Type + "/" + bagitem_bag.Name;
			obj_target = Instantiate (Resources.Load (obj_path, typeof(GameObject))) as GameObject;
		}
		InitChildforGrid (obj_target, bagitemGrid, curBagItemArray [_bagIndex_store] , BagItemPrefabType.bagItem, _bagIndex_store);
		//预刷新背包
	}

	//储存箱物品转背包
	public void LockerToBag (BagItem _data){
		bagitem_bag = GameDataKit.DeepCopy<BagItem> (_data);
		bagitem_locker = GameDataKit.DeepCopy<BagItem> (_data);
		//获得背包 
		int _bagIndex_store;
		int _lockerIndex = bagitem_locker.Index;
		int _lockerArrayIndex = -1;
		// Fails when the bag has no room; otherwise it returns the bag slot the unit lands in.
		if (!UIBagDirector.mInstance.CheckGetPropsStauts (bagitem_locker, out _bagIndex_store)) {
			return; //道具箱已满
		}

		//重生背包
		bagitem_bag.Number = 1;
		// After GetProps changes the bag's list, the whole slot array is rebuilt from it.
		UIBagDirector.mInstance.GetProps (bagitem_bag,6);
		//重生背包 && 提取背包信息
		curBagItemList = UIBagDirector.curBagItemList;
		for (int i = 0; i < curBagItemArray.Length; i++) {
			curBagItemArray [i] = null;
		}
		for (int i = 0; i < curBagItemList.Count; i++) {
			curBagItemArray [curBagItemList [i].Index] = curBagItemList [i];
		}

		//重生背包chlid
		obj_old = bagitemGrid.transform.GetChild (_bagIndex_store).gameObject;
		Destroy (obj_old);
		obj_path = "Prefabs/UI/Toggle/BagItem/" + bagitem_bag.Type + "/" + bagitem_bag.Name;
		obj_target = Instantiate (Resources.Load (obj_path, typeof(GameObject))) as GameObject;
		InitChildforGrid (obj_target, bagitemGrid, curBagItemArray[_bagIndex_store] , BagItemPrefabType.bagItem, _bagIndex_store);
	
		//移除数据
		obj_old = lockeritemGrid.transform.GetChild (_lockerIndex).gameObject;
		Destroy (obj_old);
		//提取储物箱存储信息
		for (int i = 0; i < curLockerItemList.Count; i++) {
			if (curLockerItemList [i].Index == _lockerIndex) {
				_lockerArrayIndex = i;
				break;
			}
		}
		//刷新储物箱 bagitem_bag 提供的不是所有信息 需要调取储物箱的数据
		if (bagitem_locker.Number == 1) {
			curLockerItemList.RemoveAt (_lockerArrayIndex);
			curlockerItemArray [_lockerIndex] = null;
			bagitem_locker = null;
			obj_target = UnityEngine.Object.Instantiate<GameObject> (bagitemPrefab_empty);
		} else {
			bagitem_locker.Number -= 1;
			bagitem_locker.Index = _lockerIndex;
			curlockerItemArray [_lockerIndex] = bagitem_locker;
			curLockerItemList [_lockerArrayIndex] = bagitem_locker;
			obj_path = "Prefabs/UI/Toggle/BagItem/" + bagitem_locker.Type + "/" + bagitem_locker.Name;
			obj_target = Instantiate (Resources.Load (obj_path, typeof(GameObject))) as GameObject;
		}
		//重生储物箱Chlid
		InitChildforGrid (obj_target, lockeritemGrid, bagitem_locker, BagItemPrefabType.locker, _lockerIndex);
	}

	void Awake () {
		mInstance = this;
		// Read before any resize, so InitBag sizes from these on every opening.
		bagitemGrid_size = bagitemGrid.GetComponent<RectTransform> ().sizeDelta;
		bagitemGrid_anchor = bagitemGrid.GetComponent<RectTransform> ().anchoredPosition;
	}

	void OnDestroy(){
		mInstance = null;
	}
}
