/*
 * Exposes the in-game UI actions (fire, stop firing, back fire, use, install, pick up, sniper) as
 * static events. Gen methods on the instance raise them. Handlers subscribe through the class
 * name, while callers raise them through mInstance. mInstance is set in Awake and cleared in
 * OnDestroy, but the static events are not cleared, so handlers stay attached until their owners
 * remove them.
 */
using UnityEngine;

/// <summary>
/// 游戏场景中的UI管理者
/// </summary>
public class UIPlayDirector : MonoBehaviour
{
    public delegate void FireEventHandler();                //定义开火事件句柄
    public delegate void AWPEventHandler();                 //定义AWP事件句柄
    public delegate void UseEventHandler();                 //定义使用事件句柄
    public delegate void InstallEventHandler();             //定义安装事件句柄
    public delegate void FireOffEventHandler();
    public delegate void ChainBackHandler();
    public delegate void PickUpEventHandler();              //定义捡取事件句柄

    public static UIPlayDirector mInstance;                 //实例

    public GameObject crossHairSprite;                      //瞄准镜
    public GameObject pickUpItemLabel;                      //使用物品label

    public AudioClip[] clips;                               //多音频

    /// <summary>
    /// 开火事件
    /// </summary>
    public static event FireEventHandler OnFire;            //定义开火事件
    /// <summary>
    /// The null check is needed because invoking an event with no subscribers throws
    /// NullReferenceException.
    /// </summary>
    public void GenFireEvent()
    {
        if (OnFire != null)
        {
            OnFire();
        }
    }

    public static event ChainBackHandler BackFire;
    public void BackFireEvent()
    {
        if (BackFire != null)
        {
            BackFire();
        }
    }
    /// <summary>
    /// 使用事件
    /// </summary>
    public static event UseEventHandler OnUse;              //定义使用事件
    public void GenUseEvent()
    {
        if (OnUse != null)
        {
            OnUse();
        }
    }

    /// <summary>
    /// 安装事件
    /// </summary>
    public static event InstallEventHandler OnInstall;      //定义安装事件
    public void GenInstallEvent()
    {
        if (OnInstall != null)
        {
            OnInstall();
        }
    }

    void Awake()
    {
        // Set in Awake so it is assigned before any Start method in the scene runs.
        mInstance = this;
    }


    void OnDestroy()
    {
        // The static reference is set to null whenever this object is destroyed.
        if (mInstance != null)
        {
            mInstance = null;
        }
    }


    public static event PickUpEventHandler OnPickUp;        //定义捡取事件
  
    public void GenPickUpEvent()
    {
        if (OnPickUp != null)
        {
            OnPickUp();
        }
    }

    /// <summary>
    /// This event is typed with PickUpEventHandler. Both that delegate and AWPEventHandler take no
    /// arguments and return void, so any handler fits either.
    /// </summary>
    public static event PickUpEventHandler OnAWP;              //定义AWP事件
    /// <summary>
    /// 狙击枪事件
    /// </summary>
    public void GenAWPEvent()
    {
        if (OnAWP != null)
        {
            OnAWP();
        }
    }

    /// <summary>
    /// Raised by OffFireEvent with the same null check as the other events.
    /// </summary>
    public static event FireOffEventHandler OffFire;
    public void OffFireEvent()
    {
        if (OffFire != null)
        {
            OffFire();
        }
    }
}
