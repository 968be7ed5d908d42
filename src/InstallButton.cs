/*
 * Each frame, shows the install button while onInstall is true and hides it otherwise, calling
 * SetActive only when the state differs.
 */
using UnityEngine;
using UnityEngine.UI;

public class InstallButton : MonoBehaviour {
	public static InstallButton mInstance;

	public bool onInstall;

	public Button install;
	
	void Start () {
		mInstance = this;
		onInstall = false;
	}
	
	void Update () {
		if(onInstall){
			if(!install.gameObject.activeSelf){
			  install.gameObject.SetActive(true);
			}
		}
		else{
			if(!onInstall && install.gameObject.activeSelf){
			  install.gameObject.SetActive(false);
			}
		}
	}
	
	void OnDestroy(){
		if(mInstance != null){
		  mInstance = null;
		}
	}
}
