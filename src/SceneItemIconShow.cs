/*
 * Shows a pickup icon above a scene item and turns a click on that icon into a pickup. The
 * component disables itself in Start, and SceneItemControl's trigger callbacks switch it on while
 * the player is near. Update sets istrigger and checks for a click, and OnGUI draws the icon at
 * the same screen spot.
 */
using ProtoData;
using UnityEngine;

public class SceneItemIconShow : MonoBehaviour {

	private SceneItemControl mSceneItemControl;

	//指示满足条件
	private bool istrigger;
	private Texture2D pickUpIcon;

	private Camera camera;

	// Use this for initialization
	void Start () {

		mSceneItemControl = GetComponent<SceneItemControl> ();
		//游戏物体的左下方图片
		pickUpIcon = (Texture2D)Resources.Load ("InfoPicture/pickupIcon");
		enabled = false;
		camera = Camera.main;
	}
	
	// Update is called once per frame
	void Update () {

		//视角，相机的角度都是正的，
		if (Vector3.Dot(camera.transform.forward, new Vector3((transform.position.x - camera.transform.position.x), 0, (transform.position.z - camera.transform.position.z)))> 0.2f) {
			//判断显示左下角的文字背景和图片
			if (UIGameDirector.mInstance.curUIModle == UIModle.main) {
				istrigger = true;
			} else {
				//把文字小提示去掉
				istrigger = false;
			}

		} else {
			istrigger = false;
		}
		if(istrigger){
			Vector2 screenPos = camera.WorldToScreenPoint (transform.position + new Vector3 (0, 0.5f, 0));
				
			if (Input.GetMouseButtonDown (0)) {
				// The click box is centred half a unit above the item and spans ±3% of screen
				// width across and ±6% of screen width vertically; on a 1920-pixel-wide screen
				// that is ±57.6 by ±115.2 pixels.
				if (Input.mousePosition.x > screenPos.x - Screen.width * 0.03f) {
					if (Input.mousePosition.x < screenPos.x + Screen.width * 0.03f) {
						if (Input.mousePosition.y > screenPos.y - Screen.width * 0.06f) {
							if (Input.mousePosition.y < screenPos.y + Screen.width * 0.06f) {
								mSceneItemControl.PickedUp();
							}
						}
					}
				}
			}
		}

	}

	private void OnGUI()
	{
		if (istrigger == false  ) {
			return;
		}
		if(UIRefreshDirector.mInstance.is_refresh==true){
			return;
		}
		//物品名字绘制
		Vector3 iconPos=new Vector3(transform.position.x,transform.position.y + 0.5f, transform.position.z);
		Vector2 screenPos=camera.WorldToScreenPoint(iconPos);
		// GUI coordinates count y from the top, so the screen-space y is flipped.
		screenPos=new Vector2(screenPos.x, Screen.height - screenPos.y);
		GUI.DrawTexture (new Rect(screenPos.x - Screen.width * 0.03f, screenPos.y - Screen.width * 0.06f, Screen.width * 0.06f, Screen.width * 0.06f),pickUpIcon);

	}
}
