/*
 * Shows an open icon above a locker when the player is near and facing it, and hands this locker's
 * InstallSaveDataControl to the locker UI when the icon is clicked. Start adds a 5-unit trigger
 * sphere if none exists. OnTriggerStay sets istrigger, OnGUI draws the icon 1 unit up, and Update
 * tests clicks against the same screen box.
 */
using UnityEngine;

public class LockerLogic : MonoBehaviour
{
    private void Start()
    {
        this.openLockerIcon = (Resources.Load("InfoPicture/openLockerIcon") as Texture2D);
        // A trigger of radius 5 is added only when no SphereCollider exists; an existing collider
        // keeps its own size.
        if (base.gameObject.GetComponent<SphereCollider>() == null)
        {
            base.gameObject.AddComponent<SphereCollider>().isTrigger = true;
            base.gameObject.GetComponent<SphereCollider>().radius = 5f;
        }
        this.cam = Camera.main;
    }

    private void Update()
    {
        if (this.istrigger)
        {
            // The click box is centred 1 unit above the locker and reaches 0.03 of screen width
            // across and 0.06 of screen width up and down, so a 1280-wide screen gives ±38.4 px by
            // ±76.8 px. No y flip is needed, because mouse and screen points both start at the
            // bottom.
            Vector2 screenPos = this.cam.WorldToScreenPoint(base.transform.position + new Vector3(0f, 1f, 0f));
            if (Input.GetMouseButtonDown(0))
            {
                if (Input.mousePosition.x > screenPos.x - Screen.width * 0.03f)
                {
                    if (Input.mousePosition.x < screenPos.x + Screen.width * 0.03f)
                    {
                        if (Input.mousePosition.y > screenPos.y - Screen.width * 0.06f)
                        {
                            if (Input.mousePosition.y < screenPos.y + Screen.width * 0.06f)
                            {
                                this.CallbackForRay();
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// The flattened, unnormalised camera-to-locker vector must give a dot product above 0.2 with
    /// the camera forward, and the main UI must be showing. The test loosens with distance: at 4
    /// units a cosine above 0.05 passes for a level camera.
    /// </summary>
    private void OnTriggerStay(Collider other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            if (Vector3.Dot(this.cam.transform.forward, new Vector3(base.transform.position.x - this.cam.transform.position.x, 0f, base.transform.position.z - this.cam.transform.position.z)) > 0.2f)
            {
                if (UIGameDirector.mInstance.curUIModle != UIModle.main)
                {
                    this.istrigger = false;
                }
                else
                {
                    this.istrigger = true;
                }
            }
            else
            {
                this.istrigger = false;
            }
        }
    }

    /// <summary>
    /// A car leaving the trigger clears the icon as well as a player leaving.
    /// </summary>
    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject.CompareTag("Player") || other.gameObject.CompareTag("Car"))
        {
            this.istrigger = false;
        }
    }

    private void OnGUI()
    {
        if (!this.istrigger)
        {
            return;
        }
        // Nothing is drawn while UIRefreshDirector is refreshing.
        if (UIRefreshDirector.mInstance.is_refresh)
        {
            return;
        }
        Vector3 position = new Vector3(base.transform.position.x, base.transform.position.y + 1f, base.transform.position.z);
        Vector2 screenPos = this.cam.WorldToScreenPoint(position);
        // GUI y runs from the top, so it is flipped. The drawn square covers only the upper half
        // of the click box used in Update.
        screenPos = new Vector2(screenPos.x, Screen.height - screenPos.y);
        GUI.DrawTexture(new Rect(screenPos.x - Screen.width * 0.03f, screenPos.y - Screen.width * 0.06f, Screen.width * 0.06f, Screen.width * 0.06f), this.openLockerIcon);
    }

    /// <summary>
    /// Public, so it can also be called directly to open the locker UI for this object.
    /// </summary>
    public void CallbackForRay()
    {
        UILockerDirector.mInstance.CallBackForLockerUIBtn(base.GetComponent<InstallSaveDataControl>());
    }

    private bool istrigger;

    public Texture2D openLockerIcon;

    public string name = "Locker";

    private Camera cam;
}
