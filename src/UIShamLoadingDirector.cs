/*
 * Runs an in-scene loading overlay. After Active arms it, Update counts time, calls DelayToExcute
 * once delayTime_excute has passed and calls DelayToDestroy once delayTime_destroy has passed. The
 * second step hides the overlay and returns to the main view. Both custom delegates run only while
 * IsSave is true, and the destroy step clears IsSave. curloadingEventType picks which handler is
 * removed or which flag is reset in each step, and it goes back to none at the end.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

#region public enum
#endregion
public class UIShamLoadingDirector : MonoBehaviour {

	public static UIShamLoadingDirector mInstance;

	public Text tipsT;		// 底部tips
	public Text loadingT;	// loading动画
	public GameObject mainCanvas;		// primaryCanvas
	public GameObject shamLoadingCanvas;	// shamLoadingCanvas
	public GameObject startPanelObj;
	/// <summary>
	/// Handlers added here run in the execute step, and only if IsSave is set by then.
	/// </summary>
	[HideInInspector] public Delegate_loading custom_event_excute;		// 延迟刷新自定义资料
	[HideInInspector] public Delegate_loading custom_event_destroy;		// 延迟结束自定义事件

	/// <summary>
	/// debug
	/// </summary>
	public Text signT;

	void Awake( ) {
		mInstance = this;

		/// <summary>
		/// debug
		/// </summary>
		signT.text = string.Empty;
	}

	void Start( ) {
		/// <summary>
		/// 主菜单START界面打开loading
		/// </summary>
		startPanelObj.SetActive( true );

		/// <summary>
		/// 初始延迟渲染界面
		/// </summary>
		custom_event_destroy += new Delegate_loading( UIGameDirector.mInstance.ToMainView );
		// Start opens the start panel first, so this Active keeps the overlay hidden while still
		// running both timed steps.
		Active( );
	}

	#region delegate
	public delegate void Delegate_loading( );
	#endregion

	#region event switch
	/// <summary>
	/// Loading Event Type.
	/// </summary>
	public LoadingEventType curloadingEventType = LoadingEventType.none;

	public void DelayToExcute( ) {
		/// <summary>
		/// 增加延迟刷新的自定义域
		/// </summary>
		if( custom_event_excute != null && IsSave ) {
			custom_event_excute( );
		}
		switch( curloadingEventType ) {
			case LoadingEventType.refresh:
				// Removing a new delegate built from the same target and method unsubscribes the
				// matching handler; if none was added, the delegate stays as it was.
				custom_event_excute -= new Delegate_loading( UIRefreshDirector.mInstance.WaitForSeconds );
			break;
			case LoadingEventType.svae:
				custom_event_excute -= new Delegate_loading( GameSaveDirector.mInstance.SaveDataAfterSeconds );
			break;
			case LoadingEventType.none:
			break;
			default:
			break;
		}
	}

	public void DelayToDestroy( ) {
		/// <summary>
		/// 增加结束loading后执行的自定义域
		/// </summary>
		switch( curloadingEventType ) {
			case LoadingEventType.refresh:
				UIRefreshDirector.mInstance.is_refresh = false;
			break;
			case LoadingEventType.svae:
			break;
			case LoadingEventType.exit:
				// Removed before the invocation below, so in an exit cycle the delegate no longer
				// calls ToMainView.
				custom_event_destroy -= new Delegate_loading( UIGameDirector.mInstance.ToMainView );
			break;
			case LoadingEventType.none:
			break;
			default:
			break;
		}
		if( custom_event_destroy != null && IsSave ) {
			custom_event_destroy( );
		}
		// Cleared every cycle, so the next cycle's delegates run only if IsSave is set again.
		IsSave = false;

		shamLoadingCanvas.SetActive( false );

		// Stops Update from counting until Active runs again.
		is_sleep = true;
		curloadingEventType = LoadingEventType.none;

		// Called whatever the event type and whatever the delegate held.
		UIGameDirector.mInstance.ToMainView( );
	}
	#endregion



	// Update is called once per frame
	float t_flag;
	public float deltaTime;
	double lastTime;
	void Update( ) {
		if( is_sleep ) {
			return;
		}
		if( !during_excute && !during_destroy ) {
			return;
		}

		t_colck += Time.deltaTime;
		t_text += Time.deltaTime;

		if( t_flag >= 1f ) {
			t_flag = 0;
			t_text = 0;
			loadingT.text = string.Empty;
		}
		if( t_text > t_flag + 0.1f ) {
			loadingT.text += ". ";
			t_flag += 0.1f;
		}
		// Both steps share t_colck. With the defaults, execute fires once it passes 0.3 seconds
		// and destroy once it passes 5 seconds, after which both timers restart from 0.
		if( t_colck > delayTime_excute && during_excute ) {
			DelayToExcute( );
			during_excute = false;
		}
		if( t_colck > delayTime_destroy && during_destroy ) {
			DelayToDestroy( );
			during_destroy = false;
			t_colck = 0;
			t_text = 0;
		}
		
	}

	/// <summary>
	/// sleep用于激活时
	/// </summary>
	public bool is_sleep;

	// 刷新延迟和结束loading延迟都得小于sql写的数据库检测时间
	// 不够时间写完sql数据---脏读
	public float delayTime_excute = 0.3f;
	public float delayTime_destroy = 5f;
	bool during_excute;
	bool during_destroy;
	public bool IsSave;
	private float t_colck = 0f;
	private float t_text = 0f;

	#region new
	private Timer _time_excute = new Timer( 1f );
	private Timer _time_destroy = new Timer( 1f );
	#endregion

	#region active and destroy
	public void Active( ) {
		// The overlay is hidden while the start panel is open, shown if no refresh is running, and
		// otherwise left as it is.
		if( startPanelObj.activeInHierarchy ) {
			shamLoadingCanvas.SetActive( false );
		} else if( !UIRefreshDirector.mInstance.is_refresh ) {
			shamLoadingCanvas.SetActive( true );
		}

		is_sleep = false;
		lastTime = Time.realtimeSinceStartup;
		tipsT.text = UIGameTags.GetTips( );

		during_excute = true;
		during_destroy = true;
		t_colck = 0;

		UIGameDirector.mInstance.curUIModle = UIModle.other;
	}

	void OnDestroy( ) {
		mInstance = null;
	}
	#endregion
}
