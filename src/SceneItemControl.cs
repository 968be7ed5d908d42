/*
 * Gives each item placed in the scene its game data and its pickup behaviour. InitItem builds a
 * typed SceneItem for the category and copies that type's fields and the count from the supplied
 * property. SetSceneItemProperty does the same and also stores InitType, which decides whether
 * Start adds a pickup trigger, whether pickup is allowed and which MySceneManager list
 * ActionBeForeDestroy removes the item from. When the Player enters the trigger, SceneItemIconShow
 * is enabled; a click on its icon calls PickedUp, which passes a BagItem to UIBagDirector and
 * destroys the object if the bag accepts it.
 */
using UnityEngine;
using ProtoData;
public class SceneItemControl : MonoBehaviour {

	/// <summary>
	/// Values the code tests: 0 means listed in the MySceneManager category lists, 1 means
	/// installed (no trigger and no pickup), and 2 is what SceneItemDropOut sets for dropped items.
	/// </summary>
	public int InitType;
	public bool showInfo;
	public SceneItem sceneItem=new SceneItem();
	public int[] positionIndex = new int[0];
	public string specialID="empty";
	// Use this for initialization
	void Start () {
		// The ten-second delay lets the item fall and settle before RigidbodySleep runs.
		if(GetComponent<Rigidbody> ()!=null){
			Invoke("RigidbodySleep",10);
		}
		// Items with InitType 1 get no trigger sphere. If a SphereCollider already exists, the
		// whole block is skipped, so no icon component or layer change is added either.
		if(InitType!=1){
			if(gameObject.GetComponent<SphereCollider>()==null){
				// This radius-5 trigger is what fires OnTriggerEnter and OnTriggerExit.
				gameObject.AddComponent<SphereCollider> ().isTrigger = true;
				gameObject.GetComponent<SphereCollider> ().radius = 5;
				gameObject.AddComponent<SceneItemIconShow> ();
				gameObject.layer = LayerMask.NameToLayer ("Ignore Raycast");
			}
		}
	}

	//下落到地上刚体会睡眠，计算会减少
	private void RigidbodySleep()
	{
		// Cars keep their rigidbody and only sleep; every other tag loses it and stays where it
		// landed.
		if (!gameObject.CompareTag ("Car")) {
			if(GetComponent<Rigidbody> ()){
				Destroy (GetComponent<Rigidbody> ());
			}
		} else {
			GetComponent<Rigidbody> ().Sleep ();
		}
	}

	/// <summary>
	/// Must be called before Start runs, for example in the same frame as Instantiate, because
	/// Start reads InitType.
	/// </summary>
	public void SetSceneItemProperty(int id,SceneItemType type,SceneItemProperty property,int initType)
	{
		InitItem (id, type, property);
		InitType = initType;
	}

	//物品初始化
	public void InitItem(int id,SceneItemType type,SceneItemProperty s)
	{
		// Each case replaces sceneItem with a new typed item for id and casts s to the matching
		// property class, so s must be of that class or the cast throws. Fields a case does not
		// list are not taken from s. An unlisted type leaves sceneItem unchanged.
		switch (type) {
		case SceneItemType.drug:
			sceneItem = new DrugItem (id);
			((DrugProperty)sceneItem.Property).name = ((DrugProperty)s).name;
			((DrugProperty)sceneItem.Property).des = ((DrugProperty)s).des;
			((DrugProperty)sceneItem.Property).bloodAdditionValue = ((DrugProperty)s).bloodAdditionValue;
			((DrugProperty)sceneItem.Property).immuneAdditionValue = ((DrugProperty)s).immuneAdditionValue;
			break;
		case SceneItemType.food:
			sceneItem = new FoodItem (id);
			((FoodProperty)sceneItem.Property).name = ((FoodProperty)s).name;
			((FoodProperty)sceneItem.Property).des = ((FoodProperty)s).des;
			((FoodProperty)sceneItem.Property).drinkAdditionValue = ((FoodProperty)s).drinkAdditionValue;
			((FoodProperty)sceneItem.Property).hungerAdditionValue = ((FoodProperty)s).hungerAdditionValue;
			((FoodProperty)sceneItem.Property).fresh = ((FoodProperty)s).fresh;
			break;
		case SceneItemType.weapon:
			sceneItem = new WeaponItem (id);
			((WeaponProperty)sceneItem.Property).name = ((WeaponProperty)s).name;
			((WeaponProperty)sceneItem.Property).des = ((WeaponProperty)s).des;
			((WeaponProperty)sceneItem.Property).attackAdditionValue = ((WeaponProperty)s).attackAdditionValue;
			((WeaponProperty)sceneItem.Property).attackRateValue = ((WeaponProperty)s).attackRateValue;
			((WeaponProperty)sceneItem.Property).clip = ((WeaponProperty)s).clip;
			((WeaponProperty)sceneItem.Property).durability = ((WeaponProperty)s).durability;
			break;
		case SceneItemType.armor:
			sceneItem = new ArmorItem (id);
			((ArmorProperty)sceneItem.Property).name = ((ArmorProperty)s).name;
			((ArmorProperty)sceneItem.Property).des = ((ArmorProperty)s).des;
			((ArmorProperty)sceneItem.Property).armorType = ((ArmorProperty)s).armorType;
			((ArmorProperty)sceneItem.Property).defendAdditionValue = ((ArmorProperty)s).defendAdditionValue;
			((ArmorProperty)sceneItem.Property).volumeAdditionValue = ((ArmorProperty)s).volumeAdditionValue;
			break;
		case SceneItemType.tool:
			sceneItem = new ToolItem (id);
			((ToolProperty)sceneItem.Property).name = ((ToolProperty)s).name;
			((ToolProperty)sceneItem.Property).des = ((ToolProperty)s).des;
			((ToolProperty)sceneItem.Property).durability = ((ToolProperty)s).durability;
			break;
		case SceneItemType.car:
			sceneItem = new CarItem (id);
			((CarProperty)sceneItem.Property).name = ((CarProperty)s).name;
			((CarProperty)sceneItem.Property).des = ((CarProperty)s).des;
			((CarProperty)sceneItem.Property).oil = ((CarProperty)s).oil;
			((CarProperty)sceneItem.Property).durability = ((CarProperty)s).durability;
			break;
		case SceneItemType.collection:
			sceneItem = new CollectionItem (id);
			((CollectionProperty)sceneItem.Property).name = ((CollectionProperty)s).name;
			((CollectionProperty)sceneItem.Property).des = ((CollectionProperty)s).des;
			((CollectionProperty)sceneItem.Property).durability = ((CollectionProperty)s).durability;
			break;
		case SceneItemType.seed:
			sceneItem = new SeedItem (id);
			((SeedProperty)sceneItem.Property).name = ((SeedProperty)s).name;
			((SeedProperty)sceneItem.Property).des = ((SeedProperty)s).des;
			break;
		case SceneItemType.staff:
			sceneItem = new StaffItem (id);
			((StaffProperty)sceneItem.Property).name = ((StaffProperty)s).name;
			((StaffProperty)sceneItem.Property).des = ((StaffProperty)s).des;
			break;
		default:
			break;
		}
		// A drop or throw carries its count, which pickup gives to the bag.
		sceneItem.Property.num = s.num;
	}

	/// <summary>
	/// Must run before Destroy, because destroying the object alone does not take it out of any
	/// list. Remove on an entry that is not present just returns false.
	/// </summary>
	public void ActionBeForeDestroy()
	{
		if(InitType==0){
			switch (sceneItem.Type) {
			case SceneItemType.drug:
				MySceneManager.SceneItemList_Drug.Remove (this);
				break;
			case SceneItemType.food:
				MySceneManager.SceneItemList_Food.Remove (this);
				break;
			case SceneItemType.weapon:
				MySceneManager.SceneItemList_Weapon.Remove (this);
				break;
			case SceneItemType.armor:
				MySceneManager.SceneItemList_Armor.Remove (this);
				break;
			case SceneItemType.tool:
				MySceneManager.SceneItemList_Tool.Remove (this);
				break;
			case SceneItemType.car:
				MySceneManager.SceneItemList_Car.Remove (this);
				break;
			case SceneItemType.staff:
				MySceneManager.SceneItemList_Staff.Remove (this);
				break;
			default:
				break;
			}
		}else if(InitType==1){
			switch (sceneItem.Type) {
			case SceneItemType.tool:
				MySceneManager.SceneItemList_Tool_Installed.Remove (this);
				break;
			case SceneItemType.seed:
				MySceneManager.SceneItemList_Seed_Installed.Remove (this);
				break;
			default:
				break;
			}
		}else if(InitType==2){
			
		}
	}

	//左下角文字显示
	public void ShowItemPropety()
	{
	}

	//捡起
	public void PickedUp()
	{	
		// Pickup needs the property to allow it and the item not to be installed.
		if (this.sceneItem.GetProperty ().isCanPickup && InitType != 1) {
			int index;
			BagItem item = new BagItem ();
			item.ID = this.sceneItem.Id.ToString();
			item.Type = TypeToString (this.sceneItem.Type);
			item.Name = this.sceneItem.Property.name;
			item.Number = this.sceneItem.Property.num;
			item.Durable=this.sceneItem.Property.durability;
			item.Weight = this.sceneItem.Property.weight;
			// These strings come from TypeToString, so the checks must match its spelling.
			if(item.Type=="Food"){
				item.Fresh= ((FoodProperty)this.sceneItem.Property).fresh;
			}
			if(item.Type=="Weapon"){
				item.Clip= ((WeaponProperty)this.sceneItem.Property).clip;
			}
			// The full-bag tip does not stop the attempt; CheckGetPropsStauts alone decides
			// whether the item is taken.
			if(UIBagDirector.mInstance.IsBagFull()){
				
				UIGameDirector.mInstance.ActiveTipInGame(LanguageSeting.GetString(20100));
			}
			if(UIBagDirector.mInstance.CheckGetPropsStauts(item,out index))
			{
				UIBagDirector.mInstance.GetProps (item,6);
				ActionBeForeDestroy ();
				// PlayClipAtPoint plays from its own temporary object, so the sound continues
				// after this object is destroyed.
				AudioSource.PlayClipAtPoint (Resources.Load ("Sounds/prop/getProp")as AudioClip, this.gameObject.transform.position);
				Destroy (this.gameObject);
			}
		}
	}

	/// <summary>
	/// Any type not listed gives an empty string.
	/// </summary>
	private string TypeToString(SceneItemType itemType)
	{
		string s = string.Empty;
		switch (itemType) {
		case SceneItemType.drug:
			s = "Drug";
			break;
		case SceneItemType.food:
			s = "Food";
			break;
		case SceneItemType.weapon:
			s = "Weapon";
			break;
		case SceneItemType.armor:
			s = "Armor";
			break;
		case SceneItemType.tool:
			s = "Tool";
			break;
		case SceneItemType.car:
			s = "Car";
			break;
		case SceneItemType.collection:
			s = "Collection";
			break;
		case SceneItemType.seed:
			s = "Seed";
			break;
		case SceneItemType.staff:
			s = "Staff";
			break;
		default:
			break;
		}
		return s;
	}

	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag ("Player")) {
			// When GameConfigurate.Test is set, the icon turns on whatever the InitType and pickup
			// flag are.
			if(!GameConfigurate.Test){
				if(InitType!=1&&sceneItem.GetProperty().isCanPickup){
					if (GetComponent<SceneItemIconShow>()) {
						GetComponent<SceneItemIconShow> ().enabled = true;
					}
				}
			}else{
				if (GetComponent<SceneItemIconShow>()) {
					GetComponent<SceneItemIconShow> ().enabled = true;
				}
			}
		}
	}

	private void OnTriggerExit(Collider other)
	{
		// Exit also reacts to the Car tag, while Enter reacts only to Player.
		if (other.gameObject.CompareTag ("Player")||other.gameObject.CompareTag ("Car")) {

			if (GetComponent<SceneItemIconShow>()) {
				GetComponent<SceneItemIconShow> ().enabled = false;
			}
		}
	}
}
