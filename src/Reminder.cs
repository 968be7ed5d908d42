/*
 * Runs two timers on the character. Every 20 s VitalSignsMSG reads the status values in
 * CharacterGlobleInfo, plays a breath clip when hp is low and shows localized tips when hunger,
 * thirst, immunity or manual is low. Every 3 s HPLowPicture toggles the red overlay from the basic
 * hp value in AttributesManager. CancelReminder stops both.
 */
using UnityEngine;

/// <summary>
/// 用于角色的生命提示--挂载在角色身上
/// </summary>
public class Reminder : MonoBehaviour
{

    string hp, hunger, thirst, immunity, manual, bag;   //播报内容

    private CharacterGlobleInfo characterGlobleInfo;    //全局属性
    private int mathN = 0;                              //音频数组素数

    // Use this for initialization
    void Start () {

        characterGlobleInfo = GetComponent<CharacterGlobleInfo>();


        // First call comes after 20 s and then every 20 s. The method is found by its name string,
        // so renaming VitalSignsMSG stops the timer silently.
        InvokeRepeating("VitalSignsMSG", 20, 20);      //每20秒播报一次

        InvokeRepeating("HPLowPicture", 3, 3);      //每3s检测一次血量
    }
	
	// Update is called once per frame
	void Update () {
   
	}


    /// <summary>
    /// 取消播报的定时器
    /// </summary>
    public void CancelReminder()
    {
        // With no arguments CancelInvoke stops every pending Invoke on this component, both timers
        // included.
        CancelInvoke();
    }

    /// <summary>
    /// 角色生命体征提示
    /// </summary>
    void VitalSignsMSG()
    {
        // A non-null message gets a trailing newline, and a null one stays null.
        // Each message method runs once: they play the breath clip or show a tip as they go.
        hp = HPMSG(); if (hp != null) { hp += "\n"; }

        // The low-status tip is shown inside HungerMSG as a side effect, not through the returned
        // string.
        hunger = HungerMSG(); if (hunger != null) { hunger += "\n"; }

        thirst = ThirstMSG(); if (thirst != null) { thirst += "\n"; }

        immunity = ImmunityMSG(); if (immunity != null) { immunity += "\n"; }

        manual = ManualMSG(); if (manual != null) { manual += "\n"; }

        // BagFullMSG is called again for the value, so IsBagFull runs twice when the first result
        // is non-null.
        if (BagFullMSG() != null) { bag = BagFullMSG()+"\n"; } else bag = BagFullMSG();
    }

    /// <summary>
    /// 健康值较低
    /// </summary>

    string HPMSG()
    {
        // Only high sets null, so low and mid return an empty string that VitalSignsMSG turns into
        // a lone newline.
        string msg = string.Empty;

        if (characterGlobleInfo.hp_status == PlayerAttributeStatus.high)
        {
            msg = null;    
        }

        if(characterGlobleInfo.hp_status == PlayerAttributeStatus.low)
        {
            AudioSource.PlayClipAtPoint((AudioClip)Resources.Load("Sounds/action/breath", typeof(AudioClip)), transform.position);
        }

        if (characterGlobleInfo.hp_status == PlayerAttributeStatus.mid)
        {
        }

        return msg;             
    }

    /// <summary>
    /// 饥饿值少
    /// </summary>
    string HungerMSG()
    {
        string msg = string.Empty;

        if (characterGlobleInfo.hunger_status == PlayerAttributeStatus.high)
        {
        }

        if (characterGlobleInfo.hunger_status == PlayerAttributeStatus.low)
        {
            // The tip text is fetched from LanguageSeting by its numeric id.
            UIGameDirector.mInstance.ActiveTipInGame(LanguageSeting.GetString(20108));
        }

        if (characterGlobleInfo.hunger_status == PlayerAttributeStatus.mid)
        {
        }

        return msg;
    }

    /// <summary>
    /// 口渴值少
    /// </summary>
    string ThirstMSG()
    {
        string msg = string.Empty;

        if (characterGlobleInfo.thirst_status == PlayerAttributeStatus.high)
        {
        }

        if (characterGlobleInfo.thirst_status == PlayerAttributeStatus.low)
        {
            UIGameDirector.mInstance.ActiveTipInGame(LanguageSeting.GetString(20109));
        }

        if (characterGlobleInfo.thirst_status == PlayerAttributeStatus.mid)
        {
        }

        return msg;
    }

    /// <summary>
    /// 免疫值少
    /// </summary>
    string ImmunityMSG()
    {
        string msg = string.Empty;

        if (characterGlobleInfo.immunity_status == PlayerAttributeStatus.high)
        {
        }

        if (characterGlobleInfo.immunity_status == PlayerAttributeStatus.low)
        {
            UIGameDirector.mInstance.ActiveTipInGame(LanguageSeting.GetString(20110));
        }

        if (characterGlobleInfo.immunity_status == PlayerAttributeStatus.mid)
        {
        }

        return msg;
    }

    /// <summary>
    /// 精力值少
    /// </summary>
    string ManualMSG()
    {
        string msg = string.Empty;

        // Here high and mid both give null, while low keeps the empty string.
        if (characterGlobleInfo.manual_status == PlayerAttributeStatus.high)
        {
            msg = null;
        }

        if (characterGlobleInfo.manual_status == PlayerAttributeStatus.low)
        {
            UIGameDirector.mInstance.ActiveTipInGame(LanguageSeting.GetString(20111));
        }

        if (characterGlobleInfo.manual_status == PlayerAttributeStatus.mid)
        {
            msg = null;
        }

        return msg;
    }

    /// <summary>
    /// 背包已满
    /// </summary>
    string BagFullMSG()
    {
        string msg = string.Empty;

        // Both branches return null, so the result does not depend on the bag state, although
        // IsBagFull is still called.
        if (UIBagDirector.mInstance.IsBagFull())
        { msg = null;
            return null; }
        else
        { msg = null; return null; }

    }

    /// <summary>
    /// hp低，显示红色屏
    /// </summary>
    void HPLowPicture()
    {
        // This uses its own cut-off on the AttributesManager value, separate from the status
        // thresholds: hp 20 shows the overlay, 21 hides it.
        if (AttributesManager.mInstance.GetBasicRoleAttributes().hp <= 20)
        {
            // Checking activeSelf first avoids calling SetActive on every tick.
            if (!UIGameDirector.mInstance.hplowPicture.activeSelf)
            {
                UIGameDirector.mInstance.hplowPicture.SetActive(true);
            }
        }
        else
        {
            if (UIGameDirector.mInstance.hplowPicture.activeSelf)
            {
                UIGameDirector.mInstance.hplowPicture.SetActive(false);
            }
        }
    }

}
