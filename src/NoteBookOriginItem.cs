/*
 * Shows one required ingredient. It builds a BagItem from the ID to get its type and name, shows
 * the localized name, and takes the icon from the second child Image of the prefab at
 * Prefabs/UI/Toggle/BagItem/{Type}/{Name}. The count is shown as "x N".
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class NoteBookOriginItem : MonoBehaviour {
	public Text nameT;
	public Image iconImg;
	public Text numberT;

	public void UpdateInfo( string id, string number ) {
		ProtoData.BagItem _data = UIBagDirector.mInstance.CreateBagItemByID( id );

		nameT.text = LanguageSeting.GetName( _data.ID );

		string url = "Prefabs/UI/Toggle/BagItem/" + _data.Type + "/" + _data.Name;
		GameObject resObj = ( GameObject )Resources.Load( url, typeof( GameObject ) );
		iconImg.sprite = resObj.transform.GetChild( 1 ).GetComponent<Image>( ).sprite;

		numberT.text = "x " + number;
	}
}
