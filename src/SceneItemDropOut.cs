/*
 * Turns an item taken out of the bag into a physical object dropped at a position. ItemDrop picks
 * one builder per item type. Each builder creates a typed SceneItem, fills its property from
 * SceneItemInit by id, sets the count, loads a prefab from Resources by the property's name and
 * spawns it. The spawned object gets init type 2 through SetSceneItemProperty, a random tilt, an
 * upward push and a SceneItemDestroyTimer. mInstance is set in Start and cleared in OnDestroy, so
 * callers need Start to have run.
 */
using UnityEngine;
using ProtoData;

public class SceneItemDropOut : MonoBehaviour {

	/// <summary>
	/// Assigned in Start, so it stays null until this component's first frame.
	/// </summary>
	public static SceneItemDropOut mInstance;
	// Use this for initialization
	void Start () {
		mInstance = this;
	}

	//从背包中取出，drop到地面
	public void ItemDrop(int id, SceneItemType type,int num,BagItem bagItem,Vector3 position)
	{
		// Collection and seed types reach the default case, and nothing is spawned for them.
		switch (type) {
		case SceneItemType.drug:
			DrugItemInitByDrop (id, type, num, bagItem, position);
			break;
		case SceneItemType.food:
			FoodItemInitByDrop (id, type, num, bagItem, position);
			break;
		case SceneItemType.weapon:
			WeaponItemInitByDrop (id, type, num, bagItem, position);
			break;
		case SceneItemType.armor:
			ArmorItemInitByDrop (id, type, num, bagItem, position);
			break;
		case SceneItemType.car:
			CarItemInitByDrop (id, type, num, bagItem, position);
			break;
		case SceneItemType.tool:
			ToolItemInitByDrop (id, type, num, bagItem, position);
			break;
		case SceneItemType.staff:
			StaffItemInitByDrop (id, type, num, bagItem, position);
			break;
		default:
			break;
		}
	}

	private void DrugItemInitByDrop(int id, SceneItemType type,int num,BagItem bagItem,Vector3 position)
	{
		SceneItem si = new DrugItem (id);
		DrugProperty p = (DrugProperty)si.GetProperty ();
		// Base values come from the shared item table; the count is num, and for food and weapons
		// the fresh or clip value is taken from the bag item.
		p = SceneItemInit.mInstance.DrugItemPropertyInit (id, p);//公共的物面值需要从Sceneitem里取
		p.num = num;
		// If no prefab under this path matches the property name, nothing is spawned and no error
		// is raised.
		if (Resources.Load("Prefabs/ItemPrefab/Drug/" + p.name)!=null) {
			// Random.insideUnitSphere times 20 is a vector no longer than 20, used as Euler
			// degrees, so each axis tilts by at most 20 degrees on top of this component's own
			// rotation.
			GameObject go = GameObject.Instantiate ((GameObject)Resources.Load ("Prefabs/ItemPrefab/Drug/"+p.name), position, Quaternion.Euler (Random.insideUnitSphere * 20) * transform.rotation)as GameObject;
			if (go != null) {
				SceneItemControl sc = go.GetComponent<SceneItemControl> ();
				// With init type 2, Start still adds the trigger and icon, but the item is in no
				// MySceneManager list, so SceneItemSave does not save it and ClearOldItem does not
				// destroy it.
				sc.SetSceneItemProperty (id, type, p, 2);
				// The prefab must carry both a SceneItemControl and a Rigidbody, since both
				// GetComponent results are used without a check.
				go.GetComponent<Rigidbody> ().freezeRotation = false;
				// A one-off upward force of 5 in the default force mode gives only a small lift
				// before the item falls.
				go.GetComponent<Rigidbody>().AddForce(Vector3.up * 5);
				// The timer removes the object after 15 × 60 = 900 seconds; SceneItemControl
				// removes its rigidbody 10 seconds after Start.
				go.AddComponent<SceneItemDestroyTimer> ();
			}
		}
	}

	//食物drop返回的数据比较多
	private void FoodItemInitByDrop(int id, SceneItemType type,int num,BagItem bagItem,Vector3 position)
	{
		SceneItem si = new FoodItem (id);
		FoodProperty p = (FoodProperty)si.GetProperty ();
		// For example, dropping 3 of a food id loads Prefabs/ItemPrefab/Food/ plus the table name,
		// and the spawned control ends up with num 3.
		p = SceneItemInit.mInstance.FoodItemPropertyInit (id, p);//公共的物面值需要从Sceneitem里取
		p.num = num;
		// Copied from the bag item so the fresh value carries over to the ground object.
		p.fresh=bagItem.Fresh;
		if (Resources.Load("Prefabs/ItemPrefab/Food/" + p.name)!=null) {
			GameObject go = GameObject.Instantiate ((GameObject)Resources.Load ("Prefabs/ItemPrefab/Food/"+p.name), position, Quaternion.Euler (Random.insideUnitSphere * 20) * transform.rotation)as GameObject;
			if (go != null) {
				SceneItemControl sc = go.GetComponent<SceneItemControl> ();
				sc.SetSceneItemProperty (id, type, p, 2);
				go.GetComponent<Rigidbody> ().freezeRotation = false;
				go.GetComponent<Rigidbody>().AddForce(Vector3.up * 5);
				go.AddComponent<SceneItemDestroyTimer> ();
			}
		}
	}

	private void WeaponItemInitByDrop(int id, SceneItemType type,int num,BagItem bagItem,Vector3 position)
	{
		SceneItem si = new WeaponItem (id);
		WeaponProperty p = (WeaponProperty)si.GetProperty ();
		p = SceneItemInit.mInstance.WeaponItemPropertyInit (id, p);//公共的物面值需要从Sceneitem里取
		p.num = num;
		// Copied from the bag item so the clip value carries over.
		p.clip=bagItem.Clip;
		if (Resources.Load("Prefabs/ItemPrefab/Weapon/" + p.name)!=null) {
			GameObject go = GameObject.Instantiate ((GameObject)Resources.Load ("Prefabs/ItemPrefab/Weapon/"+p.name), position, Quaternion.Euler (Random.insideUnitSphere * 20) * transform.rotation)as GameObject;
			if (go != null) {
				SceneItemControl sc = go.GetComponent<SceneItemControl> ();
				sc.SetSceneItemProperty (id, type, p, 2);
				go.GetComponent<Rigidbody> ().freezeRotation = false;
				go.GetComponent<Rigidbody>().AddForce(Vector3.up * 5);
				go.AddComponent<SceneItemDestroyTimer> ();
			}
		}
	}
	private void ArmorItemInitByDrop(int id, SceneItemType type,int num,BagItem bagItem,Vector3 position)
	{
		SceneItem si = new ArmorItem (id);
		ArmorProperty p = (ArmorProperty)si.GetProperty ();
		p = SceneItemInit.mInstance.ArmorItemPropertyInit (id, p);//公共的物面值需要从Sceneitem里取
		p.num = num;
		if (Resources.Load("Prefabs/ItemPrefab/Armor/" + p.name)!=null) {
			GameObject go = GameObject.Instantiate ((GameObject)Resources.Load ("Prefabs/ItemPrefab/Armor/"+p.name), position, Quaternion.Euler (Random.insideUnitSphere * 20) * transform.rotation)as GameObject;
			if (go != null) {
				SceneItemControl sc = go.GetComponent<SceneItemControl> ();
				sc.SetSceneItemProperty (id, type, p, 2);
				go.GetComponent<Rigidbody> ().freezeRotation = false;
				go.GetComponent<Rigidbody>().AddForce(Vector3.up * 5);
				go.AddComponent<SceneItemDestroyTimer> ();
			}
		}
	}

	private void ToolItemInitByDrop(int id, SceneItemType type,int num,BagItem bagItem,Vector3 position)
	{
		SceneItem si = new ToolItem (id);
		ToolProperty p = (ToolProperty)si.GetProperty ();
		p = SceneItemInit.mInstance.ToolItemPropertyInit (id, p);//公共的物面值需要从Sceneitem里取
		p.num = num;
		if (Resources.Load("Prefabs/ItemPrefab/Tool/" + p.name)!=null) {
			GameObject go = GameObject.Instantiate ((GameObject)Resources.Load ("Prefabs/ItemPrefab/Tool/"+p.name), position, Quaternion.Euler (Random.insideUnitSphere * 20) * transform.rotation)as GameObject;
			if (go != null) {
				SceneItemControl sc = go.GetComponent<SceneItemControl> ();
				sc.SetSceneItemProperty (id, type, p, 2);
				go.GetComponent<Rigidbody> ().freezeRotation = false;
				go.GetComponent<Rigidbody>().AddForce(Vector3.up * 5);
				go.AddComponent<SceneItemDestroyTimer> ();
			}
		}
	}

	/// <summary>
	/// Follows the same steps as the other builders; only the item class, property class and prefab
	/// folder differ.
	/// </summary>
	private void CarItemInitByDrop(int id, SceneItemType type,int num,BagItem bagItem,Vector3 position)
	{
		SceneItem si = new CarItem (id);
		CarProperty p = (CarProperty)si.GetProperty ();
		p = SceneItemInit.mInstance.CarItemPropertyInit (id, p);//公共的物面值需要从Sceneitem里取
		p.num = num;
		if (Resources.Load("Prefabs/ItemPrefab/Car/" + p.name)!=null) {
			GameObject go = GameObject.Instantiate ((GameObject)Resources.Load ("Prefabs/ItemPrefab/Car/"+p.name), position, Quaternion.Euler (Random.insideUnitSphere * 20) * transform.rotation)as GameObject;
			if (go != null) {
				SceneItemControl sc = go.GetComponent<SceneItemControl> ();
				sc.SetSceneItemProperty (id, type, p, 2);
				go.GetComponent<Rigidbody> ().freezeRotation = false;
				go.GetComponent<Rigidbody>().AddForce(Vector3.up * 5);
				go.AddComponent<SceneItemDestroyTimer> ();
			}
		}
	}

	private void StaffItemInitByDrop(int id, SceneItemType type,int num,BagItem bagItem,Vector3 position)
	{
		SceneItem si = new StaffItem (id);
		StaffProperty p = (StaffProperty)si.GetProperty ();
		p = SceneItemInit.mInstance.StaffItemPropertyInit (id, p);//公共的物面值需要从Sceneitem里取
		p.num = num;
		if (Resources.Load("Prefabs/ItemPrefab/Staff/" + p.name)!=null) {
			GameObject go = GameObject.Instantiate ((GameObject)Resources.Load ("Prefabs/ItemPrefab/Staff/"+p.name), position, Quaternion.Euler (Random.insideUnitSphere * 20) * transform.rotation)as GameObject;
			if (go != null) {
				SceneItemControl sc = go.GetComponent<SceneItemControl> ();
				sc.SetSceneItemProperty (id, type, p, 2);
				go.GetComponent<Rigidbody> ().freezeRotation = false;
				go.GetComponent<Rigidbody>().AddForce(Vector3.up * 5);
				go.AddComponent<SceneItemDestroyTimer> ();
			}
		}
	}

	/// <summary>
	/// Clears the static reference so later callers do not reach a destroyed component.
	/// </summary>
	private void OnDestroy()
	{
		mInstance = null;
	}
}
