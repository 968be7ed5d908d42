/*
 * Drives a three-panel notebook screen: an intro panel, a story panel of held letters, and a
 * combination panel of targets with what they are made from. Start runs Init, which loads the
 * handbook, NPC handbook, item and letter tables from GameDataKit, builds id-to-index maps over
 * the letter prefab arrays, sorts every target id into four category lists by item Type, and seeds
 * the held letters. InitUI then shows the intro panel. The tab toggles rebuild the story or
 * combination grids from that cached state on demand.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using ProtoData;
public class UINotebookDirector : MonoBehaviour {
	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so it is null before this object wakes and after it
	/// is destroyed.
	/// </summary>
	public static UINotebookDirector mInstance;

	/// <summary>
	/// Combination categories; none is the starting value, so the first real category picked always
	/// differs from it and builds the grid.
	/// </summary>
	private enum combinationType
	{
		weapon,tool,staff,other,none
	}
	/// <summary>
	/// Category the item grid was last built for; UpdateToggle_CombinationTab returns early when
	/// the same one is picked again.
	/// </summary>
	private combinationType cur_combinationType=combinationType.none;
	public GameObject IntroObj;
	public GameObject storyObj;
	public GameObject combinationObj;

	public Toggle weaponTabToggle;
	public Button combinationLockBtn;
	// data
	private Dictionary<string, HandbookTarget> handbookTargetDic=new Dictionary<string , HandbookTarget>();
	private Dictionary<string, NPCHandbookTarget> NPChandbookTargetDic=new Dictionary<string , NPCHandbookTarget>();
	/// <summary>
	/// Init reads the Type of every handbook and NPC handbook target id from here, so each such id
	/// must be a key in this table.
	/// </summary>
	private Dictionary<string, ProtoData.TItem> allItmeDic=new Dictionary<string, TItem>();
	private Dictionary<string, TLetter> letterDic=new Dictionary<string ,TLetter>();
	/// <summary>
	/// Letters the player holds, keyed by Id; InitStory lists them in this dictionary's enumeration
	/// order, which Sort_CurletterStatusDic rebuilds in ascending Id after each GetProp_Letter.
	/// </summary>
	[HideInInspector]
	public Dictionary<string, LetterStatus> curletterStatusDic=new Dictionary<string ,LetterStatus>();

	//STROY
	public GameObject storyNode_level1;
	public GameObject storyNode_level2;
	public GameObject[] letterItems;
	public GameObject letterGrid;
	private Dictionary<string,int> letterPrefabMapArr = new Dictionary<string, int>();

	public Text letterContentT;
	public GameObject[] letterImgItems;
	public Image letterImg;

	/// <summary>
	/// Letter id to the index shared by letterImgItems and letterTextHeight in OnLetterBtnPressed.
	/// </summary>
	private Dictionary<string,int> letterImagePrefabMapArr = new Dictionary<string, int>();
	
	public RectTransform storyGridRect;

	public RectTransform storyContentScrollRect;

	/// <summary>
	/// Text height per letter, read with the index from letterImagePrefabMapArr, not from
	/// letterPrefabMapArr.
	/// </summary>
	public int[] letterTextHeight=new int[11];

	//Combination
	public List<string> curTargetList_weapon=new List<string>();
	public List<string> curTargetList_tool=new List<string>();
	public List<string> curTargetList_staff=new List<string>();
	public List<string> curTargetList_other=new List<string>();

	public GameObject ItemPrefabGrid;
	public GameObject targetObj;
	public GameObject originGrid;
	public GameObject itemPrefab;
	public GameObject originitemPrefab;
	public GameObject berryPrefab;

	public Toggle combinationToggle;
	public Toggle introToggle;
	void Awake()
	{
		mInstance=this;
	}
	void Start () {
		Init ();
		InitUI ();
	}

	void OnDestroy()
	{
		mInstance=null;
	}
	/// <summary>
	/// Shows one panel by the pressed toggle's name; an unknown name changes no panel. Story
	/// rebuilds its letter grid every time, and combination turns the weapon category toggle on.
	/// </summary>
	public void UpdateToggle_NotebookTab(Toggle toggle)
	{
		bool is_lock=false;
		if(is_lock)
		{
			combinationLockBtn.gameObject.SetActive(true);
		}
		else
		{
			combinationLockBtn.gameObject.SetActive(false);
		}
		switch(toggle.name)
		{
		case "toggle_intro":
			IntroObj.SetActive(true);
			storyObj.SetActive(false);
			combinationObj.SetActive(false);
			break;
		case "toggle_story":
			IntroObj.SetActive(false);
			storyObj.SetActive(true);
			combinationObj.SetActive(false);
			ShowStoryNodeUI();
			break;
		case "toggle_combination":
			if(is_lock)
			{
				return;
			}
			IntroObj.SetActive(false);
			storyObj.SetActive(false);
			combinationObj.SetActive(true);
			weaponTabToggle.isOn=true;
			break;
		default:
			break;
		}
	}

	//Story
	private void InitLetterPrefabMapArray()
	{
		// Dictionary.Add throws on a repeated key, so each letter prefab must carry a distinct id;
		// the image map below has the same rule.
		for(int i=0;i<letterItems.Length;i++)
		{
			string id=letterItems[i].GetComponent<LetterItemPrefab>().id;
			letterPrefabMapArr.Add(id, i);
		}
	}

	private void InitLetterImagePrefabMapArray()
	{
		for(int i=0;i<letterImgItems.Length;i++)
		{
			string id=letterImgItems[i].GetComponent<CommonIDPrefab>().id;
			letterImagePrefabMapArr.Add(id, i);
		}
	}
	public void ShowStoryNodeUI()
	{
		storyNode_level1.SetActive(true);
		storyNode_level2.SetActive(false);
		InitStory();
	}

	public void LetterGameSaving()
	{
		GameDataKit.UpdateAllLetterStatus(curletterStatusDic);
	}
	/// <summary>
	/// Add throws if the id is already held, so each letter can be picked up once; the dictionary
	/// is then reordered by Id.
	/// </summary>
	public void GetProp_Letter(string id)
	{
		LetterStatus letterStatus=new LetterStatus();
		letterStatus.Id=id;
		letterStatus.Active=true;
		curletterStatusDic.Add(id, letterStatus);
		Sort_CurletterStatusDic();
	}

	/// <summary>
	/// Copies the values out, sorts them by Id with the default string comparer and re-adds them to
	/// the cleared dictionary. Ids compare as text, not numbers: 10001 and 10000 come back as
	/// 10000, 10001, but 9 sorts after both.
	/// </summary>
	private void Sort_CurletterStatusDic()
	{
		List<LetterStatus> newletterStatusList=new List<LetterStatus>();
		foreach (string key in curletterStatusDic.Keys) 
		{
			newletterStatusList.Add(curletterStatusDic[key]);
		}
		newletterStatusList.Sort(delegate (LetterStatus x,LetterStatus y)
		                         {
			return Comparer<string>.Default.Compare(x.Id,y.Id);	
		});
		curletterStatusDic.Clear();
		foreach(LetterStatus letterStatus in newletterStatusList)
		{
			curletterStatusDic.Add(letterStatus.Id, letterStatus);
		}
	}
	private void InitStory()
	{
		ClearLetterItem();
		// Every held id must be a key in both letterPrefabMapArr and letterDic, or InitLetterItem
		// throws.
		foreach (string id in curletterStatusDic.Keys) 
		{
			InitLetterItem(id);
		}
	}

	private void InitLetterItem(string id)
	{
		int index = letterPrefabMapArr[id];
		GameObject go = Instantiate(letterItems[index]);
		// Only Id, Date and Intro are copied into the fresh TLetter handed to the row.
		TLetter letter=new TLetter();
		letter.Id=id;
		letter.Date=letterDic[id].Date;
		letter.Intro=letterDic[id].Intro;
		go.transform.SetParent(letterGrid.transform,false);
		go.transform.localScale=Vector3.one;
		go.GetComponent<LetterItemPrefab>().Init(letter);
	}

	private void ClearLetterItem()
	{
		// Children are gathered before destroying; Destroy takes effect at frame end, so old rows
		// still sit in the grid while InitStory adds the new ones in the same frame.
		List<GameObject> data = new List<GameObject> ();
		for (int i = 0; i < letterGrid.transform.childCount; i++) 
		{
			data.Add(letterGrid.transform.GetChild(i).gameObject);
		}
		for (int i = 0; i < data.Count; i++) 
		{
			Destroy(data[i]);
		}
	}

	/// <summary>
	/// Swaps the letter list for the reading view, takes the text from LanguageSeting, and sizes
	/// the view from the letter's entry in letterTextHeight.
	/// </summary>
	public void OnLetterBtnPressed(string id)
	{
		storyNode_level1.SetActive(false);
		storyNode_level2.SetActive(true);
		letterContentT.text = LanguageSeting.GetLetter(id);

		int index = letterImagePrefabMapArr[id];
		letterImg.sprite = letterImgItems[index].GetComponent<Image>().sprite;
		
		// For a height of 400 the grid becomes 476 by 870 (400+150+320), the text box 476 by 350
		// placed 200 down, and verticalNormalizedPosition 1 scrolls back to the top.
		storyGridRect.sizeDelta=new Vector2(476,letterTextHeight[index]+150+320);
		letterContentT.GetComponent<RectTransform>().sizeDelta=new Vector2(476,letterTextHeight[index]-50);
		letterContentT.GetComponent<RectTransform>().anchoredPosition=new Vector2(0,-letterTextHeight[index]/2);
		storyContentScrollRect.GetComponent<ScrollRect>().verticalNormalizedPosition=1;
	}

	//combination
	public void UpdateToggle_CombinationTab(Toggle toggle)
	{
		
		combinationType type=combinationType.none;
		switch(toggle.name)
		{
		case "toggle_weapon":
			type=combinationType.weapon;
			break;
		case "toggle_tool":
			type=combinationType.tool;
			break;
		case "toggle_staff":
			type=combinationType.staff;
			break;
		case "toggle_other":
			type=combinationType.other;
			break;
		default:
			break;
		}
		if(type==cur_combinationType)
		{
			return;
		}
		cur_combinationType=type;
		// Grid, target and origin list are all cleared so nothing from the previous category
		// remains before the new items are built.
		ClearCombination_ItemPrefab();
		ClearCombination_target();
		ClearCombination_orign();
		InitCombinationItemPerfab();
	}

	private void ClearCombination_ItemPrefab()
	{
		List<GameObject> data = new List<GameObject> ();
		for (int i = 0; i < ItemPrefabGrid.transform.childCount; i++) 
		{
			data.Add(ItemPrefabGrid.transform.GetChild(i).gameObject);
		}
		foreach (GameObject go in data) 
		{
			Destroy(go);
		}
	}
	private void ClearCombination_target()
	{
		targetObj.SetActive (false);
	}

	private void ClearCombination_orign()
	{

		List<GameObject> data = new List<GameObject> ();
		for (int i = 0; i < originGrid.transform.childCount; i++) 
		{
			data.Add(originGrid.transform.GetChild(i).gameObject);
		}
		foreach (GameObject go in data) 
		{
			Destroy(go);
		}
	}

	private void InitCombinationItemPerfab()
	{
		List<string> tempTargetList=new List<string>();
		switch(cur_combinationType)
		{
		case combinationType.weapon:
			tempTargetList=curTargetList_weapon;
			break;
		case combinationType.tool:
			tempTargetList=curTargetList_tool;
			break;
		case combinationType.staff:
			tempTargetList=curTargetList_staff;
			break;
		case combinationType.other:
			tempTargetList=curTargetList_other;
			break;
		}
		for(int i=0;i<tempTargetList.Count;i++)
		{
            GameObject prefabGo = Instantiate(itemPrefab);
            prefabGo.transform.SetParent(ItemPrefabGrid.transform, false);
            prefabGo.transform.localScale = Vector3.one;
			// Joining the grid's ToggleGroup lets only one item be selected at a time.
			prefabGo.GetComponent<Toggle>().group=ItemPrefabGrid.GetComponent<ToggleGroup>();
			prefabGo.GetComponent<NotebookItemPrefab>().Init(tempTargetList[i]);
		}
	}

	/// <summary>
	/// Checks the handbook table first, then the NPC one; an id in neither, or with an empty
	/// OriginList, leaves the origin grid empty. A list containing % uses the two-row layout.
	/// </summary>
	private void RefreshOriginList(string id)
	{
		string originList=string.Empty;
		if(handbookTargetDic.ContainsKey(id))
		{
			originList=handbookTargetDic[id].OriginList;
		}
		else if(NPChandbookTargetDic.ContainsKey(id))
		{
			originList=NPChandbookTargetDic[id].OriginList;
		}
		else
		{
			return;
		}

		if(originList==string.Empty)
		{
			return;
		}
		if(originList.Contains("%"))
		{
			InitCombinationOriginPerfab_Plus(originList);
		}
		else
		{
			InitCombinationOriginPerfab_One(originList);
		}
	}

	private void InitCombinationOriginPerfab_One(string list)
	{
		// Entries end with ';', so the last split piece is dropped: "2,A;1,B;" gives two rows,
		// each passed its second field then its first.
		string[] entries=list.Split(';');
		for(int i=0;i<entries.Length-1;i++)
		{
			string[] values=entries[i].Split(',');
            GameObject prefabGo = Instantiate(originitemPrefab);
            prefabGo.transform.SetParent(originGrid.transform, false);
            prefabGo.transform.localScale = Vector3.one;
			prefabGo.GetComponent<NoteBookOriginItem>().UpdateInfo(values[1],values[0]);
		}
	}

	/// <summary>
	/// Only the part before the first % is read; its second entry becomes a berry row, added first,
	/// and its first entry an ordinary row after it. It needs two entries of two fields each.
	/// </summary>
	private void InitCombinationOriginPerfab_Plus(string list)
	{
		string[] groups=list.Split('%');
		string[] entries=groups[0].Split(';');
		string[] tempArr_study=entries[0].Split(',');
		string[] tempArr_berry=entries[1].Split(',');
        GameObject prefab_berry = Instantiate(berryPrefab);
        prefab_berry.transform.SetParent(originGrid.transform, false);
        prefab_berry.transform.localScale = Vector3.one;
		prefab_berry.GetComponent<NoteBookOriginItem>().UpdateInfo(tempArr_berry[1],tempArr_berry[0]);

		GameObject prefab_study = Instantiate(originitemPrefab);
		prefab_study.transform.SetParent(originGrid.transform,false);
		prefab_study.transform.localScale = Vector3.one;
		prefab_study.GetComponent<NoteBookOriginItem>().UpdateInfo(tempArr_study[1],tempArr_study[0]);
	}

	public void UpdateToggle_CombinationItem(string id)
	{
		// Old target and origins are cleared before the new target is shown and its origins
		// rebuilt.
		ClearCombination_target();
		ClearCombination_orign();

		targetObj.SetActive (true);
		targetObj.GetComponent<NotebookTargetItem> ().UpdateInfo (id);
		RefreshOriginList (id);
	}

	/// <summary>
	/// Both id maps are built before any letter is drawn; the category lists are appended to, so
	/// this runs once. A new game starts holding only letter 10000, otherwise the saved dictionary
	/// replaces the empty one.
	/// </summary>
	private void Init()
	{
		handbookTargetDic=GameDataKit.GetHandbookTargetDictionary();
		NPChandbookTargetDic=GameDataKit.GetNPCHandbookTargetDictionary();
		allItmeDic=GameDataKit.GetAllItemDictionary();
		letterDic=GameDataKit.GetLetterDictionary();
		InitLetterPrefabMapArray();
		InitLetterImagePrefabMapArray();

		foreach(string key in handbookTargetDic.Keys)
		{
			string type=allItmeDic[key].Type;
			switch(type)
			{
			case "Weapon":
				curTargetList_weapon.Add(key);
				break;
			case "Tool":
				curTargetList_tool.Add(key);
				break;
			case "Staff":
				curTargetList_staff.Add(key);
				break;
			default:
				curTargetList_other.Add(key);
				break;
			}
		}
		foreach(string key in NPChandbookTargetDic.Keys)
		{
			string type=allItmeDic[key].Type;
			switch(type)
			{
			case "Weapon":
				curTargetList_weapon.Add(key);
				break;
			case "Tool":
				curTargetList_tool.Add(key);
				break;
			case "Staff":
				curTargetList_staff.Add(key);
				break;
			default:
				curTargetList_other.Add(key);
				break;
			}
		}
		ClearCombination_ItemPrefab();
		ClearCombination_orign();
		ClearCombination_target();

		if(GameDataKit.CheckIfNewGame())
		{
			LetterStatus letterStatus=new LetterStatus();
			letterStatus.Id="10000";
			letterStatus.Active=true;
			curletterStatusDic.Add(letterStatus.Id,letterStatus);
		}
		else
		{
			curletterStatusDic = GameDataKit.GetAllLetterStatusDictionary();
		}
	}

	private void InitUI()
	{
		IntroObj.SetActive (true);
		storyObj.SetActive (false);
		combinationObj.SetActive (false);
	}


	/// <summary>
	/// Records the unlock through GameDataKit, hides the lock button, closes the tips, turns the
	/// combination toggle on and returns to the notebook view.
	/// </summary>
	public void CallBack_IAP_UnlockCombinationHandbook()
	{
		GameDataKit.SetCombinationLockStaus_Unlock ();
		combinationLockBtn.gameObject.SetActive(false);
		UIGameDirector.mInstance.TipsExit ();
		combinationToggle.isOn = true;
		UIGameDirector.mInstance.ToNotebookView ();

	}
	public void OnBtnPressed_combinationLock()
	{
		string showText = LanguageSeting.GetString (20025);
		UIGameDirector.mInstance.TipsGeneralLock (showText);
	}
}
