/*
 * A selectable notebook entry. Init stores the ID and takes the icon from the second child of the
 * bag item prefab found by type and name. Turning the toggle on sends the ID to
 * UINotebookDirector.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class NotebookItemPrefab : MonoBehaviour {
	public string id;
	public Image iconImg;

	public void OnTriggerUpdate( Toggle toggle ) {
		if( toggle.isOn ) {
			UINotebookDirector.mInstance.UpdateToggle_CombinationItem( id );
		}
	}

	public void Init( string _id ) {
		id = _id;

		ProtoData.BagItem _data = UIBagDirector.mInstance.CreateBagItemByID( _id );

		string url = "Prefabs/UI/Toggle/BagItem/" + _data.Type + "/" + _data.Name;
		GameObject resObj = ( GameObject )Resources.Load( url, typeof( GameObject ) );
		iconImg.sprite = resObj.transform.GetChild( 1 ).GetComponent<Image>( ).sprite;
	}

}
