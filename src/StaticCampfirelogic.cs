/*
 * Lets the player open the cooking view at a fixed campfire and tells the weather system when the
 * player is near it. Trigger entry and exit set SceneWeatherControl's closeCampfire to 1 and 0,
 * and Start sets it to 1 if the player is already within 5 units. While the player stays in the
 * trigger facing the fire with the main UI showing, canFireFood is true. Update then opens the
 * campfire view on a left click near the fire, and OnGUI draws the fire-food icon there.
 */
using UnityEngine;

public class StaticCampfirelogic : MonoBehaviour
{
    public bool canFireFood = false;
    public Texture2D fireFood;
    Camera cam;

    // Use this for initialization
    void Start()
    {
        canFireFood = false;
        fireFood = Resources.Load("InfoPicture/fireFoodIcon") as Texture2D;

        Collider[] colliders = Physics.OverlapSphere(transform.position, 5);
        foreach (var c in colliders)
        {
            if (c.gameObject.CompareTag("Player"))
            {
                SceneWeatherControl.mInstance.closeCampfire = 1;
                break;
            }
        }

        cam = Camera.main;
    }
    void Update()
    {
        if (canFireFood)
        {
            // The click box is centred 1.7 units above the fire and spans ±3% of screen width
            // across and ±6% of screen width up and down; on a 1920-wide screen that is ±57.6 by
            // ±115.2 pixels.
            Vector3 point = cam.WorldToScreenPoint(transform.position + new Vector3(0, 1.7f, 0));
            if (Input.GetMouseButtonDown(0))
            {
                if (Input.mousePosition.x > point.x - Screen.width * 0.03f)
                {
                    if (Input.mousePosition.x < point.x + Screen.width * 0.03f)
                    {
                        if (Input.mousePosition.y > point.y - Screen.width * 0.06f)
                        {
                            if (Input.mousePosition.y < point.y + Screen.width * 0.06f)
                            {
                                //打开煮食界面
                                UIGameDirector.mInstance.ToCampfireView();
                            }
                        }
                    }
                }
            }
        }
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            if (DeBuffControl.mInstance.coldDebuff)
                UIGameDirector.mInstance.ActiveTipInGame(LanguageSeting.GetString(20114));
            SceneWeatherControl.mInstance.closeCampfire = 1;

        }
    }
    void OnTriggerStay(Collider other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            // The flat direction to the fire is not normalized, so the 0.2 threshold mixes
            // distance with angle.
            if (Vector3.Dot(cam.transform.forward, new Vector3(transform.position.x - cam.transform.position.x, 0, transform.position.z - cam.transform.position.z)) > 0.2f)
            {
                //面朝火堆方向
                if (UIGameDirector.mInstance.curUIModle == UIModle.main)
                {
                    canFireFood = true;
                }
                else
                {
                    canFireFood = false;
                }
            }
            else
            {
                canFireFood = false;
            }
        }
    }
    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            if (canFireFood)
            {
                UIGameDirector.mInstance.ToMainView();
                canFireFood = false;
            }
            SceneWeatherControl.mInstance.closeCampfire = 0;
        }
    }
    void OnGUI()
    {
        if (UIRefreshDirector.mInstance.is_refresh)
            return;

        if (canFireFood)
        {
            Vector3 pos = new Vector3(transform.position.x, transform.position.y + 1.7f, transform.position.z);
            Vector2 point = cam.WorldToScreenPoint(pos);
            // GUI space has a top-left origin, so y is flipped. The icon is horizontally centred
            // and sits just above the point, covering only the upper half of the click box.
            point = new Vector2(point.x, Screen.height - point.y);
            GUI.DrawTexture(new Rect(point.x - Screen.width * 0.03f, point.y - Screen.width * 0.06f, Screen.width * 0.06f, Screen.width * 0.06f), fireFood);
        }
    }
}
