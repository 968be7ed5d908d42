/*
 * Unity component whose two handler methods only write fixed messages to the console log.
 */
using UnityEngine;
using UnityEngine.UI;

public class AttackButton : MonoBehaviour
{


    public Button attackButton; // assign in inspector

    void Start()
    {

    }
    void Update()
    {
    }
    void OnClick()
    {
        Debug.Log("Fire");
    }
    public void OnButtonClick()
    {
        Debug.Log("FFFF");
    }
}
