/*
 * Runs one NPC's survival loop against the scene clock. Start reads whether the game is new, grabs
 * the NPCBag and handbook table, and starts InitData, which a frame later fills m_data from the
 * handbook plus either fresh maxima or the saved record. Update drops hunger and thirst once per
 * in-game hour, and drops health only when one of them is empty. Stats at or below their check
 * lines ask the bag for supplies, and zero health ends in NPCDie. The static save event copies
 * m_data and the bag into GameSaveDirector.save_NPCDic, and NPCCollider drives the enter and exit
 * calls that show and hide the NPC panel.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using ProtoData;

public class NPCBase : MonoBehaviour {

    public string ID;

    public string name = "Npc_bobo";

    //NPC handbook origin
    private Dictionary<string, ProtoData.NPCHandbookOrigin> NPCHandbookOriginDic = new Dictionary<string, NPCHandbookOrigin>();

    /// <summary>
    /// Read once in Start; InitData uses it to choose between fresh maxima and the saved record.
    /// </summary>
    private bool is_new;
    public bool is_PlayerIn;
    private GameObject m_player;

    public Transform nameFollow;

    public int health_max = 100;
    public int hunger_max = 100;
    public int thirst_max = 100;

    public NPC m_data = new NPC();

    public int health_reduce_prehour = 10;
    public int hunger_reduce_prehour = 10;
    public int thirst_reduce_prehour = 10;

    public int health_check_line = 30;
    public int hunger_check_line = 30;
    public int thirst_check_line = 30;

    public NPCBag m_bag;

    private float curhour;
    /// <summary>
    /// Armed when the clock enters the first tenth of an hour and cleared after that hour's decay
    /// runs, so decay fires once per hour.
    /// </summary>
    public bool is_reduce;
    /// <summary>
    /// Set only after InitData has written the real stats; the death check in Update waits for it.
    /// </summary>
    public bool is_initDatFinish;

    void Start()
    {
        is_new = GameDataKit.CheckIfNewGame();
        m_bag = GetComponent<NPCBag>();
        NPCHandbookOriginDic = GameDataKit.GetNPCHandbookOriginDictionary();

        StartCoroutine(InitData());

        GameSaveDirector.SaveDataPost_npc += SaveNPCData;

        curhour = SceneWeatherControl.mInstance.Current_Time;
        // Starting in the last tenth of an hour arms the tick at once, so that hour's decay still
        // fires; otherwise the first tick waits for the next hour to begin.
        if (curhour - (int)curhour > 0.9f)
        {
            is_reduce = true;
        }
    }

    void SaveNPCData()
    {
        m_data.BagData = m_bag.npcBagData;

        // Dictionary.Add throws on a key already present, so two live NPCs sharing an ID, or a
        // dictionary not emptied between save passes, would fail here.
        GameSaveDirector.save_NPCDic.Add(ID, m_data);
    }

    /// <summary>
    /// A dead NPC is removed too: the event is static, so a handler left on it would save the old
    /// scene's NPC beside the next one under the same ID.
    /// </summary>
    void OnDestroy()
    {
        GameSaveDirector.SaveDataPost_npc -= SaveNPCData;
    }

    IEnumerator InitData()
    {
        // The body runs on the next frame, so Update can run before the loaded values are in
        // place.
        yield return null;
        if (GlobalSetting.language == LanguageType.English)
        {
            // The indexer throws KeyNotFoundException if ID has no handbook entry.
            m_data.Name = NPCHandbookOriginDic[ID].Name;
            m_data.Intro = NPCHandbookOriginDic[ID].Intro;
        }
        else
        {
            m_data.Name = NPCHandbookOriginDic[ID].NameChinese;
            m_data.Intro = NPCHandbookOriginDic[ID].Intro;
        }

        // A new game starts at the configured maxima and fills the bag from its own defaults.
        if (is_new)
        {
            m_data.Npcid = ID;
            m_data.Health = health_max;
            m_data.Hunger = hunger_max;
            m_data.Thirst = thirst_max;
            m_data.Die = false;

            m_bag.InitData_new();

            m_data.BagData = m_bag.npcBagData;
        }
        else
        {
            m_data.Npcid = ID;
            // A continued game needs a saved record under this ID, or the indexer throws.
            m_data.Health = GameSaveDirector.save_NPCDic[ID].Health;
            m_data.Hunger = GameSaveDirector.save_NPCDic[ID].Hunger;
            m_data.Thirst = GameSaveDirector.save_NPCDic[ID].Thirst;
            m_data.Die = GameSaveDirector.save_NPCDic[ID].Die;

            m_bag.InitData_old();
        }

        is_initDatFinish = true;

        // An NPC saved as dead is hidden as soon as its data is loaded.
        if (m_data.Die)
        {
            NPCDie();
        }
    }

    //进入交互范围内调用
    public void OnTrigger_Enter(Collider other)
    {
        is_PlayerIn = true;
        m_player = other.gameObject;

        // The panel receives this instance, which is what curNPC is compared against later.
        UINPCDirector.mInstance.ShowNPCUI(this);
    }

    //脱离交互范围内调用
    public void OnTrigger_Exit(Collider other)
    {
        is_PlayerIn = false;
        m_player = null;

        UINPCDirector.mInstance.UnShowNPCUI();
    }

    void Update()
    {
        if (m_data == null)
        {
            return;
        }

        if (m_data.Die)
        {
            return;
        }

        curhour = SceneWeatherControl.mInstance.Current_Time;
        // The is_initDatFinish guard stops the death check from running on stats that have not
        // been loaded yet.
        if (m_data.Health <= 0 && is_initDatFinish)
        {
            NPCDie();
            return;
        }

        // Example: the clock reads 8.05, a fraction of 0.05, which arms the tick; at 8.93 the next
        // test fires once and disarms it until about 9.0.
        if (curhour - (int)curhour < 0.1f && is_reduce == false)
        {
            is_reduce = true;
        }

        if (curhour - (int)curhour > 0.9f && is_reduce == true)
        {
            Invoker_hungerReduce();
            Invoker_ThirstReduce();

            // Health drops only while hunger or thirst is at zero, and it runs after both have
            // been reduced for this hour.
            if (m_data.Hunger <= 0 || m_data.Thirst <= 0)
            {
                Invoker_healthReduce();
            }

            CheckHealth();
            CheckHunger();
            CheckThirst();

            is_reduce = false;

            // Re-sends this NPC to the panel if it is the one on display, so the new numbers show.
            if (UINPCDirector.mInstance.curNPC == this)
            {
                UINPCDirector.mInstance.ShowNPCUI(this);
            }
        }

    }

    #region NPC Status Check
    void CheckHealth()
    {
        // At or below the line, the bag is asked for a supply; e.g. hunger 30 with a line of 30
        // triggers SupplyFood_Hunger.
        if (m_data.Health > health_check_line)
        {
            return;
        }

        m_bag.SupplyDrug_Health();
    }

    void CheckHunger()
    {
        if (m_data.Hunger > hunger_check_line)
        {
            return;
        }

        m_bag.SupplyFood_Hunger();
    }

    void CheckThirst()
    {
        if (m_data.Thirst > thirst_check_line)
        {
            return;
        }

        m_bag.SupplyFood_Thirst();
    }
    #endregion

    #region NPC Status Reduce
    void Invoker_healthReduce()
    {
        // Not clamped; a negative value is caught by the Health <= 0 check on the next Update.
        m_data.Health -= health_reduce_prehour;
    }

    void Invoker_hungerReduce()
    {
        // Clamps at zero; e.g. hunger 7 with a rate of 10 becomes 0 rather than -3.
        if (m_data.Hunger >= hunger_reduce_prehour)
        {
            m_data.Hunger -= hunger_reduce_prehour;
        }
        else if (m_data.Hunger < hunger_reduce_prehour)
        {
            m_data.Hunger = 0;
        }
    }

    void Invoker_ThirstReduce()
    {
        if (m_data.Thirst >= thirst_reduce_prehour)
        {
            m_data.Thirst -= thirst_reduce_prehour;
        }
        else if (m_data.Thirst < thirst_reduce_prehour)
        {
            m_data.Thirst = 0;
        }
    }
    #endregion

    #region NPC Status Add
    public void HealthAdd(int n)
    {
        // No cap at health_max is applied here, and the same holds for the other two adders.
        m_data.Health += n;
    }

    public void HungerAdd(int n)
    {
        m_data.Hunger += n;
    }

    public void ThirstAdd(int n)
    {
        m_data.Thirst += n;
    }
    #endregion

    #region NPC Die
    void NPCDie()
    {
        m_data.Die = true;
        Debug.Log(" npc dead");

        // Deactivates every direct child but leaves this object active; Update keeps running and
        // returns early because Die is set.
        List<GameObject> childs = new List<GameObject>();
        for(int i = 0; i < gameObject.transform.childCount; i++)
        {
            childs.Add(gameObject.transform.GetChild(i).gameObject);
        }

        foreach (GameObject g in childs)
        {
            g.SetActive(false);
        }

        // Clears the interaction state so the NPC no longer counts as near the player.
        is_PlayerIn = false;
        m_player = null;

        // The panel is hidden only if it is showing this NPC.
        if (UINPCDirector.mInstance.curNPC == this)
        {
            UINPCDirector.mInstance.UnShowNPCUI();
        }
    }
    #endregion
}
