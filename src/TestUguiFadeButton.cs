/*
 * Writes "start" to the Unity console whenever OnClick is called.
 */
using UnityEngine;
using UnityEngine.UI;
public class TestUguiFadeButton : MonoBehaviour
{
    public void OnClick()
    {
        Debug.Log("start");
    }
}
