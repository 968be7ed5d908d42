/*
 * Shows one saved game in a list. Init fills the name, survival day and time texts, greys the
 * entry when the save is dead and marks the current file. Selecting the toggle passes the stored
 * save to UIStartDirector.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameFilePrefab : MonoBehaviour {
	public Image iconImg;
	public Image statusImg;
	public Image GrayMask;		// 死亡
	public Text nameT;
	public Text surivalDayT;
	public Text systemTimeT;
	public Text startTimeT;

	ProtoData.GameFile cur_gameFile;

	public void Init( ProtoData.GameFile _data, bool curfile ) {
		
		// With null data the texts and mask keep what they showed before, and a later click passes
		// null on.
		if( _data == null ) {
			cur_gameFile = null;
			return;
		}
		cur_gameFile = _data;

		nameT.text = _data.FileName;
		surivalDayT.text = _data.SurvivalDay.ToString( );
		systemTimeT.text = _data.SystemTime;
		startTimeT.text = _data.StartTime;

		if( _data.Dead ) {
			GrayMask.gameObject.SetActive( true );
		} else {
			GrayMask.gameObject.SetActive( false );
		}
		statusImg.gameObject.SetActive( curfile );
	}










	#region Events
	public void OnToggleChanged( Toggle toggle ) {
		if( toggle.isOn ) {
			UIStartDirector.mInstant.UpdateGameFile( cur_gameFile );
		}
	}
	#endregion
}
