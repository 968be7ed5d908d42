/*
 * A letter button that shows its date and, when clicked, plays the UI click sound and opens the
 * letter by Id in UINotebookDirector.
 */
using UnityEngine;
using UnityEngine.UI;

public class LetterItemPrefab : MonoBehaviour {
	public string id;
	public ProtoData.TLetter data;
	public Text dateT;

	// 初始化刷新
	public void Init( ProtoData.TLetter _data ) {
		data = _data;
		dateT.text = _data.Date;
		// Listeners are cleared first so that running Init again does not stack click handlers.
		GetComponent<Button>( ).onClick.RemoveAllListeners( );
		GetComponent<Button>( ).onClick.AddListener( ( )=>{
			UIAudioManager.mInstance.Audio_UIButton( );
			UINotebookDirector.mInstance.OnLetterBtnPressed( data.Id );
		} );
	}
}
