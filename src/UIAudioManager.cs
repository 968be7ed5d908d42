/*
 * Plays UI and action sounds through a static instance. In the start scene it uses this object's
 * AudioSource; elsewhere Start finds the root object named FPS Character and plays clips at its
 * position. The drink and eat sounds always use that object, so they need is_start_scene to be
 * false.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIAudioManager : MonoBehaviour {
	public static UIAudioManager mInstance;

	public AudioClip audioClip_UIBtn;

	public GameObject m_player;
	public bool is_start_scene;

	private AudioSource m_audioSource;

	void Awake(){
		mInstance = this;
	}

	// Use this for initialization
	void Start () {
		if (!is_start_scene) {
			m_player = GameObject.Find ("/FPS Character");
		} else {
			m_audioSource = GetComponent<AudioSource> ();
		}
	}

	void OnDestroy(){
		mInstance = null;
	}

	public void Audio_UIButton(){
		if (!is_start_scene) {
			AudioSource.PlayClipAtPoint (audioClip_UIBtn, m_player.transform.position);
		} else {
			m_audioSource.PlayOneShot(audioClip_UIBtn);
		}
	}

	public void DrinkWaterSound(){
		AudioSource.PlayClipAtPoint (Resources.Load ("Sounds/action/Drink") as AudioClip, m_player.transform.position);
	}

	public void EatFoodSound(){
		AudioSource.PlayClipAtPoint (Resources.Load ("Sounds/action/Eat") as AudioClip, m_player.transform.position);
	}
}
