/*
 * Data holder for a purchase entry: its index and the Image that marks it as selected.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIIapItem : MonoBehaviour {
	public int index;
	public Image selectLogo;
}
