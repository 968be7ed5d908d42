/*
 * Starts and stops an Everyplay recording from one button, which is hidden where Everyplay is
 * unsupported, and shows an indicator image while recording.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIRecordDirector : MonoBehaviour {
	public static UIRecordDirector mInstance;

	public Button recordBtn;

	public Image recordingImg;

	private bool isrecording = false;

	void Awake(){
		mInstance = this;
	}
	// Use this for initialization
	void Start () 
	{
		if (Everyplay.IsSupported ()) {
			recordBtn.gameObject.SetActive (true);
		} else {
			recordBtn.gameObject.SetActive(false);
		}
		recordingImg.gameObject.SetActive (false);
	}

	public void OnRecordingBtnPressed()
	{
		// The flag flips after the call, so it names the state the last press entered.
		if (isrecording) {
			StopRecoding();
		} else {
			StartRecoding();
		}
		isrecording = !isrecording;
	}

	private void StartRecoding()
	{
		EveryPlayManger.StartRecording ();
		recordingImg.gameObject.SetActive (true);
	}

	private void StopRecoding()
	{
		EveryPlayManger.StopRecording ();
		recordingImg.gameObject.SetActive (false);
	}

	void OnDestroy()
	{
		mInstance = null;
	}

}
