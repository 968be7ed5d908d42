/*
 * Moves a minimap marker to the player's world x and z every frame and turns an arrow with the
 * player's heading.
 */
using UnityEngine;
using UnityEngine.UI;
using ProtoData;

public class UIMapDirector : MonoBehaviour
{

		public GameObject mapObj;
		public GameObject pointObj;
		public GameObject arrowMianObj;
		public Image icon_arrow_2;

		Vector2 size_mapIcon = new Vector2 ();
		Vector2 size_mapIcon_half = new Vector2 ();
		Vector2 size_fix_x  = new Vector2(450f + -10f , 480f);
		Vector2 size_fix_z  = new Vector2(450f + 0f , 470f - 0f);

		RectTransform rect_point = new RectTransform ();
		Vector2 pos_new = Vector2.zero;

		Vector2 off_arrowIcon = new Vector2(0f,10f);
		float fix_arrow_1 = 20f + 5f;

		// Use this for initialization
		void Start ()
		{
				size_mapIcon = mapObj.GetComponent<RectTransform> ().sizeDelta;
				// Replaces the value read above with a fixed 530 x 500, so the scale ignores the
				// map image's own size.
				size_mapIcon = new Vector2 (450f + 80f, 450f + 50f);
				size_mapIcon_half = size_mapIcon * 0.5f;
				rect_point = pointObj.GetComponent<RectTransform> ();
				player = GameObject.FindGameObjectWithTag ("Player");
				rect_point.anchoredPosition = new Vector2 (0f, 0f);
		}

		// Update is called once per frame
		void Update ()
		{
				position = player.transform.position;
				rotation = player.transform.eulerAngles;
				if (position.x > 0f) {
						// Each side has its own divisor, mapped onto half the map. For example, x
						// = 240 gives 240 / 480 * 265 = 132.5, and x = -220 gives -220 / 440 * 265
						// = -132.5. The result is then raised by 10.
						pos_new.x = position.x * 1f / size_fix_x.y * size_mapIcon_half.x;
				} else {
						pos_new.x = position.x * 1f / size_fix_x.x * size_mapIcon_half.x;
				}
				if (position.z > 0f) {
						pos_new.y = position.z * 1f / size_fix_z.y * size_mapIcon_half.y;
				} else {
						pos_new.y = position.z * 1f / size_fix_z.x * size_mapIcon_half.y;
				}
				rect_point.anchoredPosition = pos_new + off_arrowIcon;

				arrowMianObj.transform.eulerAngles = new Vector3(0f,0f,- player.transform.eulerAngles.y + fix_arrow_1);

		}

		Vector3 position;
		Vector3 rotation;
		GameObject player;
}
