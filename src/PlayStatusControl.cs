using UnityEngine;

/// <summary>
/// 角色身体状态控制器
/// 包含:
/// 角色受到生命转变音效
/// 角色属性结果转变
/// </summary>
public class PlayStatusControl : MonoBehaviour
{

    /// <summary>
    /// Both components are read from this same GameObject in Start. Update uses them every frame,
    /// so they must be present.
    /// </summary>
    private PlayerInfo m_playInfo;                  //获取挂载的 PlayerInfo
    private CharacterGlobleInfo m_characterGlobleInfo;  //获取角色状态信息
    /// <summary>
    /// Delegate type shared by the HP band events. A delegate field with no handlers added is null.
    /// </summary>
    private  delegate void PlayerStatusDelteGate(); //角色的状态相关的委托函数声明
    private PlayerStatusDelteGate HP_lowEvent;      //声明 HP_低 事件
    private PlayerStatusDelteGate HP_midEvent;      //声明 HP_中 事件
    private PlayerStatusDelteGate HP_highEvent;     //声明 HP_高 事件

    public AudioClip audioClip_hplow;

    /// <summary>
    /// Each threshold array needs at least two entries: index 0 is the low bound and index 1 is the
    /// high bound, and index 0 should not exceed index 1.
    /// </summary>
    public int[] HPThresholdArrays = new int[] { 10, 60 };          //角色健康阈值
    public int[] HungerThresholdArrays = new int[] { 10, 60 };      //角色饥饿阈值
    public int[] ThirstThresholdArrays = new int[] { 10, 60 };      //角色口渴阈值
    public int[] ImmunityThresholdArrays = new int[] { 10, 60 };    //角色免疫阈值
    public int[] ManualThresholdArrays = new int[] { 10, 60 };      //角色能量阈值

    // Use this for initialization
    void Start () {
        m_playInfo = GetComponent<PlayerInfo>();
        m_characterGlobleInfo = GetComponent<CharacterGlobleInfo>();
    }
	
	// Update is called once per frame
	void Update ()
    {
        // The bands are recomputed every frame from the raw values, so they follow any change
        // within one frame.
        CalculatePlayerAttributeStatus();       //更新角色状态

    }

    /// <summary>
    /// 计算角色各个属性的状态，根据状态调整角色全局信息
    /// </summary>
    void CalculatePlayerAttributeStatus()
    {
        // A value below index 0 is low, above index 1 is high, and from index 0 up to index 1 is
        // mid. With {10, 60}: 5 is low, 10, 30 and 60 are mid, 70 is high. Every attribute below
        // follows the same rule.
        if (m_playInfo.hp < HPThresholdArrays[0])
        {
            m_characterGlobleInfo.hp_status = PlayerAttributeStatus.low;            //角色健康状态较低
        }
        else if(m_playInfo.hp > HPThresholdArrays[1])
        {
            m_characterGlobleInfo.hp_status = PlayerAttributeStatus.high;           //角色健康状态较高
        }
        else if(m_playInfo.hp >= HPThresholdArrays[0])
        {
            m_characterGlobleInfo.hp_status = PlayerAttributeStatus.mid;            //角色健康状态中等
        }

        if (m_playInfo.hunger < HungerThresholdArrays[0])
        {
            m_characterGlobleInfo.hunger_status = PlayerAttributeStatus.low;            //角色饥饿状态较饱足
        }
        else if (m_playInfo.hunger > HungerThresholdArrays[1])
        {
            m_characterGlobleInfo.hunger_status = PlayerAttributeStatus.high;           //角色饥饿状态较饥饿
        }
        else if (m_playInfo.hunger >= HungerThresholdArrays[0])
        {
            m_characterGlobleInfo.hunger_status = PlayerAttributeStatus.mid;           //角色饥饿状态适中
        }

        if (m_playInfo.water < ThirstThresholdArrays[0])
        {
            m_characterGlobleInfo.thirst_status = PlayerAttributeStatus.low;            //角色口渴状态较充足
        }
        else if (m_playInfo.water > ThirstThresholdArrays[1])
        {
            m_characterGlobleInfo.thirst_status = PlayerAttributeStatus.high;           //角色口渴状态较口渴
        }
        else if (m_playInfo.water >= ThirstThresholdArrays[0])
        {
            m_characterGlobleInfo.thirst_status = PlayerAttributeStatus.mid;           //角色口渴状态适中
        }

        // The infected value is banded against the immunity thresholds and written to
        // immunity_status.
        if (m_playInfo.infected < ImmunityThresholdArrays[0])
        {
            m_characterGlobleInfo.immunity_status = PlayerAttributeStatus.low;            //角色免疫力状态较充足
        }
        else if (m_playInfo.infected > ImmunityThresholdArrays[1])
        {
            m_characterGlobleInfo.immunity_status = PlayerAttributeStatus.high;           //角色免疫力状态较低
        }
        else if (m_playInfo.infected >= ImmunityThresholdArrays[0])
        {
            m_characterGlobleInfo.immunity_status = PlayerAttributeStatus.mid;           //角色免疫力状态适中
        }

        if (m_playInfo.manual < ManualThresholdArrays[0])
        {
            m_characterGlobleInfo.manual_status = PlayerAttributeStatus.low;            //角色能量状态较好
        }
        else if (m_playInfo.manual > ManualThresholdArrays[1])
        {
            m_characterGlobleInfo.manual_status = PlayerAttributeStatus.high;           //角色能量状态较疲惫
        }
        else if (m_playInfo.manual >= ManualThresholdArrays[0])
        {
            m_characterGlobleInfo.manual_status = PlayerAttributeStatus.mid;           //角色能量状态适中
        }

    }

    /// <summary>
    /// 属性状态相关的事件
    /// </summary>
    void InitAllEvent()
    {
        // Only the HP group adds handlers here.
        Init_HPEvent();
        Init_HungerEvent();
        Init_ThirstEvent();
        Init_ImmunityEvent();
        Init_ManualEvent();
    }

    //事件初始化
    #region
    void Init_HPEvent()
    {
        // Adding with += appends, so running this twice makes each handler run twice per firing.
        HP_lowEvent += AudioHP_low;         //HP_低 事件添加触发函数
        HP_midEvent += AudioHP_mid;         //HP_中 事件添加触发函数
        HP_highEvent += AudioHP_high;       //HP_高 事件添加触发函数
    }
    void Init_HungerEvent()
    {

    }
    void Init_ThirstEvent()
    {

    }
    void Init_ImmunityEvent()
    {

    }
    void Init_ManualEvent()
    {
        
    }
    #endregion

    /// <summary>
    /// Fires the delegate for the current HP band. It reads hp_status, so it reflects the last
    /// CalculatePlayerAttributeStatus run.
    /// </summary>
    void PlayerStatusRelativeEventMethod()
    {
        switch (m_characterGlobleInfo.hp_status)
        {
            case PlayerAttributeStatus.low:
                // Invoking a delegate with no handlers would throw a NullReferenceException, hence
                // the null checks.
                if (HP_lowEvent != null)
                {
                    HP_lowEvent();              //HP_低 事件触发
                }
                break;
            case PlayerAttributeStatus.mid:
                if (HP_midEvent != null)
                {
                    HP_midEvent();              //HP_中 事件触发
                }
                break;
            case PlayerAttributeStatus.high:
                if (HP_highEvent != null)
                {
                    HP_highEvent();             //HP_高 事件触发
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// 角色状态相关事件函数—角色HP状态较低
    /// </summary>
    void AudioHP_low()
    {

    }

    /// <summary>
    /// 角色状态相关事件函数—角色HP状态中等
    /// </summary>
    void AudioHP_mid()
    {

    }

    /// <summary>
    /// 角色状态相关事件函数—角色HP状态较高
    /// </summary>
    void AudioHP_high()
    {

    }
}
