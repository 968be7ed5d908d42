/*
 * Item-button handler: gives the bag a deep copy of the record at index, so the listing keeps its
 * own.
 */
using UnityEngine;
using UnityEngine.UI;
using ProtoData;

public class GUITestBtnPrefab : MonoBehaviour
{
    public int index;

    public void OnBtnOnlick()
    {
        BagItem newItem = GameDataKit.DeepCopy<BagItem>(GUIForTest.mInstance.curBagitemList[index]);
        UIBagDirector.mInstance.GetProps(newItem, 6);
    }
}
