/*
 * Drives the start scene's menus. It switches between named canvases, lists save files split into
 * living and dead ones, and routes confirmations through a small set of reusable tip popups. Save
 * data comes from GameDataKit into three dictionaries, which are cleared and refilled together
 * whenever the file screen opens or a file is deleted or restored. UpdateGameFile sets
 * curGameFile, and the start, delete and restore buttons act on that selection. Coin purchases go
 * through UIStoreDirector, which calls back into the Callback_ methods here; each side reaches the
 * other through a static instance field set in Awake.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;



public class UIStartDirector : MonoBehaviour {

	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so UIStoreDirector always calls back into the live
	/// instance of this scene.
	/// </summary>
	public static UIStartDirector mInstant;
	/// <summary>
	/// CanvasSkip matches these by GameObject name, so a canvas is shown only when its name equals
	/// the string passed in exactly.
	/// </summary>
	public GameObject[] allCanvas;

	public GameObject tips_generalTextObj;
	public GameObject tips_generalButtonObj;
	public GameObject tips_generalDoubleButtonObj;
	public GameObject tips_generalLoadingObj;

	public Text tips_generalTextT;
	public Text tips_generalButtonT;
	public Text tips_generalDoubleButtonT;
	public Text tips_generalLoadingT;

	public Button tips_generalButtonBtn;
	public Button tips_generalDoubleButtonBtn_no;
	public Button tips_generalDoubleButtonBtn_yes;

	public Toggle toggle_active;
	public Toggle toggle_history;

	/// <summary>
	/// Temporary holder for the row most recently instantiated while a grid is being built.
	/// </summary>
	GameObject obj_target;
	GameObject obj_old;

	/// <summary>
	/// The selected file row; null means nothing is chosen. It is cleared on canvas and tab
	/// switches and after start, delete or recover, so an old choice never carries over.
	/// </summary>
	ProtoData.GameFile curGameFile;

	/// <summary>
	/// Selects which listeners the tip popups wire up: del, fullgame and intoGame are handled by
	/// TipsGeneralButton, while recover, addfileSlot_1 and die_max are handled by
	/// TipsGeneralDoubleButton.
	/// </summary>
	public enum TipsButtonType
	{
		del,
		fullgame,
		recover,
		addfileSlot_1,
		die_max,
		intoGame,
		none,
	}



	public GameObject storeCanvas;

	enum GameFileType
	{
		active,
		history,
		none,
	}

	public GameObject fileNode_active;
	public GameObject fileNode_history;

	public GameObject gameFilePrefab;
	public GameObject gameFilePrefab_empty;

	public GameObject gameFileGrid_active;
	public GameObject gameFileGrid_history;

	public Text fileIndex_activeT;
	public Text fileIndex_historyT;
	public Button startBtn;
	public Button recoverBtn;
	public Button addFileSlotBtn;

	#region initData

	/// <summary>
	/// Every save keyed by Index, as GameDataKit returns it. The two dictionaries below hold only
	/// files with Actived set, split by Dead. A duplicate Index would make Add throw.
	/// </summary>
	Dictionary<int,ProtoData.GameFile> curGameFileDic = new Dictionary<int, ProtoData.GameFile>();
	Dictionary<int,ProtoData.GameFile> activeFileDic = new Dictionary<int, ProtoData.GameFile>();
	Dictionary<int,ProtoData.GameFile> deadFileDic = new Dictionary<int, ProtoData.GameFile>();

	/// <summary>
	/// Index of the dead file chosen in the recover popup; -1 means none, and RecoverFile returns
	/// early on it.
	/// </summary>
	int index_recoverData = -1;


	/// <summary>
	/// Called from Start after its delay, so save data is read before the main canvas is shown.
	/// </summary>
	void Init()
	{
		InitData();
		TipsAllClear();
		storeCanvas.SetActive(false);
	}



	GameFileType cur_gameFileType;

	/// <summary>
	/// Baseline size and position of the active grid, captured once in InitData.
	/// DynamicFileGridSize always grows from this baseline, so repeated rebuilds don't stack. Both
	/// grids use this same baseline.
	/// </summary>
	Vector2 fileGrid_size;
	Vector2 fileGrid_anchor;

	void InitData()
	{
		// Clearing first is needed because GetCurgameFileDictionary uses Add, which throws on keys
		// left over from an earlier load.
		GameFileDataClear();
		GetCurgameFileDictionary();

		fileGrid_size = gameFileGrid_active.GetComponent<RectTransform>().sizeDelta;
		fileGrid_anchor = gameFileGrid_active.GetComponent<RectTransform>().anchoredPosition;
	}

	/// <summary>
	/// Reparents a new row and resets its scale, because SetParent keeps world scale. It joins the
	/// parent's ToggleGroup so only one row can be on, then passes the row its data; empty slot
	/// rows get null.
	/// </summary>
	void InitChildForGrid(GameObject target, GameObject parentObj, ProtoData.GameFile _data,bool curfile)
	{
		target.transform.SetParent(parentObj.transform);
		target.transform.localScale = Vector3.one;
		target.GetComponent<Toggle>().isOn = false;
		target.GetComponent<Toggle>().group = parentObj.GetComponent<ToggleGroup>();
		target.GetComponent<GameFilePrefab>().Init(_data,curfile);
	}

	#endregion

	#region canvas switch
	public void ToMain()
	{
		CanvasSkip("Canvas-main");
	}

	public void ToFile()
	{
		CanvasSkip("Canvas-file");
	}

	public void ToSetting()
	{
		CanvasSkip("Canvas-setting");
	}

	public void ToShop()
	{
		CanvasSkip("Canvas-shop");
	}

	/// <summary>
	/// Shows the canvas whose name matches and hides every other one; an empty name, as
	/// NewGame_ActiveJudge passes, hides them all.
	/// </summary>
	void CanvasSkip( string _canvasName)
	{
		foreach(GameObject obj in allCanvas)
		{
			if(obj.name == _canvasName)
			{
				obj.SetActive(true);
			}
			else 
			{
				obj.SetActive(false);
			}
		}
		curGameFile = null;
		switch(_canvasName)
		{

		case "Canvas-file":
			GameFileDataClear();
			GetCurgameFileDictionary();
			// An active toggle already on fires no change, so its grid is rebuilt here.
			if(toggle_active.isOn)
				OnFileBtnPresed_Active();
			// When the toggle was off, this assignment raises its value-changed event instead of
			// the direct call above.
			toggle_active.isOn = true;
			break;
		case "Canvas-main":
			break;
		case "Canvas-setting":
			break;
		default:
			break;
		}
	}
	#endregion

	#region button press
	/// <summary>
	/// Dead-file capacity is checked first. If the dead list is full, the player is warned that
	/// this game's death won't be kept and may go on or cancel; otherwise the active-slot check
	/// runs directly.
	/// </summary>
	public void OnNewGameBtnPressed()
	{
		int DieCount = UserDataControl.gameifle_dead_max;
		if(deadFileDic.Count >= DieCount)
		{
			int index_purchase = GameDataKit.GetAddGamefileCouut_Purchase();
			// Active capacity is three base slots plus the purchased count; for example, two
			// purchases give five slots. The same formula appears in NewGame_ActiveJudge,
			// InitFile_Active and Judge_Recover_IsActiveFileFull.
			int gamefileCount = index_purchase + 3;
			if(activeFileDic.Count >= gamefileCount)
			{
				string fullTip = "存档已满,请删除部分存档以保存新存档.";
				TipsGeneralButton(fullTip,null,TipsButtonType.fullgame);
			}
			string tip = "死亡存档已满,新游戏的死亡存档将不会保存,是否开始？";
			TipsGeneralDoubleButton(tip,null,TipsButtonType.die_max,-1);
		}
		else
		{
			NewGame_ActiveJudge();
		}
	}

	void NewGame_ActiveJudge()
	{
		int index_purchase = GameDataKit.GetAddGamefileCouut_Purchase();
		int gamefileCount = index_purchase + 3;
		if(activeFileDic.Count < gamefileCount)
		{
			// With a free slot, the store canvas opens, and the empty name passed below hides
			// every canvas in allCanvas.
			storeCanvas.SetActive(true);
			CanvasSkip(string.Empty);
		}
		else
		{

			string tip = "存档已满,请删除部分存档以保存新存档.";
			TipsGeneralButton(tip,null,TipsButtonType.fullgame);
		}
	}

	public void NewGame_intoNextScene()
	{
		// Takes the index GameDataKit reports and adds one for the new file. It records that as
		// the current file, then sets the LoadingDirector fields before loading the comic scene.
		int curIndex = GameDataKit.GetAllGamefileIndex();

		curIndex++;
		UserDataControl.mInstance.UpdateCurFileNumber(curIndex);
		LoadingDirector.next = "ComicInterlude";
		LoadingDirector.lastScene = "Start";
		Application.LoadLevel("ComicInterlude");
	}

	#endregion

	#region GameFile Manage
	/// <summary>
	/// Files without Actived set land in neither list, so they count toward no capacity and never
	/// appear in a grid.
	/// </summary>
	void GetCurgameFileDictionary()
	{
		curGameFileDic = GameDataKit.GetGameFileDic();

		foreach(ProtoData.GameFile file in curGameFileDic.Values)
		{
			if(file.Actived == true)
			{
				if(file.Dead == true)
				{
					deadFileDic.Add(file.Index,file);
				}
				else 
				{
					activeFileDic.Add(file.Index,file);
				}
			}
		}
	}
		
	void GameFileDataClear()
	{
		curGameFileDic.Clear();
		activeFileDic.Clear();
		deadFileDic.Clear();
	}
	#endregion


	#region btn actions

	public void FacebookBtnPressed()
	{
		UnityEngine.Application.OpenURL ("https://facebook.example/studio");  
	}

	public void TwitterBtnPressed()
	{
		UnityEngine.Application.OpenURL ("https://twitter.example/studio"); 
	}
	#endregion

	#region fileSelect
	/// <summary>
	/// Acts only when a toggle turns on, so the off event from the other toggle in the group does
	/// nothing. The cases depend on the exact GameObject names.
	/// </summary>
	public void UpdateToggleChange_FileNode(Toggle toggle)
	{
		if(toggle.isOn == true)
		{
			switch(toggle.name)
			{
			case "toggle-active":
				OnFileBtnPresed_Active();
				break;
			case "toggle-history":
				OnFileBtnPresed_History();
				break;
			}
		}
	}

	/// <summary>
	/// Swaps the visible list and action button, then rebuilds the grid. cur_gameFileType remembers
	/// the open tab, so a delete can rebuild the same one.
	/// </summary>
	void OnFileBtnPresed_Active()
	{
		fileNode_active.SetActive(true);
		fileNode_history.SetActive(false);
		startBtn.gameObject.SetActive(true);
		recoverBtn.gameObject.SetActive(false);
		curGameFile = null;
		ClearFileObjs();
		InitFile_Active();
		cur_gameFileType = GameFileType.active;
	}

	void OnFileBtnPresed_History()
	{
		fileNode_active.SetActive(false);
		fileNode_history.SetActive(true);
		startBtn.gameObject.SetActive(false);
		recoverBtn.gameObject.SetActive(true);
		curGameFile = null;
		ClearFileObjs();
		InitFile_History();   
		cur_gameFileType = GameFileType.history;
	}

	#region grid initChildren
	/// <summary>
	/// Gathers the children of both grids into a list, then destroys each of them. Unity's Destroy
	/// takes effect at the end of the frame, so the old rows still exist while the new ones are
	/// being added.
	/// </summary>
	void ClearFileObjs()
	{
		List<GameObject> fileObjs = new List<GameObject>();

		for(int i = 0; i < gameFileGrid_active.transform.childCount; i++)
		{
			fileObjs.Add( gameFileGrid_active.transform.GetChild(i).gameObject );
		}
		for(int i = 0; i < gameFileGrid_history.transform.childCount; i++)
		{
			fileObjs.Add( gameFileGrid_history.transform.GetChild(i).gameObject );
		}
		foreach(GameObject obj in fileObjs)
		{
			Destroy(obj);
		}
	}

	/// <summary>
	/// Adds one row per living file, then empty rows up to capacity. For example, 2 files and
	/// capacity 4 give 2 filled rows, 2 empty rows and the label "2 / 4"; if files exceed capacity,
	/// no empty rows are added.
	/// </summary>
	void InitFile_Active()
	{
		int currentNum = 0;
		int index_purchase = GameDataKit.GetAddGamefileCouut_Purchase();
		int gamefileCount = index_purchase + 3;

		foreach(ProtoData.GameFile _data in activeFileDic.Values)
		{
			if(_data.Actived == true && _data.Dead == false )
			{
				obj_target = Instantiate(gameFilePrefab) as GameObject;
				bool curfile = false;
				InitChildForGrid(obj_target,gameFileGrid_active,_data,curfile);
				currentNum ++;
			}
		}
		for(int i = currentNum; i < gamefileCount; i++)
		{
			obj_target = Instantiate(gameFilePrefab_empty) as GameObject;
			bool curfile = false;;
			InitChildForGrid(obj_target,gameFileGrid_active,null,curfile);
		}

		fileIndex_activeT.text = currentNum + " / " + gamefileCount;

		// Sized by capacity rather than by file count, because the empty slot rows also take up
		// space.
		DynamicFileGridSize(gamefileCount,gameFileGrid_active,true);
	}

	/// <summary>
	/// The history grid has no placeholder rows. Its height follows the real count, while its label
	/// compares that count with the dead-file maximum.
	/// </summary>
	void InitFile_History()
	{
		int currentNum = 0;
		foreach(ProtoData.GameFile _data in deadFileDic.Values)
		{
			if(_data.Actived == true && _data.Dead == true )
			{
				obj_target = Instantiate(gameFilePrefab) as GameObject;
				bool curfile = false;
				InitChildForGrid(obj_target,gameFileGrid_history,_data,curfile);
				currentNum ++;
			}
		}

		int gamefileCount = UserDataControl.gameifle_dead_max;
		fileIndex_historyT.text = currentNum + " / " + gamefileCount;

		DynamicFileGridSize(currentNum,gameFileGrid_history,true);
	}
	#endregion


	/// <summary>
	/// Adds 140 units of height for each item beyond three and moves the grid down by half that
	/// amount. For example, count 5 gives addcount 2, height plus 280 and y minus 140. Counts of
	/// three or fewer return without touching the rect, and addcount is capped at 99.
	/// </summary>
	void DynamicFileGridSize(int count,GameObject parent,bool is_start = false)
	{
		RectTransform parentRect = parent.GetComponent<RectTransform>();
		Vector2 size = fileGrid_size;
		Vector2 anchor = fileGrid_anchor;


		int addcount = Mathf.Clamp(Mathf.CeilToInt(count / 1f) - 3,0,99);

		if(addcount == 0)
			return;

		parentRect.sizeDelta = new Vector2(size.x,size.y + addcount * 140);
		parentRect.anchoredPosition = new Vector2(anchor.x,anchor.y - addcount * 70);

		if(is_start == true)
			parent.GetComponentInParent<ScrollRect>().normalizedPosition = Vector2.one;
	}
	#endregion

	#region file manage
	/// <summary>
	/// Only builds the confirm popup; the deletion itself runs in TipsDeleteGameFilePressed, with
	/// the file captured by the listener.
	/// </summary>
	public void OnGameFileDelBtnPressed()
	{
		
		string tip;
		if(curGameFile == null)
		{
			tip = "请选择一个要删除的存档";
			TipsGeneralText(tip);
		}
		else
		{
			tip = "是否删除该存档？";
			TipsGeneralButton(tip,curGameFile,TipsButtonType.del);
		}
	}

	public void OnGameFileStartBtnPressed()
	{
		if(curGameFile == null)
		{
			string tip = "你需要选择一个存档！";
			TipsGeneralText(tip);
		}
		else if(curGameFile.Dead == true)
		{
			string tip = "你选择了一个死亡存档!";
			TipsGeneralText(tip);
		}
		else
		{
			// Makes the chosen file current, then goes through the Loading scene with PlayerInfo
			// as its next scene.
			UserDataControl.mInstance.UpdateCurFileNumber(curGameFile.Index);
			LoadingDirector.next = "PlayerInfo";
			LoadingDirector.lastScene = "Start";
			Application.LoadLevel("Loading");
			curGameFile = null;
		}
	}

	/// <summary>
	/// Capacity is checked before deadness, so a full active list blocks any restore, and a living
	/// file shows nothing. The selection is cleared in every branch; the popup keeps the index in
	/// index_recoverData.
	/// </summary>
	public void OnGameFileRecoverBtnPressed()
	{
		if(curGameFile == null)
		{
			string tip = "你必须选择一个存档!";
			TipsGeneralText(tip);
		}
		else if(Judge_Recover_IsActiveFileFull() == true)
		{
			string tip = "激活的存档已满,需要删除一些！";
			TipsGeneralText(tip);
		}
		else if(curGameFile.Dead == true)
		{
			string tip = "是否花费500金币恢复这个死亡存档？";
			// The catalogue index comes from the UIIapItem on the button itself, which is how the
			// purchase data is found.
			int iapIndex = recoverBtn.GetComponent<UIIapItem>().index;
			TipsGeneralDoubleButton(tip,curGameFile,TipsButtonType.recover,iapIndex);
		}
		curGameFile = null;
	}

	bool Judge_Recover_IsActiveFileFull()
	{
		int activeFileCount = activeFileDic.Count;

		int index_purchase = GameDataKit.GetAddGamefileCouut_Purchase();
		int gamefileCount = index_purchase + 3;


		if(activeFileCount < gamefileCount)
		{
			return false;
		}
		else
		{
			return true;
		}
	}

	public void OnGameFileBackBtnPressed()
	{
		ToMain();
	}

	#endregion

	public void UpdateGameFile(ProtoData.GameFile _data)
	{
		curGameFile = _data;
	}

	#region Tips
	public void TipsAllClear()
	{

		tips_generalTextObj.SetActive(false);
		tips_generalButtonObj.SetActive(false);
		tips_generalDoubleButtonObj.SetActive(false);
		tips_generalLoadingObj.SetActive(false);


	}

	public void TipsExitBtnPressed()
	{
		TipsAllClear();
	}

	public void TipsGeneralText(string _s)
	{
		TipsAllClear();
		tips_generalTextObj.SetActive(true);
		tips_generalTextT.text = _s;
	}

	/// <summary>
	/// Clears every tip first so only one popup shows. Old listeners are removed because the same
	/// button serves different actions.
	/// </summary>
	public void TipsGeneralButton(string _s,ProtoData.GameFile _data,TipsButtonType type)
	{
		TipsAllClear();

		tips_generalButtonObj.SetActive(true);
		tips_generalButtonT.text = _s;

		tips_generalButtonBtn.onClick.RemoveAllListeners();
		switch(type)
		{
		case TipsButtonType.del:
			tips_generalButtonBtn.onClick.AddListener(()=>{TipsDeleteGameFilePressed(_data);});
			break;
		case TipsButtonType.fullgame:
			tips_generalButtonBtn.onClick.AddListener(()=>{TipsStartBtnPressedFullGame();});
			break;
		case TipsButtonType.intoGame:
			UIEdgeExit edge = tips_generalButtonObj.GetComponentInChildren<UIEdgeExit>();
			edge.enabled = false;
			tips_generalButtonBtn.onClick.AddListener(()=>{UIStoreDirector.mInstance.CallBack_IAP_PackageBuyFinial();});
			break;
		default:
			break;
		}
	}

	public void TipsGeneralLoading(string s)
	{
		TipsAllClear();
		tips_generalLoadingObj.SetActive(true);
		tips_generalLoadingT.text = s;
	}
	#endregion

	#region TipsGeneralButton_WorkingFeild
	/// <summary>
	/// Deletes through GameDataKit, then rebuilds every dictionary and the grid for the open tab,
	/// so counts and labels match the stored data.
	/// </summary>
	void TipsDeleteGameFilePressed(ProtoData.GameFile _data)
	{
		curGameFileDic.Remove(_data.Index);
		GameDataKit.DeleteGameFileByIndex(_data.Index);
		TipsAllClear();

		ClearFileObjs();
		GameFileDataClear();
		GetCurgameFileDictionary();

		switch(cur_gameFileType)
		{
		case GameFileType.active:
			InitFile_Active();
			break;
		case GameFileType.history:
			InitFile_History();
			break;
		default:
			break;
		}
		curGameFile = null;
	}
		
	void TipsStartBtnPressedFullGame()
	{
		ToFile();
		TipsAllClear();
		string tip = "请删除一个死亡存档开始新游戏!";
		TipsGeneralText(tip);
	}
	/// <summary>
	/// Sets CurrentIndex first so GetPlayer reads the restored file's player. It then resets five
	/// stats to 100, marks the file alive, writes both back, reloads the lists and shows the active
	/// tab.
	/// </summary>
	void RecoverFile()
	{
		if(index_recoverData < 0)
			return;
		
		UserDataControl.mInstance.mGameSystem.CurrentIndex = index_recoverData;
		ProtoData.TPlayer data = GameDataKit.GetPlayer();
		data.Health = 100f;
		data.Hunger = 100f;
		data.Thirst = 100f;
		data.Immunity = 100f;
		data.Manual = 100f;

		GameDataKit.UpdatePlayer(data);
		// The index came from a file listed in curGameFileDic, so the key exists unless the
		// dictionary was changed since the popup opened.
		curGameFileDic[index_recoverData].Dead = false;
		GameDataKit.UpdateAllGameFileDictionary(curGameFileDic);
		GameFileDataClear();
		GetCurgameFileDictionary();

		OnFileBtnPresed_Active();
	}
	#endregion

	#region TipsGeneral DoubleButton

	/// <summary>
	/// Shows the general double-button tip.
	/// </summary>
	/// <param name="_s">S.string.</param>
	/// <param name="_data">Data.对应死亡文件的时候赋值.</param>
	/// <param name="type">Type.</param>
	public void TipsGeneralDoubleButton(string _s, ProtoData.GameFile _data,TipsButtonType type,int iapIndex)
	{
		tips_generalDoubleButtonObj.SetActive(true);
		tips_generalDoubleButtonT.text = _s;

		tips_generalDoubleButtonBtn_no.onClick.RemoveAllListeners();
		tips_generalDoubleButtonBtn_yes.onClick.RemoveAllListeners();

		// Only the recover case reads _data, through _data.Index, so callers must pass a file for
		// that type; the other types ignore it.
		switch(type)
		{
		case TipsButtonType.recover:
			index_recoverData = _data.Index;
			tips_generalDoubleButtonBtn_no.onClick.AddListener(()=>{TipsGeneralDoubleBtn_No();});
			tips_generalDoubleButtonBtn_yes.onClick.AddListener(()=>{TipsGeneralDoubleBtn_Yes(iapIndex);});
			break;

		case TipsButtonType.addfileSlot_1:
			tips_generalDoubleButtonBtn_no.onClick.AddListener(()=>{TipsGeneralDoubleBtn_No();});
			tips_generalDoubleButtonBtn_yes.onClick.AddListener(()=>{TipsGeneralDoubleBtn_Yes(iapIndex);});
			break;
		case TipsButtonType.die_max:
			tips_generalDoubleButtonBtn_no.onClick.AddListener(()=>{TipsGeneralDoubleBtn_Diemax_No();});
			tips_generalDoubleButtonBtn_yes.onClick.AddListener(()=>{TipsGeneralDoubleBtn_Diemax_Yes();});
			break;
		default:
			break;
				
		}
	}

	void TipsGeneralDoubleBtn_No()
	{
		TipsAllClear();
	}

	void TipsGeneralDoubleBtn_Yes(int iapIndex)
	{
		// Payment happens in the coroutine; the loading tip stays up until a store callback
		// replaces it.
		StartCoroutine(IECoinPurchaseSlot(iapIndex));
		curGameFile = null;
		string tip = LanguageSeting.GetString(20021);
		TipsGeneralLoading(tip);
	}

	IEnumerator IECoinPurchaseSlot(int iapIndex)
	{
		// A random delay of 0.5 to 1.5 seconds comes before the coin purchase is made.
		float waitTime = Random.Range(0.5f,1.5f);
		yield return new WaitForSeconds(waitTime);  
		UIStoreDirector.mInstance.CoinPurchase(iapIndex);
	}

	/// <summary>
	/// Declining opens the file screen on the history tab, where the player can delete a dead file.
	/// </summary>
	void TipsGeneralDoubleBtn_Diemax_No()
	{
		TipsAllClear();
		ToFile();
		toggle_history.isOn = true;
		string tip = LanguageSeting.GetString(20118);
		TipsGeneralText(tip);
	}

	void TipsGeneralDoubleBtn_Diemax_Yes()
	{
		TipsAllClear();
		NewGame_ActiveJudge();
	}

	public void OnFileAddBtnPressed()
	{
		string tip = LanguageSeting.GetString(20119);
		int iapIndex = addFileSlotBtn.GetComponent<UIIapItem>().index;
		TipsGeneralDoubleButton(tip,curGameFile,TipsButtonType.addfileSlot_1,iapIndex);
	}
	#endregion

	#region callback

	/// <summary>
	/// Called by UIStoreDirector for catalogue index 13, after the coin check passes.
	/// </summary>
	public void Callback_IAP_RestoreArchive()
	{
		RecoverFile();
		TipsAllClear();
		string tip = LanguageSeting.GetString(20120);
		TipsGeneralText(tip);
		toggle_active.isOn = true;
	}

	public void Callback_IAP_AddOneArchiveSlot()
	{
		// Raises the purchased-slot count, so every capacity computation after this returns one
		// more; the active grid is then rebuilt to show the new empty slot.
		GameDataKit.SetAddGamefileCouut_Purchase();
		TipsAllClear();
		string tip = LanguageSeting.GetString(20121);
		TipsGeneralText(tip);
		ClearFileObjs();
		InitFile_Active();
	}

	public void CallBack_IAP_Fail()
	{
		string tip = LanguageSeting.GetString(20022);
		TipsGeneralText(tip);
	}
	#endregion

	public void MailBtnPressed()
	{
		string mailto = "mailto:feedback@studio.example?subject=FromCNRJailbreak2Android&body=";

		Application.OpenURL(mailto);
	}


	

	void Awake()
	{
		mInstant = this;
	}

	/// <summary>
	/// Runs as a coroutine, so Init waits half a second. The notice is shown at most twice: the
	/// count is kept in PlayerPrefs, where a missing key reads as 0.
	/// </summary>
	IEnumerator Start () {

		yield return new WaitForSeconds(0.5f);
		Init();
		ToMain();


		int TipCount = PlayerPrefs.GetInt("tipCount");
		if(TipCount < 2)
		{
			string notice = "因为防作弊和存档优化的原因数据读取的方式做了改变,之前的老版本玩家的数据会丢失(只有金币迁移), 看条这条公告的老玩家先卸载老版本在安装新版本,不然进去游戏会报错.新玩家不影响\n暂时定的补偿是400金币.大家有什么建议可以在taptap的论坛反应";
			TipsGeneralText(notice);
			PlayerPrefs.SetInt("tipCount",TipCount+1);

		}
	}

	private void OnDestroy()
	{
		mInstant = null;
	}
}
