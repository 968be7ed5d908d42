/*
 * Runs one drivable car. A trigger sphere around the car picks a state (good, out of oil or
 * broken) while the player is near. OnGUI shows that state as an icon, and Update turns a tap on
 * it into an action: start driving, or, with the Gas or Jack item held, refuel or repair after 4
 * s. While driving, UpdatedDrive stores steering and pedal input that Update hands to CarControl
 * each frame, and StartDrive and EndDrive seat the player and switch UI and joystick mode.
 * m_carData's Durable and OilMass are the shared state: collisions, zombie attacks and lying below
 * a height of 11 wear durability, speed-dependent timers burn oil, and either reaching zero cuts
 * the input. Update returns early until ActiveFromNewData or ActiveFromSaveData has filled
 * m_carData with an ID.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[RequireComponent(typeof(CarControl))]
public class CarBaseLogic : MonoBehaviour
{
    public string id;

    public ProtoData.TCar m_carData = new ProtoData.TCar();

    CarControl carcontrol;

    public AudioSource audiosource;
    public AudioClip clashSound;

    public int clashHit = 20;

    public GameObject fx_Explosion;
    public GameObject CarFire;

    GameObject m_player;
    CharacterGlobleInfo m_characterGlobleInfo;
    CharacterMotor m_CharacterMotor;
    JoyStickManager m_joystickManager;

    bool IsCarBlast;


    enum carTriggerState :int{
        good ,oilless, broken, notrigger
    }

    /// <summary>
    /// Set each physics step by OnTriggerStay, cleared by OnTriggerExit; Update and OnGUI both read
    /// it, so the icon and the tap action always agree.
    /// </summary>
    carTriggerState mcarTriggerState = carTriggerState.notrigger;

    Texture2D carTriggerStateIcon;

    /// <summary>
    /// Blocks a second tap while a refuel or repair is pending; CarAddOil and CarRepair clear it
    /// when their 4 s delay ends.
    /// </summary>
    bool isTouched = false;

    void Awake()
    {
        carcontrol = gameObject.GetComponent<CarControl>();
        audiosource = gameObject.GetComponent<AudioSource>();

        m_player = GameObject.FindGameObjectWithTag("Player");
        m_characterGlobleInfo = m_player.GetComponent<CharacterGlobleInfo>();
        m_CharacterMotor = m_player.GetComponent<CharacterMotor>();
        m_joystickManager = GameObject.Find("/PlayerControl").GetComponent<JoyStickManager>();

        mRigidbody = GetComponent<Rigidbody>();

        // After 3 s a parked car is made kinematic, so it stops reacting to physics until
        // StartDrive frees it.
        Invoke("RigidbodySleep", 3f);

        player_pos = GameObject.Find("FPS Character_position");

        cam = Camera.main;

        bottomBox = transform.Find("bottomBox").gameObject;

        wheelCollider = transform.Find("wheelhubs").gameObject;

        // The wheel colliders stay off until the player enters the trigger or starts driving, and
        // bottomBox stands in for them meanwhile.
        WheelHide();

    }

    void Start()
    {

        // A trigger sphere of radius 5 is added only when none exists; an existing SphereCollider
        // keeps its own settings.
        if (gameObject.GetComponent<SphereCollider>() == null)
        {
            gameObject.AddComponent<SphereCollider>().isTrigger = true;
            gameObject.GetComponent<SphereCollider>().radius = 5f;
        }
        if (car_actived)
        {
            audiosource.enabled = true;
        }
        else
        {
            audiosource.enabled = false;
        }
    }

    void WheelHide()
    {
        wheelCollider.SetActive(false);
    }

    /// <summary>
    /// Durability lost per tick while the car lies below a height of 11; a tick comes once every 10
    /// frames.
    /// </summary>
    const int clock_car_break = 30;
    Vector2 inputTemp = Vector2.zero;
    public float force = 35f;
   

    void RigidbodySleep()
    {
        // A car restored while driven (ActiveFromSaveData) is already in StartDrive: it stays free.
        if (!IsDrive)
        {
            mRigidbody.isKinematic = true;
        }
    }

    void Update()
    {
        if (m_carData == null)
        {
            return;
        }
        if (m_carData.ID == string.Empty)
        {
            return;
        }

        if (mcarTriggerState != carTriggerState.notrigger && !m_characterGlobleInfo.isDrive)
        {
            // The tap box matches the icon drawn in OnGUI, which is not drawn while the player
            // drives: 0.03 of screen width either side in x and 0.06 of screen width either side
            // in y, both measured from the point 0.5 units above the car.
            Vector2 targetPos = cam.WorldToScreenPoint(transform.position + new Vector3(0, 0.5f, 0));

            if (Input.GetMouseButtonDown(0))
            {
                if (Input.mousePosition.x > targetPos.x - Screen.width * 0.03f)
                {
                    if (Input.mousePosition.x < targetPos.x + Screen.width * 0.03f)
                    {
                        if (Input.mousePosition.y > targetPos.y - Screen.width * 0.06f)
                        {
                            if (Input.mousePosition.y < targetPos.y + Screen.width * 0.06f)
                            {
                                if (mcarTriggerState == carTriggerState.good)
                                {
                                    StartDrive();      
                                }
                                else if (mcarTriggerState == carTriggerState.oilless)
                                {
                                    if (!isTouched)
                                    {
                                        if (PlayerInfo.mInstance.tmp != null && PlayerInfo.mInstance.tmp.Name == "Gas")
                                        {
                                            isTouched = true;
                                            GameObject loadingBar = Instantiate(Resources.Load("Prefabs/ItemPrefab/PropLoadingBar")) as GameObject;
                                            loadingBar.GetComponent<PropLoadingBar>().speed = 4;

                                            Invoke("CarAddOil", 4);
                                            PlayerInfo.mInstance.AttackFPSUseView();
                                        }
                                        else
                                        {
                                            UIGameDirector.mInstance.ActiveTipInGame(LanguageSeting.GetString(20115));
                                        }
                                    }
                                }
                                else
                                {
                                    if (!isTouched)
                                    {
                                        if (PlayerInfo.mInstance.tmp != null && PlayerInfo.mInstance.tmp.Name == "Jack")
                                        {
                                            isTouched = true;
                                            GameObject loadingBar = Instantiate(Resources.Load("Prefabs/ItemPrefab/PropLoadingBar")) as GameObject;
                                            loadingBar.GetComponent<PropLoadingBar>().speed = 4;

                                            Invoke("CarRepair", 4);
                                            PlayerInfo.mInstance.AttackFPSUseView();
                                        }
                                        else
                                        {
                                            UIGameDirector.mInstance.ActiveTipInGame(LanguageSeting.GetString(20116));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        //grounded calculation ///////////////////

        if (transform.position.y < 11f)
        {
            // Starting at 100, durability goes 70, 40, 10, then -20 clamped to 0, so it is gone
            // after about 40 frames. This path only stops the car below and does not call
            // CarBreak.
            if (Time.frameCount % 10 == 0)
            {
                if (m_carData.Durable > 0)
                {
                    m_carData.Durable -= clock_car_break;
                }
                m_carData.Durable = Mathf.Clamp(m_carData.Durable, 0, 100);
            }

        }
        

        /////////////////////////////

        if (car_actived)
        {
            if (!audiosource.enabled)
            {
                audiosource.enabled = true;

            }
        }
        else
        {
            if (audiosource.enabled)
            {
                audiosource.enabled = false;
            }
        }

        // Either resource at zero zeroes the input and deactivates the car. The audio switch above
        // then mutes it on the next frame.
        if (m_carData.Durable <= 0 || m_carData.OilMass <= 0)
        {
            inputTemp = Vector2.zero;
            car_actived =false;
        }

        if (carcontrol)
        {
            // inputTemp comes from UpdatedDrive or ResetDataWithoutSteeringwheel and keeps its
            // last value between calls.
            carcontrol.Controller(inputTemp, brakeTemp);
        }
        //////////////////////////////////////////////////////////////////////////////////

        //oilMassCalculate
        CalculateOilMass_Drive();
        if (car_actived)
        {
            CalculateOilMass_Actived();
        }

        // The car light mirrors IsDrive, so it is lit only while the car is driven.
        if (IsDrive)
        {
            if (!light.activeSelf)
            {
                light.SetActive(true);
            }
        }
        else
        {
            if (light.activeSelf)
            {
                light.SetActive(false);
            }
        }
    }

    public bool car_actived;   //for multiplayers

    public GameObject setObj;
    GameObject player_pos;

    public bool IsDrive;
    bool brakeTemp = false;

    public float carCrashSpeed_Threshold = 10f;

    public GameObject light;

    Rigidbody mRigidbody;

    Camera cam;

    GameObject wheelCollider;
    GameObject bottomBox;

    void OnCollisionEnter(Collision collision)
    {
        if(IsCarBlast)
        {
            return;
        }

        // The clash sound is checked before the cooldown return below, so it still plays during
        // the 3 s protection.
        if (audiosource && clashSound)
        {
            if (mRigidbody.velocity.magnitude > 3f)
            {
                audiosource.PlayOneShot(clashSound);
            }
        }
        // Because this returns early, the cooldown also skips the zombie and animal handling
        // below.
        if (protected_collision)
        {
            return;
        }
        // Multiplying by 3.6 turns speed per second into speed per hour. With the threshold of 10,
        // a speed of 8 gives 28.8 and counts as a crash. It costs (int)(8 × 2) = 16 durability,
        // but only while the car is driven.
        if (mRigidbody.velocity.magnitude * 3.6f > carCrashSpeed_Threshold )
        {
 
            if (m_carData.Durable > 0 && IsDrive)
            {
                m_carData.Durable -= (int)(mRigidbody.velocity.magnitude * 2);
                m_carData.Durable = Mathf.Clamp(m_carData.Durable, 0, 100);

                protected_collision = true;
                StartCoroutine(ClockForCarCollision());
            }
            // This runs whether or not the car is driven, so a parked car already at zero breaks
            // on any crash-speed hit.
            if (m_carData.Durable <= 0)
            {
                CarBreak(transform.position, collision.transform.position);
            }
        }
        if (IsDrive)
        {
            if (collision.gameObject.CompareTag("Zombie") || collision.gameObject.CompareTag("Animal"))
            {
                // Rotation is frozen for 0.1 s so the hit does not spin the car.
                mRigidbody.freezeRotation = true;

                Invoke("freezeRotationOff", 0.1f);

                float forwardSpeed = mRigidbody.velocity.magnitude;
                if (forwardSpeed > 0.1f)
                {
                    // A target is handled only when it has no Rigidbody yet. The added Rigidbody
                    // carries the knock-back, and the NavMeshAgent is turned off so it does not
                    // steer the body.
                    if (collision.gameObject.GetComponent<Rigidbody>() == null)
                    {
                        collision.gameObject.AddComponent<Rigidbody>();

                        collision.gameObject.GetComponent<UnityEngine.AI.NavMeshAgent>().enabled = false;

                        Vector3 dir_on_car = collision.gameObject.transform.position - transform.position;

                        if (collision.gameObject.GetComponentInChildren<Animator>().runtimeAnimatorController.name != "zombie_1" )
                        {                              
                            // At speed 5 the force is (dir.x × 20, 15, dir.z × 20) × force,
                            // pushing the target away from the car and upward. A target whose
                            // animator controller is named zombie_1 gets no push.
                            collision.gameObject.GetComponent<Rigidbody>().AddForce(new Vector3(dir_on_car.normalized.x * forwardSpeed * 4, forwardSpeed * 3, dir_on_car.normalized.z * forwardSpeed * 4) * force);
                        }

                        if (m_carData.Durable > 0)
                        {
                            m_carData.Durable -= (int)(forwardSpeed * 2);
                            m_carData.Durable = Mathf.Clamp(m_carData.Durable, 0, 100);
                        }

                        // At speed 5 the target's health changes by -100 and the car loses 10
                        // durability.
                        collision.gameObject.GetComponent<Health>().ChangeHealth((int)(-20 * forwardSpeed), 0);
                        collision.gameObject.GetComponent<Health>().RigidbodyOff();
                    }
                }
            }
        }


    }

    public void freezeRotationOff()
    {
        mRigidbody.freezeRotation = false;
    }

    bool protected_collision;

    float clock_collision = 3f;

    /// <summary>
    /// Clears protected_collision after clock_collision seconds, which limits crash damage to one
    /// hit per 3 s.
    /// </summary>
    IEnumerator ClockForCarCollision()
    {
        yield return new WaitForSeconds(clock_collision);

        protected_collision = false;

        yield return null;
    }

    /// <summary>
    /// pos_explosion is not used. The player is put out only if this car is driven. IsCarBlast is
    /// set after that, so later collisions and zombie attacks are ignored; the car then burns for
    /// 30 s and is destroyed unless CarRepair cancels it first and clears the flag.
    /// </summary>
    void CarBreak(Vector3 pos,Vector3 pos_explosion)
    {
        if (IsDrive)
        {
            EndDrive();
        }

        Instantiate(fx_Explosion, pos,Quaternion.identity);

        IsCarBlast = true;

        // The fire is parented to the car, so it moves with it and CarRepair's search of the car's
        // children can reach its ParticleSystem.
        GameObject carFire = Instantiate(Resources.Load("Prefabs/Vehiclc/CarFire") as GameObject, pos, transform.rotation);
        carFire.transform.parent = transform;
        carFire.transform.localEulerAngles = new Vector3(0, 90, 90);
        Invoke("CarExplosion", 30f);
    }

    /// <summary>
    /// Runs 30 s after CarBreak, or after a blasted car is loaded above a height of 11. It spawns a
    /// second explosion and destroys the car object.
    /// </summary>
    void CarExplosion()
    {
        Instantiate(fx_Explosion, transform.position, Quaternion.identity);

        Destroy(gameObject);
    }

    float time_oil_drive = 0f;
    float time_oil_actived = 0f;

    /// <summary>
    /// While the car moves at speed 5 or more, one unit of oil burns every 3 s, so a full tank of
    /// 100 lasts about 300 s. The timer keeps its value while paused.
    /// </summary>
    void CalculateOilMass_Drive()
    {

        if (carcontrol.Speed < 5f || m_carData.OilMass <= 0)
        {
            return;
        }
        time_oil_drive += Time.deltaTime;
        if (time_oil_drive > 3f)
        {

            m_carData.OilMass--;
            time_oil_drive = 0f;
        }

    }

    /// <summary>
    /// While an active car idles at speed 5 or less, one unit burns every 24 s, so 100 units last
    /// about 2400 s.
    /// </summary>
    void CalculateOilMass_Actived()
    {

        if (carcontrol.Speed > 5f || m_carData.OilMass <= 0)
        {
            return;
        }
        time_oil_actived += Time.deltaTime;
        if (time_oil_actived > 24f)
        {

            m_carData.OilMass--;
            time_oil_actived = 0f;
        }

    }

    void ActiveCar()
    {
        car_actived = true;
    }

    void UnActiveCar()
    {
        car_actived = false;
    }

    /// <summary>
    /// The player's sphere collider and CharacterController are turned off before the player is
    /// parented to setObj. The player then rides at setObj's origin without its own collision
    /// moving it. The rigidbody becomes dynamic so CarControl's input moves the car, and the start
    /// sound gives way to the looping engine clip after 2.8 s.
    /// </summary>
    public void StartDrive()
    {
        bottomBox.SetActive(false);
        wheelCollider.SetActive(true);
        IsDrive = true;
        m_characterGlobleInfo.isDrive = true;
        ActiveCar();
        UIGameDirector.mInstance.UIAction_Car();
        m_joystickManager.cur_moveActionType = MoveActionType.car;
        m_characterGlobleInfo.cur_carObj = gameObject;
        m_characterGlobleInfo.cur_carBase = this;
        m_player.GetComponentInChildren<SphereCollider>().enabled = false;
        m_player.GetComponent<CharacterController>().enabled = false;
        m_player.transform.SetParent(setObj.transform, false);
        m_player.transform.localPosition = Vector3.zero;
        m_player.transform.localRotation = Quaternion.identity;
        mRigidbody.isKinematic = false;
        UIGameDirector.mInstance.CarUI_On();
        audiosource.clip = Resources.Load("Sounds/car/Carstart") as AudioClip;
        audiosource.Play();
        Invoke("ChangeCarSound", 2.8f);
    }

    void ChangeCarSound()
    {
        audiosource.clip = Resources.Load("Sounds/car/Engine") as AudioClip;
        audiosource.Play();
    }

    /// <summary>
    /// Gas wins over reverse. With both gasPress and backcar true, y becomes 1, and with neither it
    /// is 0, so releasing the pedals coasts.
    /// </summary>
    public void UpdatedDrive(float dirction, bool brake, bool gasPress, bool backcar)
    {
        inputTemp.x = dirction;

        if (gasPress)
        {
            inputTemp.y = 1;
        }
        else if (backcar)
        {
            inputTemp.y = -1;
        }
        else
        {
            inputTemp.y = 0;
        }

        brakeTemp = brake;
    }

    public void EndDrive()
    {
        IsDrive = false;

        mRigidbody.isKinematic = true;

        m_characterGlobleInfo.isDrive = false;
        UnActiveCar();
        UIGameDirector.mInstance.UIAction_Normal();
        m_joystickManager.cur_moveActionType = MoveActionType.normal;

        m_characterGlobleInfo.cur_carObj = null;
        m_characterGlobleInfo.cur_carBase = null;

        // The player is placed 2.5 above the seat with only its yaw kept. It is parented to
        // player_pos with its world pose kept, then DetachChildren unparents everything under
        // player_pos, which leaves the player at the scene root.
        m_player.transform.position = setObj.transform.position + Vector3.up * 2.5f;
        m_player.transform.eulerAngles = new Vector3(0, m_player.transform.eulerAngles.y, 0);
        m_player.transform.SetParent(player_pos.transform, true);
        player_pos.transform.DetachChildren();
        m_player.GetComponentInChildren<SphereCollider>().enabled = true;
        m_player.GetComponent<CharacterController>().enabled = true;
        UIGameDirector.mInstance.CarUI_Off();
    }

    //for multiplayer
    public void ResetDataWithoutSteeringwheel(Vector2 input)
    {
        inputTemp = input;
    }

    /// <summary>
    /// Loads the catalog values for _id into m_carData. A missing key makes the dictionary lookup
    /// throw KeyNotFoundException.
    /// </summary>
    public void ActiveFromNewData(string _id)
    {
        Dictionary<string, ProtoData.TCar> dic_item = GameDataKit.GetCarDictionary();

        m_carData.ID = dic_item[_id].ID;
        m_carData.Name = dic_item[_id].Name;
        m_carData.Weight = dic_item[_id].Weight;
        m_carData.Durable = dic_item[_id].Durable;
        m_carData.OilMass = dic_item[_id].OilMass;
        m_carData.Intro = dic_item[_id].Intro;
    }

    public void ActiveFromSaveData(ProtoData.SpecialData _data, string _id)
    {
        Dictionary<string, ProtoData.TCar> dic_item = GameDataKit.GetCarDictionary();

        m_carData.ID = dic_item[_id].ID;
        m_carData.Name = dic_item[_id].Name;
        m_carData.Weight = dic_item[_id].Weight;
        m_carData.Intro = dic_item[_id].Intro;

        m_carData.Durable = _data.Dur;
        // Data is written by CarSaveDataControl as "driveFlag,oil,durability". Only the flag and
        // the oil are read here; durability comes from Dur.
        string[] dataStr = _data.Data.Split(',');
        m_carData.OilMass = int.Parse(dataStr[1]);

        if(dataStr[0]=="0")
        {
        }
        else
        {
            StartDrive();
        }

        // A car saved with no durability is marked blasted at once. Fire and the 30 s timer start
        // only when it sits above a height of 11.
        if (m_carData.Durable <= 0)  //BlastCar
        {
            IsCarBlast = true;

            if (transform.position.y > 11f)
            {
                GameObject carFire = Instantiate(Resources.Load("Prefabs/Vehiclc/CarFire") as GameObject, transform.position, transform.rotation);
                carFire.transform.parent = transform;
                carFire.transform.localEulerAngles = new Vector3(0, 90, 90);

                Invoke("CarExplosion", 30f);
            }
        }
    }

    public void ZombieAttackCar(int zombieHurt)
    {
        if (IsCarBlast)
        {
            return;
        }

        // Damage is a fifth of the hurt value, with a minimum of 1. A hurt of 4 gives (int)0.8 =
        // 0, so 1 is taken; a hurt of 25 takes 5. Durable is not clamped here and can drop below
        // zero.
        if ((int)(zombieHurt * 0.2f) == 0)
        {
            m_carData.Durable -= 1;
        }
        else
        {
            m_carData.Durable -= (int)(zombieHurt * 0.2f);
        }

        if (m_carData.Durable <= 0)
        {
            CarBreak(transform.position, transform.position);
        }
    }

    public void CarAddOil()
    {
        isTouched = false;

        m_carData.OilMass = 100;
    }

    /// <summary>
    /// Runs 4 s after a tap with the Jack item. It restores full durability and, if the car is
    /// burning, cancels the pending destruction and removes the fire. It then resets pitch and roll
    /// to 0 while keeping yaw, which sets a tipped car upright.
    /// </summary>
    public void CarRepair()
    {
        isTouched = false;

        m_carData.Durable = 100;
        IsCarBlast = false;

        if (IsInvoking("CarExplosion"))
        {
            CancelInvoke("CarExplosion");

            GameObject fire = gameObject.GetComponentInChildren<ParticleSystem>().gameObject;
        
            if (fire != null)
            {
                DestroyImmediate(fire);
            }
        }
        transform.localEulerAngles = new Vector3(0,transform.localEulerAngles.y,0);
    }

    /// <summary>
    /// Skipped while the player drives, or while PlayerInfo's useCount is odd.
    /// </summary>
    void OnTriggerStay(Collider other)
    {
        if (m_characterGlobleInfo.isDrive)
        {
            return;
        }
        if (PlayerInfo.mInstance.useCount % 2 == 1)
        {
            return;
        }
        if (other.gameObject.CompareTag("Player"))
        {
            // The offset is not normalized, so 0.2 is compared against distance times how far the
            // car lies ahead. A car 4 units straight ahead of a level camera scores 4, while one
            // beside or behind the camera scores 0 or less.
            if (Vector3.Dot(cam.transform.forward, (new Vector3(transform.position.x- cam.transform.position.x,0,transform.position.z-cam.transform.position.z)) ) > 0.2f)
            {
                if (UIGameDirector.mInstance.curUIModle == UIModle.main)
                {
                    // Checks run in order: low durability (20 or less), then empty tank, then
                    // tilt. eulerAngles lie in 0 to 360, so z = 300 counts as upright and z = 180
                    // counts as broken, which calls for the Jack repair.
                    if (m_carData.Durable <= 20)
                    {
                        mcarTriggerState = carTriggerState.broken;
                        carTriggerStateIcon = Resources.Load("InfoPicture/carBrokenIcon") as Texture2D;
                    }
                    else if (m_carData.OilMass <= 0)
                    {
                        mcarTriggerState = carTriggerState.oilless;
                        carTriggerStateIcon = Resources.Load("InfoPicture/carOillessIcon") as Texture2D;
                    }
                    else if (Mathf.Abs(transform.localEulerAngles.z) < 70 || Mathf.Abs(transform.localEulerAngles.z) > 290)
                    {
                        mcarTriggerState = carTriggerState.good;
                        carTriggerStateIcon = Resources.Load("InfoPicture/carGoodIcon") as Texture2D;
                    }
                    else
                    {
                        mcarTriggerState = carTriggerState.broken;
                        carTriggerStateIcon = Resources.Load("InfoPicture/carBrokenIcon") as Texture2D;
                    }
                }     
                else
                {
                    mcarTriggerState = carTriggerState.notrigger;
                }    
                

            }
            else
            {
                mcarTriggerState =carTriggerState.notrigger;
            }

        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            // The real wheels replace bottomBox while the player is near, and OnTriggerExit swaps
            // them back unless the player is driving.
            bottomBox.SetActive(false);
            wheelCollider.SetActive(true);
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (m_characterGlobleInfo.isDrive)
        {
            return;
        }
        if (other.gameObject.CompareTag("Player"))
        {
            mcarTriggerState = carTriggerState.notrigger;
            bottomBox.SetActive(true);
            wheelCollider.SetActive(false);
        }
    }

    void OnGUI()
    {
        if (mcarTriggerState == carTriggerState.notrigger)
        {
            return;
        }
        if (m_characterGlobleInfo.isDrive)
        {
            return;
        }
        if (UIRefreshDirector.mInstance.is_refresh)
        {
            return;
        }
        Vector3 pos = new Vector3(transform.position.x, transform.position.y + 0.5f, transform.position.z);
        Vector2 screenPos = cam.WorldToScreenPoint(pos);
        // WorldToScreenPoint measures y from the bottom of the screen and GUI measures it from the
        // top, hence the flip.
        screenPos = new Vector2(screenPos.x, Screen.height - screenPos.y);

        // The icon is a square with sides of 0.06 screen widths. It is centred on the point
        // horizontally and sits entirely above it.
        GUI.DrawTexture(new Rect(screenPos.x - Screen.width * 0.03f, screenPos.y - Screen.width * 0.06f, Screen.width * 0.06f, Screen.width * 0.06f), carTriggerStateIcon);


    }
}
