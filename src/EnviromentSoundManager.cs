using UnityEngine;

/// <summary>
/// Holds day, deep-night and night sound objects for other scripts.
/// </summary>
public class EnviromentSoundManager : MonoBehaviour {
	public static EnviromentSoundManager mInstance;
	public GameObject sound_Day;
	public GameObject sound_DeepNight;
	public GameObject sound_Night;

	void OnEnable(){
		mInstance = this;
	}

	/// <summary>
	/// Cleared while disabled; OnEnable sets it again when the component is re-enabled.
	/// </summary>
	void OnDisable(){
		mInstance = null;
	}
}
