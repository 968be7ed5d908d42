/*
 * Lists bag items that can be broken down and breaks them down. InitData takes the bag's item list
 * and caches the item, armor, staff and recipe tables; RefreshResolve destroys the grid, matches
 * each bag item to a recipe in FilterResolveData and builds one toggle per match in InitResolve.
 * Picking a toggle calls UpdateResolve to show its yields; the resolve button fills a loading bar
 * whose completion runs WaitToResolve, which takes one unit from the bag, adds the yields and
 * rebuilds the grid with the same item reselected.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using ProtoData;

public class UIResolveDirector : MonoBehaviour {

	public static UIResolveDirector mInstace;

	public GameObject resolveGrid;
	public GameObject introGrid;

	private Resolve cur_resolve;
	private List<BagItem> curBagItemList=new List<BagItem>();
	private List<Resolve> curResolveList=new List<Resolve>();
	/// <summary>
	/// Design size of the grid, read once in InitData, which DynamicResolveGridSize grows from each
	/// time.
	/// </summary>
	private Vector2 resolveGrid_size;

	private Dictionary<string, ProtoData.TItem> allitemDic = new Dictionary<string, ProtoData.TItem>();
	private Dictionary<string, ProtoData.TArmor> clothesDic = new Dictionary<string, ProtoData.TArmor>();
	private Dictionary<string, ProtoData.TStaff> staffDic = new Dictionary<string, ProtoData.TStaff>();
	private Dictionary<string, ProtoData.TSeed> seedDic = new Dictionary<string, ProtoData.TSeed>();
	private Dictionary<string, ProtoData.Resolve> resolveDic = new Dictionary<string, ProtoData.Resolve>();

	/// <summary>
	/// Units taken per breakdown, set to 1 in WaitToResolve; every yield count is multiplied by it.
	/// </summary>
	private int resolve_number=-1;

	/// <summary>
	/// Id of the item last broken down; InitResolve turns its toggle back on once and then clears
	/// it.
	/// </summary>
	private string id_lastResolve=string.Empty;
	void Init()
	{
		InitData();
	}

	void InitData()
	{
		curBagItemList=UIBagDirector.curBagItemList;
		resolveGrid_size=resolveGrid.GetComponent<RectTransform>().sizeDelta;
		allitemDic=GameDataKit.GetAllItemDictionary();
		clothesDic=GameDataKit.GetArmorDictionary();
		staffDic = GameDataKit.GetStaffDictionary();
		resolveDic=GameDataKit.GetResolveDictionary();
	}
	/// <summary>
	/// Appends one Resolve per breakdownable bag item, so callers clear curResolveList first. Armor
	/// takes a shared recipe by Location: 1 or 3 gives 4x_1_3, 2 gives 4x_2, 4 gives 4x_4, and any
	/// other falls to the id lookup. The six listed foods use their own id when Fresh is above 60,
	/// else id plus _1, so 200120 at Fresh 60 uses 200120_1. Others appear only if resolveDic has
	/// their id.
	/// </summary>
	void FilterResolveData()
	{
		for(int i=0;i<curBagItemList.Count;i++)
		{
			string id=curBagItemList[i].ID;
			string type=curBagItemList[i].Type;
			Resolve resolve=new Resolve();
			resolve.ID=curBagItemList[i].ID;
			resolve.Name=curBagItemList[i].Name;
			resolve.Number=curBagItemList[i].Number;
			resolve.Type=curBagItemList[i].Type;
			resolve.Index=curBagItemList[i].Index;

			if(type=="Armor")
			{
				if(clothesDic[id].Location==1 || clothesDic[id].Location==3)
				{
					resolve.OriginNumber=resolveDic["4x_1_3"].OriginNumber;
					resolve.OriginList=resolveDic["4x_1_3"].OriginList;
					curResolveList.Add(resolve);
					continue;
				}
				else if(clothesDic[id].Location==2)
				{
					resolve.OriginNumber=resolveDic["4x_2"].OriginNumber;
					resolve.OriginList=resolveDic["4x_2"].OriginList;
					curResolveList.Add(resolve);
					continue;
				}
				else if(clothesDic[id].Location==4)
				{
					resolve.OriginNumber=resolveDic["4x_4"].OriginNumber;
					resolve.OriginList=resolveDic["4x_4"].OriginList;
					curResolveList.Add(resolve);
					continue;
				}
			}
			if(type=="Food")
			{
				if((curBagItemList[i].ID=="200120") || (curBagItemList[i].ID=="200121") || (curBagItemList[i].ID=="200122") ||
				   (curBagItemList[i].ID=="200123") || (curBagItemList[i].ID=="200124") || (curBagItemList[i].ID=="200125"))
				{
					int freshey=curBagItemList[i].Fresh;
					if(freshey>60)
					{
						resolve.OriginNumber=resolveDic[id].OriginNumber;
						resolve.OriginList=resolveDic[id].OriginList;
						curResolveList.Add(resolve);
						continue;
					}
					else
					{
						resolve.OriginNumber=resolveDic[id+"_1"].OriginNumber;
						resolve.OriginList=resolveDic[id+"_1"].OriginList;
						curResolveList.Add(resolve);
						continue;
					}
				}
			}
			if(resolveDic.ContainsKey(id))
			{
				resolve.OriginNumber=resolveDic[id].OriginNumber;
				resolve.OriginList=resolveDic[id].OriginList;
				curResolveList.Add(resolve);
			}
		}
	}

	void InitResolve()
	{
		for(int i=0;i<curResolveList.Count;i++)
		{
			// The row prefab is loaded from a path built from the item's Type and Name.
			string filePath="Prefabs/UI/Toggle/BagItem/"+curResolveList[i].Type+"/"+curResolveList[i].Name;
			GameObject resolve_go=Instantiate(Resources.Load(filePath,typeof(GameObject))) as GameObject;
			resolve_go.transform.SetParent(resolveGrid.transform);
			resolve_go.transform.localScale=Vector3.one;
			resolve_go.GetComponent<Toggle>().isOn=false;
			resolve_go.GetComponent<Toggle>().group=resolveGrid.GetComponent<ToggleGroup>();
			resolve_go.GetComponent<BagItemPrefab>().init(curResolveList[i],BagItemPrefabType.resolve);
			if(curResolveList[i].ID==id_lastResolve)
			{
				resolve_go.GetComponent<Toggle>().isOn=true;
				id_lastResolve=string.Empty;
			}
		}
		id_lastResolve=string.Empty;
		DynamicResolveGridSize (true);
	}

	void DynamicResolveGridSize(bool is_start)
	{
		RectTransform rectTrans=resolveGrid.GetComponent<RectTransform>();
		Vector2 initSize=resolveGrid_size;
		Vector2 initposition=new Vector2(0,-15);
		// Five items per row, and the first five rows fit the design size: 27 items need 6 rows,
		// one extra, so height grows by 100 and the grid moves from -15 to -65.
		int extra_rows=Mathf.Clamp(Mathf.CeilToInt(curResolveList.Count*1.0f/5)-5,0,99);
		if(extra_rows==0)
		{
			rectTrans.sizeDelta=initSize;
			rectTrans.anchoredPosition=initposition;
			return;
		}
		rectTrans.sizeDelta = new Vector2(initSize.x,initSize.y+extra_rows*100);
		rectTrans.anchoredPosition = new Vector2(initposition.x,initposition.y-(extra_rows*50));
		// Only a fresh build scrolls back to the top.
		if(is_start)
			resolveGrid.transform.parent.GetComponent<ScrollRect>().normalizedPosition=Vector2.one;
	}

	public void UpdateResolve(Resolve _data)
	{
		cur_resolve=_data;
		UpdateIntro();
	}

	/// <summary>
	/// Replaces the intro grid with one prefab per yield entry; entries are count,id and end with
	/// ';', so the last empty piece is skipped, and the item's Type picks the table that supplies
	/// the prefab name.
	/// </summary>
	void UpdateIntro()
	{
		for (int i = 0; i < introGrid.transform.childCount; i++) 
		{
			GameObject go = introGrid.transform.GetChild (i).gameObject;
			Destroy(go);
		}
		string originList=cur_resolve.OriginList;
		string[] entries=originList.Split(';');
		for(int i=0;i<entries.Length-1;i++)
		{
			string[] values=entries[i].Split(',');
			string prefabName=string.Empty;
			string type=allitemDic[values[1]].Type;
			switch(type)
			{
			case "Staff":
				prefabName=staffDic[values[1]].Name;
				break;
			case "Seed":
				prefabName=seedDic[values[1]].Name;
				break;
			default:
				break;
			}
			string filePath = "Prefabs/UI/Resolve/"+prefabName;
			GameObject resolve_go= Instantiate(Resources.Load(filePath,typeof(GameObject))) as GameObject;
			resolve_go.transform.SetParent(introGrid.transform);
			resolve_go.transform.localScale =Vector3.one;
			resolve_go.GetComponent<IntroResolvePrefab>().Init(values[0]);
		}
	}

	public void OnResolveBtnPressed()
	{
		// With nothing selected the press only clears the intro.
		if(cur_resolve==null)
		{
			ClearIntro();
			return ;
		}
		// The bar breaks down the item chosen now, whatever is selected when it fills.
		Resolve resolve=cur_resolve;
		GameObject loadingbarGO=Instantiate( Resources.Load("Prefabs/ItemPrefab/PropLoadingBar") ) as GameObject;
		loadingbarGO.GetComponent<PropLoadingBar>().speed=2f;
		loadingbarGO.GetComponent<PropLoadingBar>().custom_event.AddListener(()=>{WaitToResolve(resolve);});
	}

	public void WaitToResolve(Resolve resolve)
	{
		// The item may have left its slot while the bar filled (a second press, a breakdown before).
		BagItem item=UIBagDirector.mInstance.curBagItemArray[resolve.Index];
		if(item==null || item.ID!=resolve.ID)
			return;
		// One unit leaves slot Index, then each entry adds count times one of its item, so
		// "3,300;" adds three of 300; CheckGetPropsStauts decides whether it goes into the bag or
		// is thrown into the scene.
		resolve_number=1;
		UIBagDirector.mInstance.DestroyPropsformBag_resolve(resolve.Index,resolve_number);
		string originList=resolve.OriginList;
		string[] entries=originList.Split(';');
		for(int i=0;i<entries.Length-1;i++)
		{
			string[] values=entries[i].Split(',');
			BagItem bagItem=UIBagDirector.mInstance.CreateBagItemByID(values[1]);
			int index;
			bagItem.Number=int.Parse(values[0])*resolve_number;
			if(UIBagDirector.mInstance.CheckGetPropsStauts(bagItem,out index))
			{
				UIBagDirector.mInstance.GetProps(bagItem,6);
			}
			else
			{
				UIBagDirector.mInstance.ThorwEventNoticeToScene(bagItem);
			}
		}
		// Remembering the id lets the rebuilt grid reselect the same item if some is left.
		id_lastResolve=resolve.ID;
		cur_resolve=null;
		ClearIntro();
		RefreshResolve();
	}

	/// <summary>
	/// Destroys every grid row, re-reads the bag list and rebuilds the matches and rows.
	/// </summary>
	public void RefreshResolve()
	{
		List<GameObject> data = new List<GameObject> ();
		for (int i = 0; i < resolveGrid.transform.childCount; i++) 
		{
			data.Add(resolveGrid.transform.GetChild(i).gameObject);
		}
		foreach (GameObject go in data) 
		{
			Destroy(go);
		}
		curBagItemList=UIBagDirector.curBagItemList;
		curResolveList.Clear();
		FilterResolveData();
		InitResolve();
	}

	private void ClearIntro()
	{
		List<GameObject> data = new List<GameObject> ();
		for (int i = 0; i < introGrid.transform.childCount; i++) 
		{
			data.Add(introGrid.transform.GetChild(i).gameObject);
		}
		foreach (GameObject go in data) 
		{
			Destroy(go);
		}
	}

	public void ViewSkipResolveClear()
	{
		if(cur_resolve!=null)
		{
			// The match's position in curResolveList is used as its grid child index, which holds
			// because InitResolve adds rows in list order.
			int index=-1;
			for(int i=0;i<curResolveList.Count;i++)
			{
				if(curResolveList[i].ID==cur_resolve.ID)
				{
					index=i;
					break;
				}
			}
			ClearIntro();//清空当前预览
			resolveGrid.transform.GetChild(index).gameObject.GetComponent<Toggle>().isOn=false;//取消item物体的选中状态
			cur_resolve=null;//清空选中
		}

	}
	void Awake()
	{
		mInstace = this;
	}
	// Use this for initialization
	void Start () 
	{
		Init();
	}
	
	void Update () 
	{
	
	}

	void OnDestroy()
	{
		mInstace = null;
	}
}
