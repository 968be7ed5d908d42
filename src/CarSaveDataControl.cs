/*
 * Keeps a car's save record in step with its state. On each GameSaveDirector car-save event,
 * SaveCarItemData writes position, rotation, durability and a "driveFlag,oil,durability" string
 * into m_specialData. It then adds the record to the shared save dictionary under its SpecialID.
 * Init_new gives a newly spawned car an ID and catalog data, while Init_Old restores pose and
 * record from the save dictionary and passes them to CarBaseLogic.ActiveFromSaveData. The save
 * handler is subscribed in Start and removed in OnDestroy.
 */
using UnityEngine;

public class CarSaveDataControl : MonoBehaviour
{
    public string id;
    public ProtoData.SpecialData m_specialData = new ProtoData.SpecialData();

    CarBaseLogic m_car;

    void Awake()
    {
        m_car = GetComponent<CarBaseLogic>();
        m_specialData.Pos = new ProtoData.pVector3();
        m_specialData.Rot = new ProtoData.pVector3();
    }

    void Start()
    {
        GameSaveDirector.SaveDataPost_Car += SaveCarItemData;
    }

    void SaveCarItemData()
    {
        // A car with no special ID yet gets one from CarBaseLogic's id before its record is
        // stored.
        if (m_specialData.SpecialID == string.Empty)
        {
            id = GetComponent<CarBaseLogic>().id;
            GetSpecialID();
        }
        m_specialData.Pos.X = transform.position.x;
        m_specialData.Pos.Y = transform.position.y;
        m_specialData.Pos.Z = transform.position.z;
        m_specialData.Rot.X = transform.eulerAngles.x;
        m_specialData.Rot.Y = transform.eulerAngles.y;
        m_specialData.Rot.Z = transform.eulerAngles.z;
        m_specialData.Dur = m_car.m_carData.Durable;
        if (m_car.m_carData.Durable <= 0)
        {
            m_specialData.Isbreak = true;

        }
        else
        {
            m_specialData.Isbreak = false;
        }

        if (m_car.IsDrive)
        {
            m_specialData.Data = "1," + m_car.m_carData.OilMass.ToString() + "," + m_car.m_carData.Durable.ToString();
        }
        else
        {
            m_specialData.Data = "0," + m_car.m_carData.OilMass.ToString() + "," + m_car.m_carData.Durable.ToString();
        }
        // Dictionary.Add throws on a key already present, so each SpecialID can be added once per
        // save pass.
        GameSaveDirector.save_SpecialDic.Add(m_specialData.SpecialID, m_specialData);
    }
    public void Init_new(int _id, out ProtoData.SpecialData _data)
    {
        id = _id.ToString();
        GetSpecialID();
        m_specialData.Pos.X = transform.position.x;
        m_specialData.Pos.Y = transform.position.y;
        m_specialData.Pos.Z = transform.position.z;
        m_specialData.Rot.X = transform.eulerAngles.x;
        m_specialData.Rot.Y = transform.eulerAngles.y;
        m_specialData.Rot.Z = transform.eulerAngles.z;
        m_specialData.Dur = m_car.m_carData.Durable;

        _data = m_specialData;

        GetComponent<CarBaseLogic>().ActiveFromNewData(id);
    }

    public void Init_Old(int _id, string _specialId, string _data)
    {
        id = _id.ToString();
        m_specialData.SpecialID = _specialId;
        m_specialData.Data = _data;
        m_specialData.Pos = GameSaveDirector.save_SpecialDic[_specialId].Pos;
        m_specialData.Rot = GameSaveDirector.save_SpecialDic[_specialId].Rot;
        m_specialData.Dur = GameSaveDirector.save_SpecialDic[_specialId].Dur;
        m_specialData.Isbreak = GameSaveDirector.save_SpecialDic[_specialId].Isbreak;
        transform.position = new Vector3(m_specialData.Pos.X, m_specialData.Pos.Y, m_specialData.Pos.Z);
        transform.eulerAngles = new Vector3(m_specialData.Rot.X, m_specialData.Rot.Y, m_specialData.Rot.Z); ;
        GetComponent<CarBaseLogic>().ActiveFromSaveData(m_specialData, id);
    }

    /// <summary>
    /// Builds "id_" plus a random four-digit suffix, padded with zeros, and retries while the save
    /// dictionary already holds that key. For example, rand 42 has 2 digits and gives "0042".
    /// Random.Range excludes its upper bound, so suffixes run from 0000 to 9998.
    /// </summary>
    public void GetSpecialID()
    {
        string preSet = id + "_";
        string surfix = string.Empty;
        while (true)
        {
            int rand = Random.Range(0, 9999);
            int rest = rand;
            int digits = 1;
            while ((rest = rest / 10) != 0)
            {
                digits++;
            }
            for (int i = 0; i < 4 - digits; i++)
            {
                surfix += "0";
            }
            surfix += rand.ToString();

            if (GameSaveDirector.save_SpecialDic.ContainsKey(preSet + surfix))
            {
                surfix = string.Empty;
                continue;
            }
            else
            {
                break;
            }
        }
        m_specialData.SpecialID = preSet + surfix;
    }

    void OnDestroy()
    {
        GameSaveDirector.SaveDataPost_Car -= SaveCarItemData;
    }
}
