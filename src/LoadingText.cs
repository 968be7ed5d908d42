/*
 * Animates a Text as initString followed by one to six dots, one step every intervalTime seconds
 * (0.3 by default). After six dots it shows initString alone and starts over.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoadingText : MonoBehaviour {
	public string initString = string.Empty;
	private float delatTime = 0;
	private int continuedTime = 0;
	private Text text;
	private float intervalTime = 0.3f;
	// Use this for initialization
	void Start( ) {
		// The Text is fetched in Start, so this GameObject must carry a Text component.
		text = this.gameObject.GetComponent<Text>( );
	}
	
	// Update is called once per frame
	void Update( ) {
		delatTime += Time.deltaTime;
		// The timer is reset to 0, which drops any time beyond the interval. A full cycle of seven
		// steps therefore takes slightly more than 2.1 seconds.
		if( delatTime > intervalTime ) {
			delatTime = 0;
			switch( continuedTime ) {
				case 0:
					continuedTime++;
					text.text = initString + ".";
				break;
				case 1:
					continuedTime++;
					text.text = initString + "..";
				break;
				case 2:
					continuedTime++;
					text.text = initString + "...";
				break;
				case 3:
					continuedTime++;
					text.text = initString + "....";
				break;
				case 4:
					continuedTime++;
					text.text = initString + ".....";
				break;
				case 5:
					continuedTime++;
					text.text = initString + "......";
				break;
				case 6:
					continuedTime = 0;
					text.text = initString;
				break;
				default:
					
				break;
			}
		}
	}
}
