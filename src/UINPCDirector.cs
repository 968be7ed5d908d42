/*
 * Drives an NPC interaction panel with a top-level view and two sub-panels: a crafting handbook
 * and an inventory exchange. The handbook lists the current NPC's recipe targets from lookup
 * dictionaries and marks each as makeable by comparing required counts with the player's counts
 * from UIBagDirector. Crafting consumes the materials once a loading bar fires its event. The
 * inventory side keeps three slot arrays (NPC, player, temporary), each mirrored by a list, and
 * moves single units between player and temporary slots. On confirm it merges the temporary items
 * into the NPC bag, removes them from the player's real bag and writes the NPC bag back as a
 * string; ShowNPCUI must set curNPC before either sub-panel is used.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using ProtoData;

/**************************************************************************/
/* UINPCDirector类                                                         */
/* ********************************************************************** */
/* 概述：                                                                  */
/* NPC交互页面管理类                                                        */
/**************************************************************************/

public class UINPCDirector : MonoBehaviour
{


    /// <summary>
    /// Static access to the live panel; Awake sets it and OnDestroy clears it back to null.
    /// </summary>
    public static UINPCDirector mInstance;


    public GameObject level1Obj;
    public GameObject level2Obj;
    public GameObject inventoryObj;
    public GameObject handbookObj;
    public GameObject NPCUINodeObj;
    public Text NPCNameT;
    public Button NPCBtn;

    /// <summary>
    /// Set by ShowNPCUI and cleared by UnShowNPCUI; ParseNPCBagData and RefreshNPCHandbook return
    /// early while it is null.
    /// </summary>
    public NPCBase curNPC;
    public bool is_reActive;

    public GameObject handbookGrid;
    public GameObject introGrid;

    public GameObject playerBagGrid;
    public GameObject npcBagGrid;
    public GameObject tmpBagGrid;

    public Text introT;

    public GameObject bagitemPrefab_empty;

    public GameObject engineerStatusNode;
    public GameObject docterStatusNode;
    public GameObject dressmakerStatusNode;


    private GameObject obj_old;
    private GameObject obj_target;

    /// <summary>
    /// Lookup tables keyed by ID; InitData replaces them each time an NPC panel is shown.
    /// </summary>
    private Dictionary<string, NPCHandbookOrigin> NPCHandbookOriginDic = new Dictionary<string, NPCHandbookOrigin>();
    private Dictionary<string, NPCHandbookTarget> NPCHandbookTargetDic = new Dictionary<string, NPCHandbookTarget>();
    private Dictionary<string, TStaff> staffDic = new Dictionary<string, TStaff>();



    /// <summary>
    /// The handbook entry chosen through UpdataCurHandbook; ShowIntro and the crafting button read
    /// it.
    /// </summary>
    private NPCHandbookTarget curNPChandbook_target;

    /// <summary>
    /// Slot arrays use slot position as index, and null marks an empty slot drawn with
    /// bagitemPrefab_empty.
    /// </summary>
    public ProtoData.BagItem[] curNPCBagItemArray = new BagItem[npcBag_max];

    /// <summary>
    /// Filled by each item's own Index, so player slots keep their gaps; only the first
    /// bagitemGridNumber entries are drawn.
    /// </summary>
    public ProtoData.BagItem[] curPlayerBagItemArray = new BagItem[99];

    public ProtoData.BagItem[] curtmpBagItemArray = new BagItem[tmpBag_max];

    /// <summary>
    /// The lists hold the same BagItem objects as the arrays' non-null slots, but in insertion
    /// order, so MatchPlayerListIndex and MatchNPCListIndex translate a slot number into a list
    /// position.
    /// </summary>
    public List<BagItem> playerBagList = new List<BagItem>();
    public List<BagItem> NPCBagList = new List<BagItem>();

    public const int npcBag_max = 10;
    public const int tmpBag_max = 4;
    /// <summary>
    /// Copy of the item being moved; the Get*Index_Avild methods read its ID, Type and Fresh, so it
    /// must be assigned before they are called.
    /// </summary>
    private BagItem curBagItem;




   

    void Awake()
    {
        mInstance = this;
    }
	// Use this for initialization
	void Start () 
    {
        Init();
	}


    void OnDestroy()
    {
        mInstance = null;
    }

    /// <summary>
    /// Puts a handbook entry under its grid, resets scale, unchecks it and joins the grid's
    /// ToggleGroup so at most one entry is selected at a time.
    /// </summary>
    private void InitChildforGrid(GameObject obj_target, GameObject parent,NPCHandbookTarget data)
    {
        obj_target.transform.SetParent(parent.transform);
        obj_target.transform.localScale = Vector3.one * 1;
        obj_target.GetComponent<Toggle>().isOn = false;
        obj_target.GetComponent<Toggle>().group = parent.GetComponent<ToggleGroup>();
        obj_target.GetComponent<HandbookPrefab>().Init(data);

    }


    /// <summary>
    /// An index of -1 leaves the new child where it was appended; otherwise it is moved to that
    /// sibling index, so slot i is drawn as child i, which the drag methods rely on when they call
    /// GetChild with a slot number.
    /// </summary>
    private void InitChildforGrid(GameObject obj_target, GameObject parent, BagItem data,BagItemPrefabType type,int index)
    {
        obj_target.transform.SetParent(parent.transform);
        obj_target.transform.localScale = Vector3.one * 1;

        if (index!=-1)
        {
            obj_target.transform.SetSiblingIndex(index);
        }


        obj_target.GetComponent<Toggle>().isOn = false;
        obj_target.GetComponent<Toggle>().group = parent.GetComponent<ToggleGroup>();
        obj_target.GetComponent<BagItemPrefab>().Init(data,type);

    }

    /// <summary>
    /// Rebuilds the handbook grid for the current NPC and recomputes each target's Status against
    /// the player's bag.
    /// </summary>
    private void RefreshNPCHandbook()
    {

        if (curNPC==null)
        {
            return;
        }

        NPCHandbookClear();
        //创造者的ID
        string NPCid = curNPC.ID;

        // TargetList holds IDs each followed by ';', so the last split element is empty and the
        // loop stops before it; for "A;B;" the split gives "A", "B", "" and two entries are built.
        string[] _stringlist = NPCHandbookOriginDic[NPCid].TargetList.Split(';');

        if (_stringlist.Length==0)
        {
            return;
        }

        for (int i = 0; i < _stringlist.Length-1; i++)
        {
            //目标ID
            string id = _stringlist[i];

          

            string name = NPCHandbookTargetDic[id].Name;
            // The entry prefab is found under Resources by the target's Name.
            string path = "Prefabs/UI/Toggle/Handbook/" + name;

            obj_target = Instantiate(Resources.Load(path, typeof(GameObject))) as GameObject;

            
            // Status is stored on the shared dictionary object, which OnBtnClick_Systenesis later
            // reads.
            NPCHandbookTargetDic[id].Status = CheckStaus(id);

            InitChildforGrid(obj_target, handbookGrid, NPCHandbookTargetDic[id]);
        }

    }


    /// <summary>
    /// OriginList entries are "count,itemID;". The method returns false at the first material the
    /// player has too few of. Example: "2,X;1,Y;" with X=3 and Y=0 passes X and fails on Y because
    /// 0 &lt; 1. An empty OriginList splits to a single empty element, so the loop never runs and
    /// the result is true.
    /// </summary>
    private bool CheckStaus(string id)
    {
        NPCHandbookTarget target = NPCHandbookTargetDic[id];
        string[] _stringlist = target.OriginList.Split(';');

        for (int i = 0; i < _stringlist.Length-1; i++)
        {
            string[] values = _stringlist[i].Split(',');

            int number = UIBagDirector.mInstance.GetBagItemNumber_ByID(values[1]);

            if (number<int.Parse(values[0]))
            {
                return false;
            }

        }

        return true;
    }


    /// <summary>
    /// Children are collected first and then destroyed; Destroy takes effect at the end of the
    /// frame, so the old children stay under the grid until then.
    /// </summary>
    private void NPCHandbookClear()
    {
        List<GameObject> list = new List<GameObject>();

        for (int i = 0; i < handbookGrid.transform.childCount; i++)
        {
            list.Add(handbookGrid.transform.GetChild(i).gameObject);
        }
        foreach (GameObject go in list)
        {
            Destroy(go);
        }
    }

    /// <summary>
    /// Selecting a handbook entry stores it and rebuilds the material list and intro text for it.
    /// </summary>
    public void UpdataCurHandbook(NPCHandbookTarget _data)
    {

        curNPChandbook_target = _data;
        IntroClear();
        ShowIntro();



    }


    /// <summary>
    /// For each material, the item's Type comes from AllItemDictionary and selects which
    /// type-specific dictionary supplies the display name; that name picks the prefab to load.
    /// </summary>
    private void ShowIntro()
    {

        if (curNPChandbook_target == null)
        {
            return;
        }

        string[] _stringList = curNPChandbook_target.OriginList.Split(';');

        for (int i = 0; i < _stringList.Length-1; i++)
        {
            //NPC需要的ID
            string[] values = _stringList[i].Split(',');

            string path = "Prefabs/UI/HandbookIntro/one/";
            string targetName = string.Empty;

            switch (UIBagDirector.mInstance.AllItemDictionary[values[1]].Type)
            {
                case "Drug":
                    targetName = UIBagDirector.mInstance.DrugDictionary[values[1]].Name;
                    break;
                case "Weapon":
                    targetName = UIBagDirector.mInstance.WeaponDictionary[values[1]].Name;
                    break;
                case "Armor":
                    targetName = UIBagDirector.mInstance.ArmorDictionary[values[1]].Name;
                    break;
                case "Tool":
                    targetName = UIBagDirector.mInstance.ToolDictionary[values[1]].Name;
                    break;
                case "Staff":
                    targetName = UIBagDirector.mInstance.StaffDictionary[values[1]].Name;
                    break;
                default:
                    break;
            }

            path = path + targetName;

            obj_target = Instantiate(Resources.Load(path, typeof(GameObject))) as GameObject;


            // Passing false keeps the prefab's local layout values instead of preserving its world
            // position.
            obj_target.transform.SetParent(introGrid.transform, false);

            int number=UIBagDirector.mInstance.GetBagItemNumber_ByID(values[1]);

            // Shows the player's current count first and the required count from the entry second.
            obj_target.GetComponent<IntroOnePrefab>().Init(number.ToString(),values[0]);
        }


        // The description text is looked up by the target's ID.
        introT.text = LanguageSeting.GetIntro(curNPChandbook_target.ID);

    }

    private void IntroClear()
    {
        List<GameObject> list = new List<GameObject>();

        for (int i = 0; i < introGrid.transform.childCount; i++)
        {
            list.Add(introGrid.transform.GetChild(i).gameObject);
        }
        foreach (GameObject go in list)
        {
            Destroy(go);
        }
    }


    /// <summary>
    /// Does nothing when no entry is selected or when its Status, computed at the last handbook
    /// refresh, is false.
    /// </summary>
    public void OnBtnClick_Systenesis()
    {

        if (curNPChandbook_target==null)
        {
            return;
        }

        if (!curNPChandbook_target.Status)
        {
            return;
        }
        GameObject go;
        // Crafting runs after the loading bar fires its event, for the target chosen now; the
        // materials are checked again then.
        NPCHandbookTarget target = curNPChandbook_target;
        // The bar is created from a Resources prefab, and its custom_event callback does the
        // actual crafting.
        go = Instantiate(Resources.Load("Prefabs/ItemPrefab/PropLoadingBar")) as GameObject;
        PropLoadingBar script = go.GetComponent<PropLoadingBar>();
        script.speed = 0.5f;
        script.custom_event.AddListener(() => { WaitToSynthenis(target); });

    }



    private void WaitToSynthenis(NPCHandbookTarget target)
    {
        // A second press may find the materials used up by the first.
        if (!CheckStaus(target.ID))
        {
            return;
        }
        // Each entry removes its required count from the real bag via DestroyFormBag before the
        // crafted item is created from the target ID and handed over with the Synthenis props
        // type.
        string[] _stringList = target.OriginList.Split(';');

        for (int i = 0; i < _stringList.Length-1; i++)
        {
            string[] values = _stringList[i].Split(',');

            UIBagDirector.mInstance.DestroyFormBag(values[1], int.Parse(values[0]));
        }
        //合成物品
        BagItem Item=UIBagDirector.mInstance.CreateBagItemByID(target.ID);

        UIBagDirector.mInstance.GetProps(Item, (int)PropsType.Synthenis);
        // Materials changed, so statuses, intro counts and the player grid are all rebuilt.
        RefreshNPCHandbook();
        IntroClear();
        ShowIntro();
        RefreshPlayerBag();
    }

    /// <summary>
    /// Rebuilds every inventory grid from its source: the player's bag is recopied from
    /// UIBagDirector, the NPC bag is reparsed from its string and the temporary slots are emptied.
    /// Moves into the temporary slots only changed copies, so those units reappear in the player
    /// grid.
    /// </summary>
    private void ReFreshInventory()
    {
        InitInventoryData();
        ClearNPC();
        InitNPCBag();
        ClearPlayer();
        InitPlayerBag();

        for (int i = 0; i < tmpBag_max; i++)
        {
            curtmpBagItemArray[i] = null;
        }
        ClearTmp();
        InitTmpBag();
    }
    


    /// <summary>
    /// Reparses the NPC bag and sets each item's Index to its list position, so NPC slots are
    /// packed from 0 with no gaps.
    /// </summary>
    public void RefreshNPCBag()
    {
        ParseNPCBagData();


        for (int i = 0; i < npcBag_max; i++)
        {
            curNPCBagItemArray[i] = null;
        }

        for (int i = 0; i < NPCBagList.Count; i++)
        {
            NPCBagList[i].Index = i;
            curNPCBagItemArray[i] = NPCBagList[i];
        }
        ClearNPC();
        InitNPCBag();
     
    }

    /// <summary>
    /// Deep copies keep drags in this panel from changing UIBagDirector's list; only
    /// InsertOneBagItmtoNPCBag and crafting touch the real bag.
    /// </summary>
    public void RefreshPlayerBag()
    {

        playerBagList.Clear();

        foreach (BagItem item in UIBagDirector.curBagItemList)
        {
            BagItem bag = GameDataKit.DeepCopy(item);
            playerBagList.Add(bag);
        }

        for (int i = 0; i < curPlayerBagItemArray.Length; i++)
        {
            curPlayerBagItemArray[i] = null;
        }

        for (int i = 0; i < playerBagList.Count; i++)
        {
            curPlayerBagItemArray[playerBagList[i].Index] = playerBagList[i];
        }

        ClearPlayer();
        InitPlayerBag();
    }

    /// <summary>
    /// Draws all npcBag_max slots, using the empty prefab for null slots and a prefab found under
    /// Type/Name otherwise.
    /// </summary>
    private void InitNPCBag()
    {
        for (int i = 0; i < npcBag_max; i++)
        {

            GameObject go;

            if (curNPCBagItemArray[i] == null)
            {
                go = Instantiate(bagitemPrefab_empty);
            }
            else
            {
                string path = "Prefabs/UI/Toggle/BagItem/" + curNPCBagItemArray[i].Type + "/" + curNPCBagItemArray[i].Name;
                go = Instantiate(Resources.Load(path, typeof(GameObject))) as GameObject;
            }

            InitChildforGrid(go, npcBagGrid, curNPCBagItemArray[i], BagItemPrefabType.npc, i);
        }
    }

    /// <summary>
    /// Draws bagitemGridNumber slots, as set on UIBagDirector.
    /// </summary>
    private void InitPlayerBag()
    {
        for (int i = 0; i < UIBagDirector.mInstance.bagitemGridNumber; i++)
        {
            GameObject go;

            if (curPlayerBagItemArray[i] == null)
            {
                go = Instantiate(bagitemPrefab_empty);
            }
            else
            {
                string path = "Prefabs/UI/Toggle/BagItem/" + curPlayerBagItemArray[i].Type + "/" + curPlayerBagItemArray[i].Name;
                go = Instantiate(Resources.Load(path, typeof(GameObject))) as GameObject;
            }

            InitChildforGrid(go, playerBagGrid, curPlayerBagItemArray[i], BagItemPrefabType.bagItem, i);
        }
    }

    /// <summary>
    /// Draws the tmpBag_max temporary slots the same way.
    /// </summary>
    private void InitTmpBag()
    {
        for (int i = 0; i < tmpBag_max; i++)
        {

            GameObject go;

            if (curtmpBagItemArray[i] == null)
            {
                go = Instantiate(bagitemPrefab_empty);
            }
            else
            {
                string path = "Prefabs/UI/Toggle/BagItem/" + curtmpBagItemArray[i].Type + "/" + curtmpBagItemArray[i].Name;
                go = Instantiate(Resources.Load(path, typeof(GameObject))) as GameObject;
            }

            InitChildforGrid(go, tmpBagGrid, curtmpBagItemArray[i], BagItemPrefabType.tmp, i);
        }
    }

    private void ClearNPC()
    {
        List<GameObject> list = new List<GameObject>();

        for (int i = 0; i < npcBagGrid.transform.childCount; i++)
        {
            list.Add(npcBagGrid.transform.GetChild(i).gameObject);
        }
        foreach (GameObject go in list)
        {
            Destroy(go);
        }
    }

    private void ClearPlayer()
    {
        List<GameObject> list = new List<GameObject>();

        for (int i = 0; i < playerBagGrid.transform.childCount; i++)
        {
            list.Add(playerBagGrid.transform.GetChild(i).gameObject);
        }
        foreach (GameObject go in list)
        {
            Destroy(go);
        }
    }

    private void ClearTmp()
    {
        List<GameObject> list = new List<GameObject>();

        for (int i = 0; i < tmpBagGrid.transform.childCount; i++)
        {
            list.Add(tmpBagGrid.transform.GetChild(i).gameObject);
        }
        foreach (GameObject go in list)
        {
            Destroy(go);
        }
    }

    /// <summary>
    /// Moves one unit from a player slot into a temporary slot, redrawing the player slot in place
    /// and the whole temporary grid.
    /// </summary>
    public void PlayerBagToTmpBag(BagItem data)
    {
        // Must come first because GetTmpBagIndex_Avild reads curBagItem.
        curBagItem = GameDataKit.DeepCopy(data);


        BagItem _bagItem=GameDataKit.DeepCopy(data);

        BagItem destData = GameDataKit.DeepCopy(data);

        int selfIndex = data.Index;

        // This is -1 for types other than Food and Drug, or when no slot fits; the method then
        // returns before changing anything.
        int destIndex = GetTmpBagIndex_Avild();

        int selfListIndex = MatchPlayerListIndex(selfIndex);

        

        //目标区域没有位置
        if (destIndex==-1)
        {
            return;
        }


        // Only the dragged slot's child is replaced; the new one is inserted at sibling selfIndex
        // so grid order still matches slot order.
        GameObject go_selfOld = playerBagGrid.transform.GetChild(selfIndex).gameObject;
        Destroy(go_selfOld);

        GameObject go_selfNew;


        //自己Drag一下就没了
        if (_bagItem.Number==1)
        {
            // With one unit left the slot is emptied and the item leaves the list. With Number 3,
            // the else branch leaves 2 in the player slot.
            _bagItem = null;
            curPlayerBagItemArray[selfIndex] = null;
            playerBagList.RemoveAt(selfListIndex);
            go_selfNew = Instantiate(bagitemPrefab_empty);
        }
        else//自己Drag一下还剩原来的个数-1
        {
            _bagItem.Number=_bagItem.Number -1;
            curPlayerBagItemArray[selfIndex] = _bagItem;
            playerBagList[selfListIndex] = _bagItem;

            string path = "Prefabs/UI/Toggle/BagItem/" + _bagItem.Type + "/" + _bagItem.Name;
            go_selfNew = Instantiate(Resources.Load(path, typeof(GameObject))) as GameObject;
        }

        //更新显示
        InitChildforGrid(go_selfNew, playerBagGrid, _bagItem, BagItemPrefabType.bagItem, selfIndex);




        //目标为空,自己在tmp区
        if (curtmpBagItemArray[destIndex] == null)
        {
            // A fresh one-unit copy is placed in an empty target slot; an occupied target is a
            // stack of a matching item and only its count grows.
            destData.Number = 1;
            destData.Index = destIndex;
            curtmpBagItemArray[destIndex] = destData;
        }
        else//目标不为空,自己是叠加的
        {
            curtmpBagItemArray[destIndex].Number = curtmpBagItemArray[destIndex].Number + 1;
        }

        //更新显示
        ClearTmp();
        InitTmpBag();
    }


    /// <summary>
    /// Moves one unit from a temporary slot back to the player grid: destIndex is the temporary
    /// slot taken from the dragged item's Index, and selfIndex is the player slot chosen by
    /// GetPlayerBagIndex_Avild.
    /// </summary>
    public void TmpBagToPlayerBag(BagItem data)
    {
        curBagItem = GameDataKit.DeepCopy(data);


        BagItem _bagItem = GameDataKit.DeepCopy(data);
        BagItem data_copy = GameDataKit.DeepCopy(data);


        int destIndex = data_copy.Index;
        int selfIndex = GetPlayerBagIndex_Avild();

        int selfListIndex = MatchPlayerListIndex(selfIndex);
        //目标区域没有位置
        if (selfIndex == -1)
        {
            return;
        }

        //拖拽的时候目标需要换一下
        obj_old = playerBagGrid.transform.GetChild(selfIndex).gameObject;
        Destroy(obj_old);

        //自己为空
        if (curPlayerBagItemArray[selfIndex] == null)
        {
            _bagItem.Number = 1;
            _bagItem.Index = selfIndex;
            curPlayerBagItemArray[selfIndex] = _bagItem;
            playerBagList.Add(_bagItem);
            string path = "Prefabs/UI/Toggle/BagItem/" + _bagItem.Type + "/" + _bagItem.Name;
            obj_target = Instantiate(Resources.Load(path, typeof(GameObject))) as GameObject;
        }
        else//自己不为空叠加
        {
            // A stack is incremented in place; the list entry is reassigned to that same object,
            // and _bagItem takes the new total for display.
            curPlayerBagItemArray[selfIndex].Number = curPlayerBagItemArray[selfIndex].Number + 1;

            playerBagList[selfListIndex] = curPlayerBagItemArray[selfIndex];

            _bagItem.Number = curPlayerBagItemArray[selfIndex].Number;

            _bagItem.Index = selfIndex;
            string path = "Prefabs/UI/Toggle/BagItem/" + _bagItem.Type + "/" + _bagItem.Name;
            obj_target = Instantiate(Resources.Load(path, typeof(GameObject))) as GameObject;
        }

        //更新显示
        InitChildforGrid(obj_target, playerBagGrid, _bagItem, BagItemPrefabType.bagItem, selfIndex);


        // The temporary stack loses one unit, and a stack of one becomes an empty slot.
        if (curtmpBagItemArray[destIndex].Number == 1)
        {
            curtmpBagItemArray[destIndex] = null;
        }
        else
        {
            curtmpBagItemArray[destIndex].Number = curtmpBagItemArray[destIndex].Number - 1;
        }
        //更新显示
        ClearTmp();
        InitTmpBag();



    }


    /// <summary>
    /// Confirm action: gathers the non-null temporary items, checks the NPC bag has room for all of
    /// them, then transfers, saves and redraws.
    /// </summary>
    public void OnUpBtnPressed()
    {
        List<BagItem> tmpBagItems = new List<BagItem>();

        bool avild=false;

        for (int i = 0; i < tmpBag_max; i++)
        {
            if (curtmpBagItemArray[i] != null)
            {
                tmpBagItems.Add(curtmpBagItemArray[i]);
            }
        }
        avild = CheckTmpBagitemUpAvild(tmpBagItems);

        // Refusing here means nothing is moved, so a transfer is never partial.
        if (!avild)
        {
            return;
        }

        for (int i = 0; i < tmpBagItems.Count; i++)
        {
            InsertOneBagItmtoNPCBag(tmpBagItems[i]);
        }

        SaveTempDataToNPCBag();

        ReFreshInventory();

    }


    /// <summary>
    /// Adds a whole temporary stack (its Number) to the NPC bag, stacking onto a matching item when
    /// GetNPCBagIndex_Avild finds one.
    /// </summary>
    private void InsertOneBagItmtoNPCBag(BagItem data)
    {
        curBagItem = GameDataKit.DeepCopy(data);

        BagItem _data = GameDataKit.DeepCopy(data);

        int _index = GetNPCBagIndex_Avild();

        int _listIndex = MatchNPCListIndex(_index);

        //目标为空
        if (curNPCBagItemArray[_index] == null)
        {
            _data.Index = _index;
            curNPCBagItemArray[_index] = _data;
            NPCBagList.Add(_data);
        }
        else//目标不为空,叠加
        {
            curNPCBagItemArray[_index].Number = curNPCBagItemArray[_index].Number +_data.Number;
            NPCBagList[_listIndex] = curNPCBagItemArray[_index];
            _data = curNPCBagItemArray[_index];
        }

        // Removes the same count from the player's real bag, which makes the transfer lasting.
        UIBagDirector.mInstance.DestroyFormBag(data.ID, data.Number);

    }




    /// <summary>
    /// Free NPC slots start at npcBag_max minus the list count, and each temporary item with no
    /// stackable NPC match uses one. Example: 8 NPC items and 3 temporary items, one of which
    /// stacks, leaves 10-8-2 = 0 and is allowed; three non-stacking items give -1 and are refused.
    /// </summary>
    private bool CheckTmpBagitemUpAvild(List<BagItem> _list)
    {

        int NPCBagRest = npcBag_max - NPCBagList.Count;

        foreach (BagItem bag in _list)
        {
            if (!JudgeNPCBagContainEelement(bag))
            {
                NPCBagRest--;
            }
        }

        if (NPCBagRest<0)
        {
            return false;
        }

        return true;
    }



    /// <summary>
    /// A same-ID Drug always stacks. A same-ID Food stacks only when (Fresh-60) products are
    /// positive, meaning both are above 60 or both below: 80 with 70 gives 20*10 &gt; 0, 80 with 40
    /// gives 20*(-20) &lt; 0. A Fresh of exactly 60 gives zero and never stacks; other types never
    /// match.
    /// </summary>
    private bool JudgeNPCBagContainEelement(BagItem item)
    {
       

        for (int i = 0; i < NPCBagList.Count; i++)
        {


            if (item.ID==NPCBagList[i].ID)
            {
                if (item.Type=="Drug")
                {
                    return true;
                }
                if (item.Type=="Food"&&((NPCBagList[i].Fresh-60)*(item.Fresh-60)>0))
                {
                    return true;
                }

            }


        }
        return false;
    }




   /// <summary>
   /// Returns the list position of the item whose Index equals the slot number, or -1 when the slot
   /// has no item.
   /// </summary>
   private int MatchNPCListIndex(int index_)
    {
        for (int i = 0; i < NPCBagList.Count; i++)
        {

            if (NPCBagList[i].Index == index_)
            {
                return i;
            }


        }
        return -1;

    }

    private int MatchPlayerListIndex(int index_)
    {
        for (int i = 0; i < playerBagList.Count; i++)
        {

            if (playerBagList[i].Index == index_)
            {
                return i;
            }


        }
        return -1;

    }




    /// <summary>
    /// The first empty slot is the fallback, but a stackable item already in the bag takes
    /// precedence and its slot is returned; -1 means neither exists or the type is not Food or
    /// Drug.
    /// </summary>
    private int GetNPCBagIndex_Avild()
    {
        int NPCBag_avild = -1;


        string _id = curBagItem.ID;

        string _type = curBagItem.Type;

        if (_type!="Food"&&_type!="Drug")
        {
            return -1;
        }



        for (int i = 0; i < npcBag_max; i++)
        {
            if (curNPCBagItemArray[i] == null)
            {
                NPCBag_avild = i;
                break;
            }
        }


        if (_type=="Drug")
        {
            for (int i = 0; i < NPCBagList.Count; i++)
            {
               

                if (NPCBagList[i].ID==_id)
                {
                    return NPCBagList[i].Index;
                }
            }
        }
        if (_type=="Food")
        {
            for (int i = 0; i < NPCBagList.Count; i++)
            {
              

                if (NPCBagList[i].ID==_id)
                {
                    if ((NPCBagList[i].Fresh - 60) * (curBagItem.Fresh - 60) > 0)
                    {
                        return NPCBagList[i].Index;
                    }
                }
            }
        }



        return NPCBag_avild;
    }

    /// <summary>
    /// Scans temporary slots in order and stops at the first empty one, so only slots before it are
    /// checked for a stack. A same-ID Drug returns its slot, and the first same-ID Food found is
    /// returned whatever its freshness.
    /// </summary>
    private int GetTmpBagIndex_Avild()
    {
        int tmp_avild = -1;

        string _id = curBagItem.ID;

        string _type = curBagItem.Type;


        if (_type != "Food" && _type != "Drug")
        {
            return -1;
        }

        int foodMatches = 0;

        for (int i = 0; i < tmpBag_max; i++)
        {
            if (curtmpBagItemArray[i]==null)
            {
                tmp_avild = i;
                break;
            }
            if (curtmpBagItemArray[i].Type == "Drug" && curtmpBagItemArray[i].ID == _id)
            {
                return i;
            }
            if (curtmpBagItemArray[i].Type == "Food" && curtmpBagItemArray[i].ID == _id)
            {
                foodMatches++;
                if ((curtmpBagItemArray[i].Fresh - 60) * (curBagItem.Fresh - 60) > 0)
                {
                    return i;
                }
                if (foodMatches==1)
                {
                    return i;
                }


            }

         
        }

        return tmp_avild;
    }



    /// <summary>
    /// Same rule as the NPC version, but over the player's drawn slots; the matched item's stored
    /// Index is returned because player slots can have gaps.
    /// </summary>
    private int GetPlayerBagIndex_Avild()
    {

        int player_avild = -1;

        string _id = curBagItem.ID;

        string _type = curBagItem.Type;

        int bagitemGridNumber = UIBagDirector.mInstance.bagitemGridNumber;


        if (_type != "Food" && _type != "Drug")
        {
            return -1;
        }


        for (int i = 0; i < bagitemGridNumber; i++)
        {
            if (curPlayerBagItemArray[i] == null)
            {
                player_avild = i;
                break;
            }
        }

        if (_type == "Drug")
        {
            for (int i = 0; i < playerBagList.Count; i++)
            {


                if (playerBagList[i].ID == _id)
                {
                    return playerBagList[i].Index;
                }
            }
        }
        if (_type == "Food")
        {
            for (int i = 0; i < playerBagList.Count; i++)
            {


                if (playerBagList[i].ID == _id)
                {
                    if ((playerBagList[i].Fresh - 60) * (curBagItem.Fresh - 60) > 0)
                    {
                        return playerBagList[i].Index;
                    }
                }
            }
        }



        return player_avild;
    }

    /// <summary>
    /// Writes NPCBagList as "Number,ID,Fresh;" per item, the format ParseNPCBagData reads; items
    /// (2,X,80) and (1,Y,30) give "2,X,80;1,Y,30;". Only list order is kept, since parsing
    /// reassigns Index by position.
    /// </summary>
    public void SaveTempDataToNPCBag()
    {

        string data = string.Empty;

        foreach (BagItem item in NPCBagList)
        {
            data = data + item.Number + ",";
            data = data + item.ID + ",";
            data = data + item.Fresh + ";";
        }

        curNPC.m_bag.npcBagData = data;
        
    }




    /// <summary>
    /// Hides all three status nodes.
    /// </summary>
    public void NPCStatusIntroClear()
    {
        engineerStatusNode.SetActive(false);
        docterStatusNode.SetActive(false);
        dressmakerStatusNode.SetActive(false);
    }

    /// <summary>
    /// Makes npc current, shows its button following npc.nameFollow, loads the lookup data and NPC
    /// bag, hides every status node, and then updates the one matching this NPC.
    /// </summary>
    public void ShowNPCUI(NPCBase npc)
    {

        curNPC = npc;
        is_reActive = true;

        NPCBtn.gameObject.SetActive(true);

        NPCBtn.gameObject.GetComponent<NPCUI>().follow=npc.nameFollow;



        InitData();

        NPCStatusIntroClear();

        DelayShowUI_Start();
        

    }

    private void DelayShowUI_Start()
    {
        // ID "1001" updates engineerStatusNode, "1002" docterStatusNode and "1003"
        // dressmakerStatusNode with the NPC's m_data; any other ID updates none.
        switch (curNPC.ID)
        {
            //NPC出现了以后
            case "1001":
                engineerStatusNode.GetComponent<NPCStatusNode>().UpdateStatusIntro(curNPC.m_data);
                break;
            case "1002":
                docterStatusNode.GetComponent<NPCStatusNode>().UpdateStatusIntro(curNPC.m_data);
                break;
            case "1003":
                dressmakerStatusNode.GetComponent<NPCStatusNode>().UpdateStatusIntro(curNPC.m_data);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Clears the current NPC, hides and detaches its button and returns to the main view through
    /// UIGameDirector.
    /// </summary>
    public void UnShowNPCUI()
    {
        curNPC = null;
        is_reActive = false;

        NPCBtn.gameObject.SetActive(false);

        NPCBtn.gameObject.GetComponent<NPCUI>().follow = null;

        UIGameDirector.mInstance.ToMainView();
    }



    /// <summary>
    /// Swaps to the inventory sub-panel and rebuilds all three grids.
    /// </summary>
    public void OnBtnClick_Inventory()
    {
        level1Obj.SetActive(false);
        level2Obj.SetActive(true);
        inventoryObj.SetActive(true);
        handbookObj.SetActive(false);

        ReFreshInventory();
    }

    /// <summary>
    /// Swaps to the handbook sub-panel, rebuilds the entries, clears the stale material list and
    /// refreshes the player grid.
    /// </summary>
    public void OnBtnClick_Handbook()
    {
        level1Obj.SetActive(false);
        level2Obj.SetActive(true);
        inventoryObj.SetActive(false);
        handbookObj.SetActive(true);


        RefreshNPCHandbook();
        IntroClear();
        RefreshPlayerBag();
       
        

    }


    /// <summary>
    /// Shows the button again only while an NPC is still current.
    /// </summary>
    public void ReActive()
    {
        if (curNPC != null)
        {
            NPCBtn.gameObject.SetActive(true);
        }
    }



    public void Init()
    {
       


        InitUI();


    }


    /// <summary>
    /// Resets to the top-level view with the button hidden; if an NPC is already current, its
    /// status node is refreshed.
    /// </summary>
    public void InitUI()
    {
        level1Obj.SetActive(true);
        level2Obj.SetActive(false);

        NPCBtn.gameObject.SetActive(false);

        if (curNPC != null)
        {
            DelayShowUI_Start();
        }

    }


    private void InitData()
    {
        staffDic = GameDataKit.GetStaffDictionary();
        NPCHandbookOriginDic = GameDataKit.GetNPCHandbookOriginDictionary();
        NPCHandbookTargetDic = GameDataKit.GetNPCHandbookTargetDictionary();

        ParseNPCBagData();

    }

    /// <summary>
    /// Copies the player's bag, parses the NPC bag, clears both slot arrays and refills them: NPC
    /// items packed by list position, player items by their stored Index.
    /// </summary>
    private void InitInventoryData()
    {

        playerBagList.Clear();
        NPCBagList.Clear();

        foreach (BagItem item in UIBagDirector.curBagItemList)
        {
            BagItem bag = GameDataKit.DeepCopy(item);
            playerBagList.Add(bag);
        }

        ParseNPCBagData();


        for (int i = 0; i < curNPCBagItemArray.Length; i++)
        {
            curNPCBagItemArray[i] = null;
        }

        for (int i = 0; i < curPlayerBagItemArray.Length; i++)
        {
            curPlayerBagItemArray[i] = null;
        }


        for (int i = 0; i < NPCBagList.Count; i++)
        {
            NPCBagList[i].Index = i;
            curNPCBagItemArray[i] = NPCBagList[i];
        }

        for (int i = 0; i < playerBagList.Count; i++)
        {
            curPlayerBagItemArray[playerBagList[i].Index] = playerBagList[i];
        }


    }

    /// <summary>
    /// Rebuilds NPCBagList from the "Number,ID,Fresh;" string, and an empty string yields no items.
    /// Each item comes from CreateBagItemByID with Number and Fresh overwritten; Index is left for
    /// callers to assign.
    /// </summary>
    private void ParseNPCBagData()
    {
        NPCBagList.Clear();

        if (curNPC==null)
        {
            return;
        }

        string[] _stringList = curNPC.m_bag.npcBagData.Split(';');

        // The trailing ';' leaves an empty last element, which the Length-1 bound skips.
        for (int i = 0; i < _stringList.Length-1; i++)
        {
            string[] values = _stringList[i].Split(',');

            string id=values[1];
            
            BagItem item= UIBagDirector.mInstance.CreateBagItemByID(id);
            item.Number = int.Parse(values[0]);
            item.Fresh = int.Parse(values[2]);
            
            NPCBagList.Add(item);
        }

    }


}
