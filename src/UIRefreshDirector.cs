/*
 * Runs a world refresh behind the sham loading screen. Start subscribes the terrain, item and
 * zombie refreshers to refreshEvent; Refresh, ignored while TreeManager is refreshing, opens the
 * loader and queues WaitForSeconds on its custom event. That fires all three refreshers and starts
 * a coroutine that waits for the finish flags, then resets them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ProtoData;
public class UIRefreshDirector : MonoBehaviour {

	public static UIRefreshDirector mInstance;

	public refreshDelegate refreshEvent;
	public GameObject refreshPanel;
	public bool isRefreshFinish_terrain;
	public bool isRefreshFinish_item;
	public bool isRefreshFinish_zombie;
	public bool is_refresh=false;
	void Awake()
	{
		mInstance = this;
	}
	// Use this for initialization
	void Start () 
	{
		refreshEvent+=Refresh_Terrain;
		refreshEvent+=Refresh_Item;
		refreshEvent+=Refresh_Zombie;
	}

	private void Refresh_Terrain()
	{
		// The terrain flag is cleared before the terrain refresh starts, so a stale true cannot
		// end the wait early.
		isRefreshFinish_terrain = false;
		TreeManager.mInstance.Terrain_Refresh();
	}

	private void Refresh_Item()
	{
		MySceneManager.mInstance.Item_Refresh();
	}

	private void Refresh_Zombie()
	{
		ZombieRefresh.mInstance.ZombieStartRefresh();
	}
	public delegate void refreshDelegate ();

	void OnDestroy () 
	{
		mInstance = null;
		refreshEvent-=Refresh_Terrain;
		refreshEvent-=Refresh_Item;
		refreshEvent-=Refresh_Zombie;
	}

	public void Refresh()
	{
		if(TreeManager.mInstance.is_refresh==true)
		{
			return;
		}
		is_refresh=true;
		UIShamLoadingDirector.mInstance.IsSave = true;
		UIShamLoadingDirector.mInstance.Active();
		UIShamLoadingDirector.mInstance.curloadingEventType=LoadingEventType.refresh;
		
		ClearAllStatus();
		UIShamLoadingDirector.mInstance.custom_event_excute+=WaitForSeconds;
	}

	public void WaitForSeconds()
	{
		refreshEvent();
		StartCoroutine(WaitForSeconds_Appoint());
	}

	/// <summary>
	/// Polls once per frame until the terrain and item flags are both true; the zombie flag is not
	/// waited on, and nothing in this class sets any flag true.
	/// </summary>
	IEnumerator WaitForSeconds_Appoint()//等待最终完成
	{
		yield return null;
		while(true)
		{
			if(isRefreshFinish_terrain && isRefreshFinish_item)
			{
				break;
			}
			yield return null;
		}
		ClearAllStatus();
		yield return null;
	}
	private void ClearAllStatus()
	{
		isRefreshFinish_terrain = false;
		isRefreshFinish_item = false;
		isRefreshFinish_zombie = false;
	}
}
