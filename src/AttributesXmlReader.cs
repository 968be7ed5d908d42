/*
 * Builds the equipment table from an XML text asset and hands it to the attributes manager. Start
 * parses the asset, turns each table entry's six values into a RoleEquipment keyed by its id, and
 * replaces AttributesManager.mInstance.equipmentDic with the result, so the manager's Awake must
 * have run first.
 */
using System.Collections.Generic;


using Survivor;

using UnityEngine;


public class AttributesXmlReader :MonoBehaviour

{

    public UnityEngine.TextAsset xmlDataWeaponAndArmor;

    //表格中数据读取结构

    private struct EquipData

    {

        public int id;

        public RoleEquipmentType EquipmentType;

        public BasicRoleAttributesType BasicType;

        public SpecialRoleAttributesType SpecialType;

        public int BasicValue;

        public int SpecialValue;

    }
    void Awake()

    {

    }
    // Use this for initialization

    void Start()

    {

        // Replaces the whole dictionary, so any entries added to it earlier are dropped.
        AttributesManager.mInstance.equipmentDic = ReadEquipmentData();

    }



    // Update is called once per frame

    void Update()

    {



    }



    ////读取xml文件数据

    public Dictionary<int, RoleEquipment> ReadEquipmentData()

    {

        Dictionary<int, RoleEquipment> dic = new Dictionary<int, RoleEquipment>();

        XMLParser parser = new XMLParser();

        XMLNode xNode = parser.Parse(xmlDataWeaponAndArmor.text);

        XMLNodeList xNodeList = xNode.GetNodeList("ROOT>0>table");



        for (int i = 0; i < xNodeList.Count; i++)

        {

            // Entries are addressed by index i, from 0 to xNodeList.Count - 1, and each of the six
            // values is read as a string.
            string id = xNode.GetValue("ROOT>0>table>" + i + ">@id");

            string equipmentType = xNode.GetValue("ROOT>0>table>" + i + ">@EquipmentType");

            string basicType = xNode.GetValue("ROOT>0>table>" + i + ">@BasicType");

            string specialType = xNode.GetValue("ROOT>0>table>" + i + ">@SpecialType");

            string basicValue = xNode.GetValue("ROOT>0>table>" + i + ">@BasicValue");

            string specialValue = xNode.GetValue("ROOT>0>table>" + i + ">@SpecialValue");



            EquipData tempData = new EquipData();

            // int.Parse throws on a missing or non-numeric value, and the enum casts accept any
            // integer without checking that it names a member.
            tempData.id = int.Parse(id);

            tempData.EquipmentType = (RoleEquipmentType)int.Parse(equipmentType);

            tempData.BasicType = (BasicRoleAttributesType)int.Parse(basicType);

            tempData.SpecialType = (SpecialRoleAttributesType)int.Parse(specialType);

            tempData.BasicValue = int.Parse(basicValue);

            tempData.SpecialValue = int.Parse(specialValue);



            // Dictionary.Add throws on a repeated id, so ids in the asset must be unique.
            dic.Add(tempData.id, new RoleEquipment(tempData.id, tempData.EquipmentType, tempData.BasicType, tempData.SpecialType, tempData.BasicValue, tempData.SpecialValue));

        }

        return dic;

    }

}
