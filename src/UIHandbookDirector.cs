/*
 * Builds a crafting handbook from the bag. Each owned item found in the origin table adds the
 * craft targets it leads to, and each target gets a toggle in a scrolling grid. InitHandbook fills
 * the grid in list order, so grid child i matches curHandbookTargetList[i]. A selected target
 * shows its recipe next to the bag count of each ingredient. The craft button starts a loading bar
 * whose callback removes the ingredients, adds the product, and rebuilds the list and grid with
 * the product's toggle switched on.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ProtoData;

public class UIHandbookDirector : MonoBehaviour {

	public static UIHandbookDirector mInstance;

	public GameObject handbookGrid;
	public GameObject introNode_one;//继承型内容
	public GameObject introNode_plus;//新增型合成物
	public Text nameT; //name

	GameObject obj_target;
	/// <summary>
	/// Read once in InitData, and DynamicHandbookGrid_Size always starts from it, so repeated
	/// rebuilds don't keep growing the grid.
	/// </summary>
	Vector2 handbookGrid_size;

	ProtoData.HandbookTarget curHandbookTarget;//当前显示的合成目标
	/// <summary>
	/// True when the shown recipe has no '%' and is a plain list of count,id pairs;
	/// OnSynthesisPressed hands it to WaitToSynthenis to pick how ingredients are removed.
	/// </summary>
	bool is_ModelOne;

	// Use this for initialization
	void Init () {
		InitData ();
		InitHandbook ();
	}

	//---数据源
	Dictionary<string, HandbookOrigin> handbookOriginDic = new Dictionary<string, HandbookOrigin> (); //全部合成物起始点数据
	Dictionary<string, HandbookTarget> handbookTargetDic = new Dictionary<string, HandbookTarget>(); //全部合成目标点数据
	List<ProtoData.HandbookTarget> curHandbookTargetList = new List<HandbookTarget>(); //当前显示的合成目标数据
	List<string> curHandbookTargetIDList = new List<string>(); //当前能够显示的合成目标id列表
	/// <summary>
	/// ID of the target just crafted; InitHandbook switches that target's toggle on during the
	/// rebuild and then empties it.
	/// </summary>
	string id_lastSynthenis = string.Empty;
	string first_berryID = string.Empty;
	//------

	//初始化数据
	void InitData(){

		handbookGrid_size = handbookGrid.GetComponent<RectTransform> ().sizeDelta;
		handbookOriginDic = GameDataKit.GetHandbookOriginDictionary ();
		handbookTargetDic = GameDataKit.GetHandbookTargetDictionary ();

		InitHandbookData ();
	}

	//生成左
	void InitHandbook(){
		HandbookClear ();
		for (int i = 0; i < curHandbookTargetList.Count; i++) {
			// Each toggle prefab is loaded by the target's Name, so every target needs a prefab of
			// that name in this folder.
			GameObject obj_item = Instantiate (Resources.Load ("Prefabs/UI/Toggle/Handbook/" + curHandbookTargetList [i].Name, typeof(GameObject))) as GameObject;
			InitChildforGrid (obj_item, handbookGrid, curHandbookTargetList[i]);
			if (curHandbookTargetList [i].ID == id_lastSynthenis) {
				obj_item.GetComponent<Toggle> ().isOn = true;
				id_lastSynthenis = string.Empty;
			}
		}
		id_lastSynthenis = string.Empty;
		DynamicHandbookGrid_Size (true);
	}

	void DynamicHandbookGrid_Size(bool is_start){
		RectTransform rect = handbookGrid.GetComponent<RectTransform> ();
		Vector2 size_old = handbookGrid_size;
		Vector2 pos_old = new Vector2(0f,-15f);
		// Two toggles per row, and four rows fit the base size; each extra row adds 100 to the
		// height and moves the grid down 50. For 11 targets, ceil(5.5) = 6 rows, which is 2 extra,
		// so the height grows by 200 and y goes from -15 to -115.
		int extra_rows = Mathf.Clamp (Mathf.CeilToInt (curHandbookTargetList.Count / 2f) - 4,0,99);
		if (extra_rows == 0) {
			rect.sizeDelta = size_old;
			rect.anchoredPosition = pos_old;
			return;
		}
		rect.sizeDelta = new Vector2 (size_old.x, size_old.y + extra_rows * 100);
		rect.anchoredPosition = new Vector2(pos_old.x, pos_old.y - extra_rows * 50);
		if (is_start) {
			// A vertical normalized position of 1 is the top, so a freshly built grid shows its
			// first rows.
			handbookGrid.transform.parent.GetComponent<ScrollRect> ().normalizedPosition = Vector2.one;
		}
	}

	//清空格子
	void HandbookClear(){
		// Destroy only takes effect at the end of the frame, so the old toggles stay under the
		// grid until then, alongside the new ones added in the same frame.
		List<GameObject> tempObjList = new List<GameObject> ();
		for (int i = 0; i < handbookGrid.transform.childCount; i++) {
			tempObjList.Add (handbookGrid.transform.GetChild (i).gameObject);
		}
		foreach (GameObject go in tempObjList) {
			Destroy (go);
		}
	}

	//格子初始化逻辑
	void InitChildforGrid(GameObject obj_target, GameObject parent, HandbookTarget data){
		obj_target.transform.SetParent (parent.transform);
		obj_target.transform.localScale = Vector3.one * 1f;
		obj_target.GetComponent<Toggle> ().isOn = false;
		obj_target.GetComponent<Toggle> ().group = parent.GetComponent<ToggleGroup>();//添加组件说明
		obj_target.GetComponent<HandbookPrefab>().Init(data);//初始化格子内容
	}

	//更新合成信息
	public void UpdataCurHandbook(HandbookTarget _data){
		curHandbookTarget = _data;
		// A '%' marks a recipe made of alternative groups; without it the list is read as count,id
		// pairs.
		if (_data.OriginList.Contains ("%")) {
			IntroModel_plus (_data.OriginList);//分段合成方程式
			is_ModelOne = false;
		} else {
			IntroModel_one (_data.OriginList);//基础合成方程式
			is_ModelOne = true;
		}
		nameT.text = _data.Name;//显示名字
	}

	//继承型
	void IntroModel_one(string originList){
		introNode_one.SetActive (true);
		introNode_plus.SetActive (false);
		IntroClear ();
		// The list ends with ';', so the empty last piece is skipped. For example, "2,A;1,B;"
		// gives 2 of A and 1 of B, each shown with the bag's count.
		string[] targetlist = originList.Split (';');
		for (int i = 0; i < targetlist.Length - 1; i++) {
			string[] entry = targetlist [i].Split (',');
			// entry[1] must be a key of the origin table or the lookup throws; its Name also picks
			// the intro prefab.
			string str_itemName = handbookOriginDic [entry [1]].Name;
			int number = UIBagDirector.mInstance.GetBagItemNumber_ByID (entry [1]);
			obj_target = Instantiate (Resources.Load ("Prefabs/UI/HandbookIntro/one/" + str_itemName, typeof(GameObject))) as GameObject;
			obj_target.transform.SetParent (introNode_one.transform); //加入图鉴方程式
			obj_target.transform.localScale = Vector3.one;
			obj_target.GetComponent<IntroOnePrefab> ().Init (number.ToString(), entry [0]);
		}
	}

	//合成公式清空
	void IntroClear(){
		List<GameObject> tempObjList1 = new List<GameObject> ();
		for (int i = 0; i < introNode_one.transform.childCount; i++) {
			tempObjList1.Add (introNode_one.transform.GetChild (i).gameObject);
		}
		for (int i = 0; i < introNode_plus.transform.childCount; i++) {
			tempObjList1.Add (introNode_plus.transform.GetChild (i).gameObject);
		}
		foreach (GameObject go in tempObjList1) {
			Destroy (go);
		}
		nameT.text = string.Empty;
	}

	//新增型
	void IntroModel_plus(string originList){
		introNode_one.SetActive (false);
		introNode_plus.SetActive (true);
		IntroClear ();
		// Only target 200407 has a layout: an any-berry slot showing GetBerryNumber's total and a
		// stone slot showing the bag count of 900302, each needing 1. Other '%' recipes leave the
		// panel empty.
		switch (curHandbookTarget.ID) {
		case "200407"://紫枫之力
			int berryNumber = GetBerryNumber ();
			int stoneNumber = UIBagDirector.mInstance.GetBagItemNumber_ByID ("900302");
			obj_target = Instantiate (Resources.Load ("Prefabs/UI/HandbookIntro/Plus/Any Berry", typeof(GameObject))) as GameObject;
			obj_target.transform.SetParent (introNode_plus.transform);
			obj_target.transform.localScale = Vector3.one;
			obj_target.GetComponent<IntroOnePrefab> ().Init (berryNumber.ToString (), "1");
			obj_target = Instantiate (Resources.Load ("Prefabs/UI/HandbookIntro/Plus/Stone", typeof(GameObject))) as GameObject;
			obj_target.transform.SetParent (introNode_plus.transform);
			obj_target.transform.localScale = Vector3.one;
			obj_target.GetComponent<IntroOnePrefab> ().Init (stoneNumber.ToString (), "1");
			break;
		default:
			break;
		}
	}

	/// <summary>
	/// Sums the bag counts of five fixed IDs for the any-berry slot of recipe 200407.
	/// </summary>
	int GetBerryNumber(){
		int number = 0;
		number += UIBagDirector.mInstance.GetBagItemNumber_ByID ("200201");
		number += UIBagDirector.mInstance.GetBagItemNumber_ByID ("200202");
		number += UIBagDirector.mInstance.GetBagItemNumber_ByID ("200203");
		number += UIBagDirector.mInstance.GetBagItemNumber_ByID ("200204");
		number += UIBagDirector.mInstance.GetBagItemNumber_ByID ("200205");
		return number;
	}

	//重新刷新图鉴
	public void RefreshHandbook(){
		// Cleared so the rebuild switches no toggle on; the recipe panel is emptied, but
		// curHandbookTarget stays set.
		id_lastSynthenis = string.Empty;
		InitHandbookData ();
		InitHandbook ();
		IntroClear ();
	}

	//点击合成按钮
	public void OnSynthesisPressed (){
		if (curHandbookTarget == null) {
			return;
		}
		if (!CheckStatus (curHandbookTarget.ID)) {
			return;
		}
		// The bar crafts the target and recipe chosen now, whatever is selected when it fills.
		HandbookTarget target = curHandbookTarget;
		bool model_one = is_ModelOne;

		GameObject obj_loadBar = Instantiate(Resources.Load("Prefabs/ItemPrefab/PropLoadingBar")) as GameObject;
		// The target ID must exist in the bag's item dictionary; a Type of Staff gives bar speed
		// 0.5, and any other type gives 2.
		string type = UIBagDirector.mInstance.AllItemDictionary [curHandbookTarget.ID].Type;
		if(type == "Staff"){
			obj_loadBar.GetComponent<PropLoadingBar>().speed = 0.5f;
		}else{
			obj_loadBar.GetComponent<PropLoadingBar>().speed = 2f;
		}
		obj_loadBar.GetComponent<PropLoadingBar>().custom_event.AddListener(() => { WaitToSynthenis(target, model_one); });//自定义回调事件（进度条满了之后操作）
	}

	//进度条满了之后的操作（点击合成按钮倒计时之后才开始）
	public void WaitToSynthenis(HandbookTarget target, bool model_one){
		// Ingredients are taken before the product is added; the listener runs when the bar fills,
		// so the bag can have changed since the press (a second press, a craft in between) and
		// the recipe is checked again.
		if (!CheckStatus (target.ID)) {
			return;
		}
		// Plain recipes remove each count,id pair; target 200407 removes one berry of any kind and
		// one 900302, the same items IntroModel_plus shows.
		if (model_one) {
			string[] targetlist = target.OriginList.Split (';');
			for (int i = 0; i < targetlist.Length - 1; i++) {
				string[] entry = targetlist [i].Split (',');
				UIBagDirector.mInstance.DestroyFormBag (entry [1], int.Parse(entry [0]));
			}
		} else {
			switch (target.ID) {
			case "200407"://紫枫之力
				UIBagDirector.mInstance.DestroyBerryFormBag (1, string.Empty);
				UIBagDirector.mInstance.DestroyFormBag ("900302", 1);
				break;
			default:
				break;
			}
		}
		BagItem newItem = UIBagDirector.mInstance.CreateBagItemByID (target.ID); //创建合成物
		UIBagDirector.mInstance.GetProps (newItem,(int)PropsType.Synthenis);//获得合成物

		//重新刷新图鉴
		id_lastSynthenis = target.ID;
		curHandbookTarget = null;
		IntroClear ();
		InitHandbookData ();
		InitHandbook ();
	}

	//初始化图鉴数据
	void InitHandbookData(){

		curHandbookTargetList.Clear ();
		curHandbookTargetIDList.Clear ();

		//获得基本目标列表
		for (int i = 0; i < UIBagDirector.curBagItemList.Count; i++) {
			BagItem item = UIBagDirector.curBagItemList [i];
			if (CheckIsOrigin (item.ID)) {
				// TargetList is "id;id;" with a trailing ';'. Each ID is kept once, in the order
				// first met across the bag.
				string[] targets = handbookOriginDic [item.ID].TargetList.Split (';');
				for (int j = 0; j < targets.Length - 1; j++) {
					if (!curHandbookTargetIDList.Contains (targets [j])) {
						curHandbookTargetIDList.Add (targets [j]);
					}
				}
			}
		}
			
		//根据基本目标列表生成细节列表
		foreach (string id in curHandbookTargetIDList) {
			// A fresh object per target, so setting Status leaves the shared table entry
			// unchanged.
			ProtoData.HandbookTarget data = new ProtoData.HandbookTarget ();
			data.ID = handbookTargetDic [id].ID;
			data.Name = handbookTargetDic [id].Name;
			data.TargetNumber = handbookTargetDic [id].TargetNumber;
			data.OriginList = handbookTargetDic [id].OriginList;
			data.Status = CheckStatus (id);
			curHandbookTargetList.Add (data);
		}
	}

	//检查是否满足合成条件
	bool CheckStatus(string id){
		ProtoData.HandbookTarget data = handbookTargetDic [id];
		//继承型
		if(!data.OriginList.Contains("%")){
			// True only when the bag covers the count of every pair; the first short item returns
			// false.
			string[] targets = data.OriginList.Split (';');
			for (int i = 0; i < targets.Length - 1; i++) {
				string[] targets_item = targets [i].Split (',');
				int itemNumber = UIBagDirector.mInstance.GetBagItemNumber_ByID (targets_item [1]);
				if (itemNumber < int.Parse(targets_item [0])) {
					return false;
				}
			}
			return true;

		//新增型
		}else{
			// Groups are split by '%', and the piece after the last '%' is skipped. A shortfall
			// breaks to the next group, and reaching a group's last pair returns true. For
			// "1,A;%2,B;1,C;%" with no A, 2 B and 1 C, the first group breaks and the second
			// returns true at i = 1.
			string[] groups = data.OriginList.Split ('%');
			for (int j = 0; j < groups.Length - 1; j++) {
				string[] targets = groups [j].Split (';');
				for (int i = 0; i < targets.Length - 1; i++) {
					string[] targets_item = targets [i].Split (',');
					int itemNumber = UIBagDirector.mInstance.GetBagItemNumber_ByID (targets_item [1]);
					if (itemNumber < int.Parse (targets_item [0])) {
						break;
					}
					if (i == targets.Length - 2) {
						return true;
					}
				}
		 	}
			return false;
		}
	}

	//检查是否是继承型类型
	bool CheckIsOrigin(string id){
		return handbookOriginDic.ContainsKey (id);
	}

	//图鉴内容清空
	public void ViewSkipHandbookClear(){
		if (curHandbookTarget != null) {
			// The list position is the toggle's child index; it stays 0 when the target isn't in
			// the list.
			int index = 0;
			for (int i = 0; i < curHandbookTargetList.Count; i++) {
				if (curHandbookTargetList [i].ID == curHandbookTarget.ID) {
					index = i;
					break;
				}
			}
			handbookGrid.transform.GetChild (index).gameObject.GetComponent<Toggle> ().isOn = false;
			IntroClear ();
			curHandbookTarget = null;
		}
	}

	void Awake () {
		mInstance = this;
	}

	// Use this for initialization
	void Start () {
		Init ();
	}

	void OnDestroy(){
		mInstance = null;
	}
}
