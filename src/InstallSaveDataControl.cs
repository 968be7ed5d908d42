/*
 * Keeps the save record of a placed item in a SpecialData and stores it in
 * GameSaveDirector.save_SpecialDic. New placements get a fresh id through Init_New; loaded ones
 * read their record back through Init_Old, which also restores the transform and passes Data to a
 * campfire or generator. Each time SaveDataPost_install is raised, the current transform is copied
 * into the record and the record is added to the dictionary. CampfireLogic and GeneratorLogic
 * write m_specialData.Data directly.
 */
using System;
using ProtoData;
using UnityEngine;

public class InstallSaveDataControl : MonoBehaviour
{
    private void Start()
    {
        // The subscription lasts until OnDestroy removes it.
        GameSaveDirector.SaveDataPost_install += this.SaveInstallItemData;
    }

    /// <summary>
    /// Dictionary.Add throws if the key is already present, so save_SpecialDic must not yet hold
    /// this SpecialID when the save event runs. Dur is always written as 999 and Isbreak as false.
    /// </summary>
    private void SaveInstallItemData()
    {
        this.m_specialData.Pos.X = base.transform.position.x;
        this.m_specialData.Pos.Y = base.transform.position.y;
        this.m_specialData.Pos.Z = base.transform.position.z;
        this.m_specialData.Rot.X = base.transform.eulerAngles.x;
        this.m_specialData.Rot.Y = base.transform.eulerAngles.y;
        this.m_specialData.Rot.Z = base.transform.eulerAngles.z;
        this.m_specialData.Dur = 999;
        this.m_specialData.Isbreak = false;
        GameSaveDirector.save_SpecialDic.Add(this.m_specialData.SpecialID, this.m_specialData);
    }

    /// <summary>
    /// Campfire and Generator start with Data "0" (unlit, off); Locker keeps the default Data of a
    /// new SpecialData; any other name gets an empty string.
    /// </summary>
    public void Init_New(string _id, Vector3 position, Vector3 rot, string _name)
    {
        this.id = _id;
        this.name = _name;
        this.ui_active = true;
        this.GetspecialID();
        this.m_specialData.Pos = new pVector3 { X = position.x, Y = position.y, Z = position.z };
        this.m_specialData.Rot = new pVector3 { X = rot.x, Y = rot.y, Z = rot.z };
        switch (_name)
        {
            case "Locker":
                break;
            case "Campfire":
                this.m_specialData.Data = "0";
                break;
            case "Generator":
                this.m_specialData.Data = "0";
                break;
            default:
                this.m_specialData.Data = string.Empty;
                break;
        }
    }

    /// <summary>
    /// The _specialID key must already exist in save_SpecialDic, or the indexer throws. The object
    /// is moved to the saved position and rotation before the logic components read Data.
    /// </summary>
    public void Init_Old(int _id, string _specialID, string _data, string _name)
    {
        this.id = _id.ToString();
        this.ui_active = true;
        this.name = _name;
        this.m_specialData.SpecialID = _specialID;
        this.m_specialData.Data = _data;
        this.m_specialData.Pos = GameSaveDirector.save_SpecialDic[_specialID].Pos;
        this.m_specialData.Rot = GameSaveDirector.save_SpecialDic[_specialID].Rot;
        this.m_specialData.Dur = GameSaveDirector.save_SpecialDic[_specialID].Dur;
        this.m_specialData.Isbreak = false;
        base.transform.position = new Vector3(this.m_specialData.Pos.X, this.m_specialData.Pos.Y, this.m_specialData.Pos.Z);
        base.transform.eulerAngles = new Vector3(this.m_specialData.Rot.X, this.m_specialData.Rot.Y, this.m_specialData.Rot.Z);
        switch (_name)
        {
            case "Campfire":
                base.GetComponent<CampfireLogic>().ActiveFromSaveData(this.m_specialData.Data);
                break;
            case "Generator":
                base.GetComponent<GeneratorLogic>().ActiveFromSaveData(this.m_specialData.Data);
                break;
        }
    }

    /// <summary>
    /// Builds "&lt;id&gt;_" plus a four-digit, zero-padded number and rerolls while save_SpecialDic
    /// already holds that key. Random.Range with ints excludes the maximum, so the number runs from
    /// 0 to 9998. For example, id "12" and roll 47 give one digit count of 2, two padding zeros and
    /// "12_0047".
    /// </summary>
    private void GetspecialID()
    {
        string prefix = this.id + "_";
        string suffix = string.Empty;
        int roll;
        for (; ; )
        {
            roll = UnityEngine.Random.Range(0, 9999);
            int rest = roll;
            int digits = 1;
            // Counts the digits of roll, with 0 counting as one digit.
            while ((rest /= 10) != 0)
            {
                digits++;
            }
            for (int i = 0; i < 4 - digits; i++)
            {
                suffix += "0";
            }
            suffix += roll.ToString();
            if (!GameSaveDirector.save_SpecialDic.ContainsKey(prefix + suffix))
            {
                break;
            }
            suffix = string.Empty;
        }
        this.m_specialData.SpecialID = prefix + suffix;
    }

    /// <summary>
    /// Unsubscribing keeps the static save event from calling into a destroyed component.
    /// </summary>
    private void OnDestroy()
    {
        GameSaveDirector.SaveDataPost_install -= this.SaveInstallItemData;
    }

    public bool isInstall;

    public string id;

    public string name;

    public bool ui_active;

    /// <summary>
    /// Shared with the campfire and generator logic, which overwrite Data as their state changes.
    /// </summary>
    public SpecialData m_specialData = new SpecialData();
}
