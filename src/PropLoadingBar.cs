/*
 * Fills an image over time while rotation is blocked, then re-enables rotation, destroys itself
 * and invokes its event.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.Events;

public class PropLoadingBar : MonoBehaviour {

    public Image mImage;
    public UnityEvent custom_event;
    public float speed = 1.0f;


    // Use this for initialization
    void Start () {
        UIGameDirector.mInstance.canRotate = false;
    }
	
	// Update is called once per frame
	void Update () {
        if (mImage.fillAmount < 1f) {

            // Speed is seconds to fill from empty: with speed 2, fill rises 0.5 per second.
            mImage.fillAmount += Time.deltaTime /speed;
        } else {

            UIGameDirector.mInstance.canRotate = true;
            Destroy(this.gameObject);
        }
	}

    void OnDestroy() {
        if (custom_event != null) {
            custom_event.Invoke();
            // Clearing listeners keeps callbacks from being invoked again.
            custom_event.RemoveAllListeners();
        }
    }


}
