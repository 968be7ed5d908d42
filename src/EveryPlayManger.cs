/*
 * Shows the record button only where Everyplay reports support, and tracks in the static isfinish
 * flag whether a recording stopped after the last one started. Start shows newImg when that flag
 * is set. Pressing the last-recording button plays the recording back and hides newImg.
 */
using UnityEngine;
using UnityEngine.UI;

public class EveryPlayManger : MonoBehaviour {
	public Button recordBtn;
	public Image newImg;
	public static EveryPlayManger mInstance = null;

	void Awake(){
		mInstance = this;
	}

	// Use this for initialization
	void Start () {
		if(Everyplay.IsSupported()){
			recordBtn.gameObject.SetActive(true);
		}else{
			recordBtn.gameObject.SetActive(false);            
		}

		Everyplay.RecordingStarted += RecordingStarted;
		Everyplay.RecordingStopped += RecordingStoped;

		if(isfinish){
			newImg.gameObject.SetActive(true);
		}
	}

	private void RecordingStarted(){
		isfinish = false;
	}
	private void RecordingStoped(){
		isfinish = true;
	}

	static public void StartRecording(){
		Everyplay.StartRecording();
	}
	static public void StopRecording(){
		Everyplay.StopRecording();
		isfinish = false;
	}

	public void OnLastRecordingBtnPressed(){
		Everyplay.PlayLastRecording();
		newImg.gameObject.SetActive(false);
	}

	void OnDestroy(){
		mInstance = null;
	}
	
	public static bool isfinish;
}
