/*
 * Component that only stores an item ID string on its GameObject for other code to read.
 */
using UnityEngine;
using UnityEngine.UI;

public class CommonIDPrefab : MonoBehaviour {
	// 当前需要知道之物品id
	public string id;
}
