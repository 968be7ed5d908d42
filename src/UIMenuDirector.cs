/*
 * Handles the in-game menu buttons: saving, opening settings, asking to quit, and saving then
 * returning to the Start scene through the Loading scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIMenuDirector : MonoBehaviour {

	public static UIMenuDirector mInstance;

	public GameObject menuNodeObj;
	public GameObject settingObj;
	public Toggle allaudioToggle;
	public Slider rotateSlider;

	void Awake () {
		mInstance = this;
	}

	void OnDestroy(){
		mInstance = null;
	}

	//保存按钮的事件
	public void OnSaveBtnPressed(){

		//是否解决完所有引导问题
		UIShamLoadingDirector.mInstance.IsSave = true;
		UIGameDirector.mInstance.ToEmptyView ();
		// For a new game, a text-input tip with text 20023 replaces the save. Otherwise the sham
		// loading screen runs and calls SaveDataAfterSeconds through its event.
		if (GameDataKit.CheckIfNewGame ()) {
			
			string content = LanguageSeting.GetString(20023);
			UIGameDirector.mInstance.TipsGeneralInputField (content, TipsType.gamesave);
			return;
		}
		UIShamLoadingDirector.mInstance.Active ();
		UIShamLoadingDirector.mInstance.curloadingEventType = LoadingEventType.svae;
		UIShamLoadingDirector.mInstance.custom_event_excute += new UIShamLoadingDirector.Delegate_loading (GameSaveDirector.mInstance.SaveDataAfterSeconds);

	}
	//设置按钮的事件
	public void OnSettingBtnPressed(){
		menuNodeObj.SetActive (false);
		settingObj.SetActive (true);
	}

	//退出按钮的事件
	public void OnExitBtnPressed(){


		// Only shows a confirmation tip with text 20024; nothing is saved or left here.
		string content = LanguageSeting.GetString(20024);
		UIGameDirector.mInstance.TipsGeneralButton (content, TipsType.exit);
			
	}

	//退出游戏
	public void WaitToExit(){
		
		LoadingDirector.next = "Start";
		LoadingDirector.lastScene = "PlayerInfo";
		Application.LoadLevel ("Loading");
	}

	public void Exit_UIEdge(){
		//还原UI 背包数量 体力值 
		UIGameDirector.mInstance.TipsExit ();
		UIGameDirector.mInstance.ToMenuView ();
	}

	public void OnBtnPressed_SaveAndExit(){

		//是否解决完所有引导问题
		UIShamLoadingDirector.mInstance.IsSave = true;
		if (GameDataKit.CheckIfNewGame ()) {
			UIGameDirector.mInstance.ToEmptyView ();
			string content = LanguageSeting.GetString(20023);
			UIGameDirector.mInstance.TipsGeneralInputField (content, TipsType.exit);
			return;
		} 
		// Unlike the save button, this saves straight away with no loading screen, then leaves.
		GameSaveDirector.mInstance.SaveDataAfterSeconds ();
		WaitToExit ();

	}

}
