/*
 * Shows a count with an "x " prefix, so "3" becomes "x 3".
 */
using UnityEngine;
using UnityEngine.UI;

public class IntroResolvePrefab : MonoBehaviour {
	public Text numberT;		// 数量显示
	public void Init( string number ) {
		numberT.text = "x " + number;
	}

}
