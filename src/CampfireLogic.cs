/*
 * Runs a campfire that the player lights with flint and that then burns down on a timer. If no
 * sphere collider is present, a 5-unit trigger sphere is added. OnTriggerStay checks whether the
 * player is inside it, facing the fire, with the main UI showing. It sets istrigger while the fire
 * is unlit and canFireFood while it is lit. OnGUI draws the matching icon, and Update tests mouse
 * clicks against the same screen box. Lighting fills durability up to 100, turns on the "fire_1"
 * effect and writes "1" into the install save data. LiveTime then drains durability every 8.4 s
 * until the fire goes out and writes "0".
 */
using System;
using ProtoData;
using UnityEngine;

public class CampfireLogic : MonoBehaviour
{
    /// <summary>
    /// Caches SceneItemControl here; CampfireOn and ActiveFromSaveData fetch it again if it is
    /// still unset.
    /// </summary>
    private void Awake()
    {
        this.sceneItemControl = base.GetComponent<SceneItemControl>();
    }

    private void Start()
    {
        // A trigger of radius 5 is added only when no SphereCollider exists, matching the 5-unit
        // OverlapSphere checks below; an existing collider keeps its own settings.
        if (base.gameObject.GetComponent<SphereCollider>() == null)
        {
            base.gameObject.AddComponent<SphereCollider>().isTrigger = true;
            base.gameObject.GetComponent<SphereCollider>().radius = 5f;
        }
        this.cam = Camera.main;
        // Start needs a child named "fire_1"; CampfireOn and ActiveFromSaveData repeat this lookup
        // when effect is still unset, in case they run before Start.
        this.effect = base.transform.Find("fire_1").gameObject;
        this.campfireOnIcon = (Resources.Load("InfoPicture/campfireOnIcon") as Texture2D);
        this.fireFood = (Resources.Load("InfoPicture/fireFoodIcon") as Texture2D);
    }

    private void Update()
    {
        if (this.istrigger && !this.isFlame)
        {
            // The light icon is anchored 1 unit above the fire. Mouse and WorldToScreenPoint both
            // count y from the bottom, so no flip is needed here. The box reaches 0.03 of screen
            // width left and right and 0.06 of screen width up and down; on a 1920-pixel-wide
            // screen that is ±57.6 px across and ±115.2 px vertically.
            Vector2 lightScreenPos = this.cam.WorldToScreenPoint(base.transform.position + new Vector3(0f, 1f, 0f));
            if (Input.GetMouseButtonDown(0))
            {
                if (Input.mousePosition.x > lightScreenPos.x - Screen.width * 0.03f)
                {
                    if (Input.mousePosition.x < lightScreenPos.x + Screen.width * 0.03f)
                    {
                        if (Input.mousePosition.y > lightScreenPos.y - Screen.width * 0.06f)
                        {
                            if (Input.mousePosition.y < lightScreenPos.y + Screen.width * 0.06f)
                            {
                                // isTouched blocks repeat clicks during the 2-second wait before
                                // lighting; CampfireOn clears it again.
                                if (!this.isTouched)
                                {
                                    // Lighting needs PlayerInfo's tmp item to be named "Flint";
                                    // any other item, or none, shows tip text 20112 instead.
                                    if (PlayerInfo.mInstance.tmp != null && PlayerInfo.mInstance.tmp.Name == "Flint")
                                    {
                                        this.isTouched = true;
                                        // The bar runs at speed 2 alongside the 2-second delay
                                        // before CampfireOn fires.
                                        UnityEngine.Object loadingBar = Instantiate(Resources.Load("Prefabs/ItemPrefab/PropLoadingBar"));
                                        (loadingBar as GameObject).GetComponent<PropLoadingBar>().speed = 2f;
                                        base.Invoke("CampfireOn", 2f);
                                        PlayerInfo.mInstance.AttackFPSUseView();
                                    }
                                    else
                                    {
                                        UIGameDirector.mInstance.ActiveTipInGame(LanguageSeting.GetString(20112));
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // While the fire is lit and the food icon is offered, a click inside a box of the same
        // size, centred 1.7 units above the fire, opens the campfire view.
        if (this.isFlame && this.canFireFood)
        {
            Vector2 foodScreenPos = this.cam.WorldToScreenPoint(base.transform.position + new Vector3(0f, 1.7f, 0f));
            if (Input.GetMouseButtonDown(0))
            {
                if (Input.mousePosition.x > foodScreenPos.x - Screen.width * 0.03f)
                {
                    if (Input.mousePosition.x < foodScreenPos.x + Screen.width * 0.03f)
                    {
                        if (Input.mousePosition.y > foodScreenPos.y - Screen.width * 0.06f)
                        {
                            if (Input.mousePosition.y < foodScreenPos.y + Screen.width * 0.06f)
                            {
                                UIGameDirector.mInstance.ToCampfireView();
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Runs every 8.4 s. Each tick that finds durability above 0 subtracts 2, or 3 while it rains,
    /// and adds the same amount to durTotal. From 100 in dry weather, 50 ticks bring durability to
    /// 0 and the 51st tick, at 428.4 s, puts the fire out. In rain, 34 ticks take it from 100 to
    /// -2, so durability can end below zero.
    /// </summary>
    private void LiveTime()
    {
        if (this.sceneItemControl.sceneItem.Property.durability > 0)
        {
            int burn = (!SceneWeatherControl.mInstance.isRain) ? 2 : 3;
            this.sceneItemControl.sceneItem.Property.durability -= burn;
            this.durTotal += burn;
            return;
        }
        // Going out cancels the LiveTime schedule, hides the effect and returns the UI to the main
        // view.
        this.isFlame = false;
        UIGameDirector.mInstance.ToMainView();
        base.CancelInvoke("LiveTime");
        this.effect.SetActive(false);
        // closeCampfire is reset only when a Player-tagged collider is within 5 units; a player
        // further away keeps whatever value it had.
        Collider[] colliders = Physics.OverlapSphere(base.transform.position, 5f);
        foreach (Collider collider in colliders)
        {
            if (collider.gameObject.CompareTag("Player"))
            {
                SceneWeatherControl.mInstance.closeCampfire = 0;
                break;
            }
        }
        // Saving "0" makes a reload leave the fire unlit, because ActiveFromSaveData acts only on
        // "1".
        base.GetComponent<InstallSaveDataControl>().m_specialData.Data = "0";
        // durTotal is never reset, so it counts every burn of this instance. With full dry burns
        // of 100 each, it is 300 after the third burn (not above 300) and 400 after the fourth, so
        // the fire is destroyed when it goes out the fourth time.
        if (this.durTotal > 300)
        {
            GameObject.Destroy(base.gameObject);
        }
    }

    /// <summary>
    /// Invoked by name 2 s after a valid flint click; also public for other callers.
    /// </summary>
    public void CampfireOn()
    {
        this.istrigger = false;
        this.isTouched = false;
        if (!this.sceneItemControl)
        {
            this.sceneItemControl = base.GetComponent<SceneItemControl>();
        }
        // Adding 100 and then capping at 100 turns any durability of 0 or more into 100; a
        // leftover of -2 from rain becomes 98.
        int durability = this.sceneItemControl.sceneItem.Property.durability;
        durability += 100;
        durability = Mathf.Min(durability, 100);
        this.sceneItemControl.sceneItem.Property.durability = durability;
        this.isFlame = true;
        // The first tick comes 8.4 s after lighting; LiveTime cancels this schedule when the fire
        // goes out.
        base.InvokeRepeating("LiveTime", 8.4f, 8.4f);
        if (!this.effect)
        {
            this.effect = base.transform.Find("fire_1").gameObject;
        }
        this.effect.SetActive(true);
        UIGameDirector.mInstance.ActiveTipInGame(LanguageSeting.GetString(20113));
        // closeCampfire is set only for a player within 5 units; players entering later are
        // handled by OnTriggerEnter and OnTriggerStay.
        Collider[] colliders = Physics.OverlapSphere(base.transform.position, 5f);
        foreach (Collider collider in colliders)
        {
            if (collider.gameObject.CompareTag("Player"))
            {
                SceneWeatherControl.mInstance.closeCampfire = 1;
                break;
            }
        }
        // "1" lets Init_Old relight the fire through ActiveFromSaveData on load.
        base.GetComponent<InstallSaveDataControl>().m_specialData.Data = "1";
    }

    /// <summary>
    /// Relights a fire whose saved Data is "1" with the same steps as CampfireOn, minus the tip
    /// message, and also refills durability to 100; any other value leaves the fire unlit.
    /// </summary>
    public void ActiveFromSaveData(string data)
    {
        if (data == "1")
        {
            this.istrigger = false;
            this.isTouched = false;
            if (!this.sceneItemControl)
            {
                this.sceneItemControl = base.GetComponent<SceneItemControl>();
            }
            int durability = this.sceneItemControl.sceneItem.Property.durability;
            durability += 100;
            durability = Mathf.Min(durability, 100);
            this.sceneItemControl.sceneItem.Property.durability = durability;
            this.isFlame = true;
            base.InvokeRepeating("LiveTime", 8.4f, 8.4f);
            if (!this.effect)
            {
                this.effect = base.transform.Find("fire_1").gameObject;
            }
            this.effect.SetActive(true);
            base.GetComponent<InstallSaveDataControl>().m_specialData.Data = "1";
            Collider[] colliders = Physics.OverlapSphere(base.transform.position, 5f);
            foreach (Collider collider in colliders)
            {
                if (collider.gameObject.CompareTag("Player"))
                {
                    SceneWeatherControl.mInstance.closeCampfire = 1;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Only matters for a lit fire: tip 20114 is shown if the cold debuff is active, and
    /// closeCampfire is set.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Player") && this.isFlame)
        {
            if (DeBuffControl.mInstance.coldDebuff)
            {
                UIGameDirector.mInstance.ActiveTipInGame(LanguageSeting.GetString(20114));
            }
            SceneWeatherControl.mInstance.closeCampfire = 1;
        }
    }

    /// <summary>
    /// Runs every physics step while a collider stays in the trigger. A lit fire decides
    /// canFireFood; an unlit fire decides istrigger. In both cases the player must be facing the
    /// fire and the main UI must be showing.
    /// </summary>
    private void OnTriggerStay(Collider other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            if (this.isFlame)
            {
                SceneWeatherControl.mInstance.closeCampfire = 1;
                // The camera-to-fire vector is flattened to y = 0 but not normalised, so the 0.2
                // threshold loosens with distance. With a level camera, a fire 1 unit away must be
                // within about 78° of straight ahead; at 4 units, a cosine above 0.05 (about 87°)
                // is enough.
                if (Vector3.Dot(this.cam.transform.forward, new Vector3(base.transform.position.x - this.cam.transform.position.x, 0f, base.transform.position.z - this.cam.transform.position.z)) > 0.2f)
                {
                    if (UIGameDirector.mInstance.curUIModle == UIModle.main)
                    {
                        this.canFireFood = true;
                    }
                    else
                    {
                        this.canFireFood = false;
                    }
                }
                else
                {
                    this.canFireFood = false;
                }
            }
            else if (Vector3.Dot(this.cam.transform.forward, new Vector3(base.transform.position.x - this.cam.transform.position.x, 0f, base.transform.position.z - this.cam.transform.position.z)) > 0.2f)
            {
                if (UIGameDirector.mInstance.curUIModle == UIModle.main)
                {
                    this.istrigger = true;
                }
                else
                {
                    this.istrigger = false;
                }
            }
            else
            {
                this.istrigger = false;
            }
        }
    }

    /// <summary>
    /// Cars leaving also clear istrigger. If the food icon was on offer, the UI returns to the main
    /// view and canFireFood is cleared.
    /// </summary>
    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject.CompareTag("Player") || other.gameObject.CompareTag("Car"))
        {
            this.istrigger = false;
            if (this.canFireFood)
            {
                UIGameDirector.mInstance.ToMainView();
                this.canFireFood = false;
            }
            if (this.isFlame)
            {
                SceneWeatherControl.mInstance.closeCampfire = 0;
            }
        }
    }

    /// <summary>
    /// Draws nothing while UIRefreshDirector is refreshing.
    /// </summary>
    private void OnGUI()
    {
        if (UIRefreshDirector.mInstance.is_refresh)
        {
            return;
        }
        if (this.isFlame && this.canFireFood)
        {
            Vector3 foodIconPos = new Vector3(base.transform.position.x, base.transform.position.y + 1.7f, base.transform.position.z);
            Vector2 foodScreenPos = this.cam.WorldToScreenPoint(foodIconPos);
            // GUI coordinates start at the top, so y is flipped. The 0.06W square spans from 0.06W
            // above the anchor down to the anchor, which is the upper half of Update's click box.
            foodScreenPos = new Vector2(foodScreenPos.x, Screen.height - foodScreenPos.y);
            GUI.DrawTexture(new Rect(foodScreenPos.x - Screen.width * 0.03f, foodScreenPos.y - Screen.width * 0.06f, Screen.width * 0.06f, Screen.width * 0.06f), this.fireFood);
        }
        // The light icon shows only while the fire is unlit and istrigger is set.
        if (!this.istrigger || this.isFlame)
        {
            return;
        }
        Vector3 lightIconPos = new Vector3(base.transform.position.x, base.transform.position.y + 1f, base.transform.position.z);
        Vector2 lightScreenPos = this.cam.WorldToScreenPoint(lightIconPos);
        lightScreenPos = new Vector2(lightScreenPos.x, Screen.height - lightScreenPos.y);
        GUI.DrawTexture(new Rect(lightScreenPos.x - Screen.width * 0.03f, lightScreenPos.y - Screen.width * 0.06f, Screen.width * 0.06f, Screen.width * 0.06f), this.campfireOnIcon);
    }

    private SceneItemControl sceneItemControl;

    /// <summary>
    /// True from lighting until LiveTime puts the fire out; Update, the trigger callbacks and OnGUI
    /// all branch on it.
    /// </summary>
    public bool isFlame;

    public GameObject effect;

    /// <summary>
    /// Set by OnTriggerStay while the player is near and facing an unlit fire with the main UI
    /// showing; it enables the light icon and click.
    /// </summary>
    private bool istrigger;

    public Texture2D campfireOnIcon;

    public Texture2D fireFood;

    public string name = "Campfire";

    /// <summary>
    /// Total durability burned by this instance across all lightings; it decides destruction in
    /// LiveTime.
    /// </summary>
    private int durTotal;

    private bool isTouched;

    /// <summary>
    /// True while the player is near and facing a lit fire with the main UI showing; it enables the
    /// food icon and click.
    /// </summary>
    public bool canFireFood;

    private Camera cam;
}
