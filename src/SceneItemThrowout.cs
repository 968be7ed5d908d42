/*
 * Drops an item from the bag back into the world. ItemThrow sends each SceneItemType to its own
 * method, which builds a fresh property object for the id and fills it through the SceneItemInit
 * singleton. That method then overwrites the count and any state carried on the bag entry, and
 * spawns the matching prefab two units in front of this object. The spawned object gets its
 * properties through SceneItemControl, free rotation, a forward push and a SceneItemDestroyTimer.
 * The static mInstance is set in Start and cleared in OnDestroy, and SceneItemInit.mInstance must
 * already exist before any throw.
 */
using System;
using ProtoData;
using UnityEngine;
using UnityEngine.UI;

public class SceneItemThrowout : MonoBehaviour
{
    //单例模式
    public static SceneItemThrowout mInstance;
    // Use this for initialization
    void Start()
    {
        // Start runs after every Awake, so a script reading mInstance in its own Awake sees null;
        // if several of these start, the last one to start is kept.
        mInstance = this;
    }

    /// <summary>
    /// Every kind takes its count from num. Any other type value drops nothing.
    /// </summary>
    public void ItemThrow(int id, SceneItemType type, int num, BagItem bagItem)
    {
        // bagItem is read only by food (Fresh), weapon (Clip, Durable) and tool (Durable); the
        // other kinds ignore it.
        switch (type)
        {
            case SceneItemType.drug:
                DrugItemInitByThrow(id, type, num, bagItem);break;
            case SceneItemType.food:
                FoodItemInitByThrow(id, type, num, bagItem);break;
            case SceneItemType.weapon:
                WeaponItemInitByThrow(id, type, num, bagItem);break;
            case SceneItemType.armor:
                ArmorItemInitByThrow(id, type, num, bagItem);break;
            case SceneItemType.car:
                CarItemInitByThrow(id, type, num, bagItem);break;
            case SceneItemType.tool:
                ToolItemInitByThrow(id, type, num, bagItem);break;
            case SceneItemType.staff:
                StaffItemInitByThrow(id, type, num, bagItem);break;
        }
    }

    /// <summary>
    /// 药品属性初始化
    /// </summary>
    private void DrugItemInitByThrow(int id, SceneItemType type, int num, BagItem bagItem)
    {
       // A new DrugItem is built only to obtain a property object of the right class; the cast
       // throws InvalidCastException if GetProperty returns any other type.
       SceneItem item = new DrugItem(id);
       DrugProperty property = (DrugProperty) item.GetProperty();
        // Fields written after this line override what SceneItemInit filled in for the id, so num
        // is the thrown count rather than a table value.
        property = SceneItemInit.mInstance.DrugItemPropertyInit(id, property);
        //以下属性初始化
        property.num = num;

        // The spawn point is two world units along this object's forward axis; for example, at
        // (0,0,0) facing +Z the item appears at (0,0,2).
        Vector3 pos = transform.position + transform.forward * 2;


        // The path is the kind's folder plus property.name; if no such resource exists, nothing is
        // spawned and the property object is dropped.
        if (Resources.Load("Prefabs/ItemPrefab/Drug/" + property.name) != null)
        {
            // Euler angles from a point inside a radius-10 sphere tilt each axis by less than 10
            // degrees on top of this object's rotation, so repeated drops land at slightly
            // different angles.
            GameObject go = Instantiate(Resources.Load("Prefabs/ItemPrefab/Drug/" + property.name) as GameObject, pos, Quaternion.Euler(UnityEngine.Random.insideUnitSphere * 10) * transform.rotation);
            if (go != null)
            {
                // The prefab needs SceneItemControl and a Rigidbody; without them GetComponent
                // returns null and the following calls throw.
                SceneItemControl sceneItemControl = go.GetComponent<SceneItemControl>();
                sceneItemControl.SetSceneItemProperty(id, type, property, 2);

                // AddForce uses the default ForceMode.Force, so 5 units along this object's
                // forward act for one physics step and push the item away from the thrower.
                go.GetComponent<Rigidbody>().freezeRotation = false;
                go.GetComponent<Rigidbody>().AddForce(transform.forward * 5);
                // The timer component is added at runtime to each thrown item, not taken from the
                // prefab.
                go.AddComponent<SceneItemDestroyTimer>();
            }
        }

    }

    /// <summary>
    /// 食物属性初始化
    /// </summary>
    private void FoodItemInitByThrow(int id, SceneItemType type, int num, BagItem bagItem)
    {
        SceneItem item = new FoodItem(id);
        FoodProperty property = (FoodProperty)item.GetProperty();
        property = SceneItemInit.mInstance.FoodItemPropertyInit(id, property);
        //以下属性初始化
        property.num = num;
        // Freshness comes from the bag entry, so the dropped item keeps the value it had in the
        // bag rather than the one SceneItemInit set.
        property.fresh = bagItem.Fresh;

        Vector3 pos = transform.position + transform.forward * 2;

        // Same spawn steps as the drug path; only the Food folder differs.
        if (Resources.Load("Prefabs/ItemPrefab/Food/" + property.name) != null)
        {
            GameObject go = Instantiate(Resources.Load("Prefabs/ItemPrefab/Food/" + property.name) as GameObject, pos, Quaternion.Euler(UnityEngine.Random.insideUnitSphere * 10) * transform.rotation);
            if (go != null)
            {
                SceneItemControl sceneItemControl = go.GetComponent<SceneItemControl>();
                sceneItemControl.SetSceneItemProperty(id, type, property, 2);

                go.GetComponent<Rigidbody>().freezeRotation = false;
                go.GetComponent<Rigidbody>().AddForce(transform.forward * 5);
                go.AddComponent<SceneItemDestroyTimer>();

            }
        }

    }

    /// <summary>
    /// 武器属性初始化
    /// </summary>
    private void WeaponItemInitByThrow(int id, SceneItemType type, int num, BagItem bagItem)
    {
        SceneItem item = new WeaponItem(id);
        WeaponProperty property = (WeaponProperty)item.GetProperty();
        property = SceneItemInit.mInstance.WeaponItemPropertyInit(id, property);
        //以下属性初始化
        property.num = num;
        // Clip and Durable are copied from the bag entry, so both values survive the drop instead
        // of resetting to the initialized ones.
        property.clip = bagItem.Clip;
        property.durability = bagItem.Durable;

        Vector3 pos = transform.position + transform.forward * 2;


        if (Resources.Load("Prefabs/ItemPrefab/Weapon/" + property.name) != null)
        {
            GameObject go = Instantiate(Resources.Load("Prefabs/ItemPrefab/Weapon/" + property.name) as GameObject, pos, Quaternion.Euler(UnityEngine.Random.insideUnitSphere * 10) * transform.rotation);
            if (go != null)
            {
                SceneItemControl sceneItemControl = go.GetComponent<SceneItemControl>();
                sceneItemControl.SetSceneItemProperty(id, type, property, 2);

                go.GetComponent<Rigidbody>().freezeRotation = false;
                go.GetComponent<Rigidbody>().AddForce(transform.forward * 5);
                go.AddComponent<SceneItemDestroyTimer>();
            }
        }

    }

    /// <summary>
    /// 防具属性初始化
    /// </summary>
    private void ArmorItemInitByThrow(int id, SceneItemType type, int num, BagItem bagItem)
    {
        // Unlike weapon and tool, armor copies nothing from bagItem; only num overrides the
        // initialized values.
        SceneItem item = new ArmorItem(id);
        ArmorProperty property = (ArmorProperty)item.GetProperty();
        property = SceneItemInit.mInstance.ArmorItemPropertyInit(id, property);
        //以下属性初始化
        property.num = num;

        Vector3 pos = transform.position + transform.forward * 2;

        if (Resources.Load("Prefabs/ItemPrefab/Armor/" + property.name) != null)
        {
            GameObject go = Instantiate(Resources.Load("Prefabs/ItemPrefab/Armor/" + property.name) as GameObject, pos, Quaternion.Euler(UnityEngine.Random.insideUnitSphere * 10) * transform.rotation);
            if (go != null)
            {
                SceneItemControl sceneItemControl = go.GetComponent<SceneItemControl>();
                sceneItemControl.SetSceneItemProperty(id, type, property, 2);

                go.GetComponent<Rigidbody>().freezeRotation = false;
                go.GetComponent<Rigidbody>().AddForce(transform.forward * 5);
                go.AddComponent<SceneItemDestroyTimer>();
            }
        }

    }

    /// <summary>
    /// 工具属性初始化
    /// </summary>
    private void ToolItemInitByThrow(int id, SceneItemType type, int num, BagItem bagItem)
    {
        SceneItem item = new ToolItem(id);
        ToolProperty property = (ToolProperty)item.GetProperty();
        property = SceneItemInit.mInstance.ToolItemPropertyInit(id, property);
        //以下属性初始化
        property.num = num;
        // Durability comes from the bag entry, as for weapons.
        property.durability = bagItem.Durable;

        Vector3 pos = transform.position + transform.forward * 2;


        if (Resources.Load("Prefabs/ItemPrefab/Tool/" + property.name) != null)
        {
            GameObject go = Instantiate(Resources.Load("Prefabs/ItemPrefab/Tool/" + property.name) as GameObject, pos, Quaternion.Euler(UnityEngine.Random.insideUnitSphere * 10) * transform.rotation);
            if (go != null)
            {
                SceneItemControl sceneItemControl = go.GetComponent<SceneItemControl>();
                sceneItemControl.SetSceneItemProperty(id, type, property, 2);

                go.GetComponent<Rigidbody>().freezeRotation = false;
                // This push uses the spawned object's own forward, which includes the random tilt,
                // while every other kind pushes along this object's forward.
                go.GetComponent<Rigidbody>().AddForce(go.transform.forward * 5);
                go.AddComponent<SceneItemDestroyTimer>();
            }
        }

    }
    /// <summary>
    /// 车辆属性初始化
    /// </summary>
    private void CarItemInitByThrow(int id, SceneItemType type, int num, BagItem bagItem)
    {
        // Car follows the same steps as armor: only num overrides the initialized values, and the
        // prefab comes from the Car folder.
        SceneItem item = new CarItem(id);
        CarProperty property = (CarProperty)item.GetProperty();
        property = SceneItemInit.mInstance.CarItemPropertyInit(id, property);
        //以下属性初始化
        property.num = num;

        Vector3 pos = transform.position + transform.forward * 2;



        if (Resources.Load("Prefabs/ItemPrefab/Car/" + property.name) != null)
        {
            GameObject go = Instantiate(Resources.Load("Prefabs/ItemPrefab/Car/" + property.name) as GameObject, pos, Quaternion.Euler(UnityEngine.Random.insideUnitSphere * 10) * transform.rotation);
            if (go != null)
            {
                SceneItemControl sceneItemControl = go.GetComponent<SceneItemControl>();
                sceneItemControl.SetSceneItemProperty(id, type, property, 2);

                go.GetComponent<Rigidbody>().freezeRotation = false;
                go.GetComponent<Rigidbody>().AddForce(transform.forward * 5);
                go.AddComponent<SceneItemDestroyTimer>();

            }
        }

    }

    /// <summary>
    /// 材料属性初始化
    /// </summary>
    private void StaffItemInitByThrow(int id, SceneItemType type, int num, BagItem bagItem)
    {
        // Staff also overrides only num and loads from the Staff folder.
        SceneItem item = new StaffItem(id);
        StaffProperty property = (StaffProperty)item.GetProperty();
        property = SceneItemInit.mInstance.StaffItemPropertyInit(id, property);
        //以下属性初始化
        property.num = num;

        Vector3 pos = transform.position + transform.forward * 2;

        if (Resources.Load("Prefabs/ItemPrefab/Staff/" + property.name) != null)
        {
            GameObject go = Instantiate(Resources.Load("Prefabs/ItemPrefab/Staff/" + property.name) as GameObject, pos, Quaternion.Euler(UnityEngine.Random.insideUnitSphere * 10) * transform.rotation);
            if (go != null)
            {
                SceneItemControl sceneItemControl = go.GetComponent<SceneItemControl>();
                sceneItemControl.SetSceneItemProperty(id, type, property, 2);

                go.GetComponent<Rigidbody>().freezeRotation = false;
                go.GetComponent<Rigidbody>().AddForce(transform.forward * 5);
                go.AddComponent<SceneItemDestroyTimer>();

            }
        }

    }
    /// <summary>
    /// mInstance is set to null whichever instance is destroyed, so callers must check it for null
    /// after any SceneItemThrowout goes away.
    /// </summary>
    void OnDestroy()
    {
        mInstance = null;
    }
}
