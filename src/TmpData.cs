/*
 * Holds one AppPurchase record behind a static instance that survives scene loads. Destroy removes
 * its GameObject after one second.
 */
using UnityEngine;
using UnityEngine.UI;

public class TmpData : MonoBehaviour {
	public static TmpData mInstance;

	public ProtoData.AppPurchase data;

	void Awake( ) {
		mInstance = this;
	}
	void Start( ) {
		DontDestroyOnLoad( this );
	}
	void OnDestroy( ) {
		mInstance = null;
	}
	public void Destroy() {
		Destroy( this.gameObject, 1f );
	}
}
