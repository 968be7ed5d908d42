/*
 * Shows owned against needed counts as "bag / need", in white when there are enough and red when
 * short.
 */
using UnityEngine;
using UnityEngine.UI;

public class IntroOnePrefab : MonoBehaviour {
	public Text numberT;		// 需求数量显示


	int bag;		// 玩家数
	int need;		// 需求数
	public void Init( string number_bag, string number_need ) {
		// int.Parse throws on non-numeric text; inputs "3" and "5" show "3 / 5" in red.
		bag = int.Parse( number_bag );
		need = int.Parse( number_need );
		numberT.text = number_bag + " / " + number_need;
		if( bag >= need ) {
			numberT.color = Color.white;
		} else {
			numberT.color = Color.red;
		}
	}

}
