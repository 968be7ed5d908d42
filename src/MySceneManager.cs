/*
 * Keeps static registries of the scene's item controls by category, and saves or rebuilds them.
 * Awake empties the seven category lists and adds them to SceneItemList in a fixed order.
 * SceneItemSave walks SceneItemList in that order to flatten every item into SceneItemDataSaveDic.
 * Item_Refresh destroys the listed objects, empties the lists and asks SceneItemInit to populate
 * the scene again. The weather methods forward to a SceneEnvirementEvent that is created in Start.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ProtoData;

public class MySceneManager : MonoBehaviour {

	/// <summary>
	/// Set in Awake and set back to null in OnDestroy.
	/// </summary>
	public static MySceneManager mInstance;

	//所有场景物体
	public static List<SceneItemControl> SceneItemList_Drug = new List<SceneItemControl>();
	public static List<SceneItemControl> SceneItemList_Food = new List<SceneItemControl>();
	public static List<SceneItemControl> SceneItemList_Weapon = new List<SceneItemControl>();
	public static List<SceneItemControl> SceneItemList_Armor = new List<SceneItemControl>();
	public static List<SceneItemControl> SceneItemList_Tool = new List<SceneItemControl>();
	public static List<SceneItemControl> SceneItemList_Car = new List<SceneItemControl>();
	public static List<SceneItemControl> SceneItemList_Staff = new List<SceneItemControl>();
	/// <summary>
	/// Holds the category lists in the order drug, food, weapon, armor, tool, car, staff, and that
	/// order fixes the key order in the saved dictionary.
	/// </summary>
	public static List<List<SceneItemControl>> SceneItemList = new List<List<SceneItemControl>>();

	/// <summary>
	/// These installed lists are not part of SceneItemList, so SceneItemSave does not save them and
	/// ClearOldItem does not clear them; entries leave them only through
	/// SceneItemControl.ActionBeForeDestroy.
	/// </summary>
	public static List<SceneItemControl> SceneItemList_Tool_Installed = new List<SceneItemControl>();
	public static List<SceneItemControl> SceneItemList_Seed_Installed = new List<SceneItemControl>();
	//所有场景物体数据
	public static Dictionary<int,SceneItemDataSave> SceneItemDataSaveDic = new Dictionary<int, SceneItemDataSave>();

	public SceneEnvirementEvent sceneEnvirementEvent;

	void Awake(){
		mInstance = this;
		// Static lists outlive this component, so Awake empties them first; clearing the outer
		// list before re-adding keeps a second Awake from adding each category twice.
		SceneItemList.Clear ();
		SceneitemListCLear();
		SceneItemList.Add (SceneItemList_Drug);
		SceneItemList.Add (SceneItemList_Food);
		SceneItemList.Add (SceneItemList_Weapon);
		SceneItemList.Add (SceneItemList_Armor);
		SceneItemList.Add (SceneItemList_Tool);
		SceneItemList.Add (SceneItemList_Car);
		SceneItemList.Add (SceneItemList_Staff);
	}

	// Use this for initialization
	void Start () {
		// Rain, Sunny and Night use this object, so they need Start to have run first.
		sceneEnvirementEvent = new SceneEnvirementEvent();
	}

	private void Rain()
	{
		sceneEnvirementEvent.Rain ();
	}

	private void Sunny()
	{
		sceneEnvirementEvent.Sunny ();
	}

	private void Night()
	{
		sceneEnvirementEvent.Night ();
	}

	private void OnDestroy()
    {
		mInstance = null;
		// Only the outer list is cleared here; the category lists keep their entries until the
		// next Awake.
		SceneItemList.Clear ();
	}

	private void SceneitemListCLear()
	{
		SceneItemList_Drug.Clear ();
		SceneItemList_Food.Clear ();
		SceneItemList_Weapon.Clear ();
		SceneItemList_Armor.Clear ();
		SceneItemList_Tool.Clear ();
		SceneItemList_Car.Clear ();
		SceneItemList_Staff.Clear ();
	}
	public void SceneItemSave()
	{
		// Keys restart at zero on every save, so they always run 0 to n-1 and Add never meets a
		// duplicate. For example, two drugs and one food give keys 0 and 1 for the drugs and 2 for
		// the food.
		SceneItemDataSaveDic.Clear();
		int index = 0;
		for (int i = 0; i < SceneItemList.Count; i++) {
			for (int j = 0; j < SceneItemList[i].Count; j++) {
				SceneItemDataSave itemData = new SceneItemDataSave ();
				itemData.Pos = new pVector3 ();
				itemData.Rot = new pVector3 ();

				itemData.Id = SceneItemList [i] [j].sceneItem.Id;
				itemData.Pos.X = SceneItemList [i] [j].transform.position.x;
				itemData.Pos.Y = SceneItemList [i] [j].transform.position.y;
				itemData.Pos.Z = SceneItemList [i] [j].transform.position.z;
				itemData.Rot.X = SceneItemList [i] [j].transform.eulerAngles.x;
				itemData.Rot.Y = SceneItemList [i] [j].transform.eulerAngles.y;
				itemData.Rot.Z = SceneItemList [i] [j].transform.eulerAngles.z;
				itemData.Dur = SceneItemList [i] [j].sceneItem.Property.durability;
				itemData.SpecialID = SceneItemList [i] [j].sceneItem.Property.specialID;
				SceneItemDataSaveDic.Add (index++, itemData);
			}
		}
	}
	public void Item_Refresh()//物资总刷新
	{		
		GameSaveDirector.UpdateSpecialItemData();
		// Destroy takes effect at the end of the frame and does not edit the lists, so the loop
		// can index them while it runs; SceneitemListCLear then empties them before SceneItemInit
		// refills them.
		ClearOldItem();
		SceneitemListCLear();
		//新物体初始化
		SceneItemInit.mInstance.Item_Refresh ();
	}

	private void ClearOldItem()
	{
		for (int i = 0; i < SceneItemList.Count; i++) {
			for (int j = 0; j < SceneItemList [i].Count; j++) {
				GameObject go = SceneItemList [i] [j].gameObject;
				Destroy (go);
			}
		}
	}
}
