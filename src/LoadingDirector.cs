/*
 * Loading scene that starts loading the scene named in the static next with activation held back,
 * shows a tip and animates dots. The coroutine raises nDisplayProcess by one per frame toward the
 * real progress and then to 100. After that it waits 1.5 seconds and only then lets the new scene
 * activate.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LoadingDirector : MonoBehaviour {
	public static LoadingDirector mInstance;
	public static string next;

	/// <summary>
	/// The last scene.
	/// </summary>
	public static string lastScene;

	public Text tipsT;
	public Text loadingT;
	
	void Awake( ) {
		mInstance = this;
	}

	void Start( ) {
		tipsT.text = UIGameTags.GetTips( );
		StartCoroutine( LoadingNext( ) );
	}

	AsyncOperation async;
	IEnumerator LoadingNext( ) {
		async = Application.LoadLevelAsync( next );
		async.allowSceneActivation = false;
		// Unity reports progress only up to 0.9 while activation is held back, so the loop stops
		// there instead of waiting for 1.
		while( async.progress < 0.9f ) {
			while( nDisplayProcess < async.progress * 100 ) {
				nDisplayProcess++;
				yield return new WaitForEndOfFrame( );
			}
			yield return null;
		}
		int target_progress = 100;
		while( nDisplayProcess < target_progress ) {
			nDisplayProcess++;
			yield return new WaitForEndOfFrame( );
		}
		yield return new WaitForSeconds( 1.5f );
		if( nDisplayProcess > 99 ) {
			async.allowSceneActivation = true;
		}
		yield return null;
	}

	int nDisplayProcess;
	float t_text;
	float t_flag;
	// Update is called once per frame
	void Update( ) {
		t_text += Time.deltaTime;

		if( t_flag >= 1f ) {
			t_flag = 0;
			t_text = 0;
			loadingT.text = string.Empty;
		}
		// Adds a "." every 0.1 seconds; after ten, t_flag reaches 1 and the text is cleared.
		if( t_text > t_flag + 0.1f ) {
			loadingT.text += ". ";
			t_flag += 0.1f;
		}
	}

	void OnDestroy( ) {
		mInstance = null;
	}
}
