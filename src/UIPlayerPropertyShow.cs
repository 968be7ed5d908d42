/*
 * Copies the player's hp, hunger, drink, immunity and vit values from AttributesManager into five
 * Text fields every frame. Each value is shown as its default ToString text.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIPlayerPropertyShow : MonoBehaviour {
	public Text Text_HP;
	public Text Text_HU;
	public Text Text_DR;
	public Text Text_IM;
	public Text Text_VI;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		Text_HP.text = AttributesManager.mInstance.GetBasicRoleAttributes ().hp.ToString ();
		Text_HU.text = AttributesManager.mInstance.GetBasicRoleAttributes ().hunger.ToString ();
		Text_DR.text = AttributesManager.mInstance.GetBasicRoleAttributes ().drink.ToString ();
		Text_IM.text = AttributesManager.mInstance.GetBasicRoleAttributes ().immunity.ToString ();
		Text_VI.text = AttributesManager.mInstance.GetBasicRoleAttributes ().vit.ToString ();
	}
}
