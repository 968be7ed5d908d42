/*
 * Shows the coin count. Start reads it from GameDataKit, and ShowCoinChange replaces the text with
 * whatever total the caller passes.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIInfoDirector : MonoBehaviour {
	public static UIInfoDirector mInstance;

	public Text mTCoin;

	void Awake( ) {
		mInstance = this;
	}
	void OnDestroy( ) {
		mInstance = null;
	}
	
	void Start() {
		mTCoin.text = GameDataKit.GetCoin( ).ToString( );
	}

	public void ShowCoinChange( int num ) {
		mTCoin.text = num.ToString( );
	}
}
