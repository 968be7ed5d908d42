/*
 * A handbook list entry for either a player target or an NPC target. Each Init overload stores its
 * data, records the kind in type and shows the completed background from Status. When the entry is
 * selected, it forwards the matching data to UIHandbookDirector or UINPCDirector according to
 * type.
 */
using UnityEngine;
using UnityEngine.UI;

public class HandbookPrefab : MonoBehaviour {
	// 类型.
	private ProtoData.HandbookTarget curdata_player;
	private ProtoData.NPCHandbookTarget curdata_npc;
	// 完成状态的底图
	public Image statusImg;
	/// <summary>
	/// Set by whichever Init ran last; the other data field keeps any earlier value.
	/// </summary>
	public HandbookPrefabType type;


	// 初始化
	public void Init( ProtoData.HandbookTarget _data ) {
		curdata_player = _data;
		type = HandbookPrefabType.player;

		if( _data.Status ) {
			statusImg.gameObject.SetActive( true );
		} else {
			statusImg.gameObject.SetActive( false );
		}
	}
	public void Init( ProtoData.NPCHandbookTarget _data ) {
		curdata_npc = _data;
		type = HandbookPrefabType.npc;

		if( _data.Status ) {
			statusImg.gameObject.SetActive( true );
		} else {
			statusImg.gameObject.SetActive( false );
		}
	}

	#region Events
	/// <summary>
	/// 点击刷新显示界面
	/// </summary>
	/// <param name="toggle">Toggle.</param>
	public void OnHandbookPrefabChosen( Toggle toggle ) {
		if( toggle.isOn ) {
			switch( type ) {
				case HandbookPrefabType.player:
					UIHandbookDirector.mInstance.UpdataCurHandbook( curdata_player );
				break;
				case HandbookPrefabType.npc:
					UINPCDirector.mInstance.UpdataCurHandbook( curdata_npc );
				break;

				default:
					
				break;
			}
		}
	}
	#endregion
}
