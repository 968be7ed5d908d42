/*
 * Shows a notebook target item's localized name and its icon, taken from the second child of the
 * bag prefab at Prefabs/UI/Toggle/BagItem/{Type}/{Name}.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class NotebookTargetItem : MonoBehaviour {
	public Text nameT;
	public Image iconImg;

	public void UpdateInfo( string id ) {
		ProtoData.BagItem _data = UIBagDirector.mInstance.CreateBagItemByID( id );

		nameT.text = LanguageSeting.GetName( _data.ID );

		string url = "Prefabs/UI/Toggle/BagItem/" + _data.Type + "/" + _data.Name;
		GameObject resObj = ( GameObject )Resources.Load( url, typeof( GameObject ) );
		iconImg.sprite = resObj.transform.GetChild( 1 ).GetComponent<Image>( ).sprite;
	}
}
