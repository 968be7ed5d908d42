/*
 * Each frame shows useButton while onUse is true and hides it otherwise. It then clears onUse
 * whenever useIng or install is false, so other scripts must keep both flags true for the button
 * to stay visible.
 */
using UnityEngine;

///<summary>
///统一点击使用物品
/// </summary>
public class UseButton : MonoBehaviour
{

    public static UseButton mInstance;

    public bool onUse;

    public GameObject useButton;

    public ItemSticker weaponsView;

    public bool useIng;

    public bool install;

    void Start()
    {
        // Assigned in Start rather than Awake, so scripts reading mInstance during their own Awake
        // see null.
        mInstance = this;
       
        onUse = false;

        useIng = true;

        install = true;
    }

	// Update is called once per frame
	void Update ()
    {
        // The visibility check runs before the reset below. If onUse is true while useIng is
        // false, the button shows for one frame and hides on the next.
        if (onUse)
        {
            if (!useButton.gameObject.activeSelf)
            {
                useButton.gameObject.SetActive(true);
            }
        }
        else if (!onUse && useButton.gameObject.activeSelf)
        {
            useButton.gameObject.SetActive(false);
        }

        if (!useIng || !install)
        {
            onUse = false;
        }
    }

    void OnDestroy()
    {
        if (mInstance != null)
        {
            mInstance = null;
        }
    }
}
