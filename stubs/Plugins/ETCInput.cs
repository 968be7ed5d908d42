// Stands in for Easy Touch Controls' static ETCInput (access to controls by name).
using UnityEngine;

public static class ETCInput
{
    public static void SetControlSwipeIn(string controlName, bool value)
    {
        GameObject control = GameObject.Find(controlName);
        if (control != null && control.GetComponent<ETCTouchPad>() != null)
        {
            control.GetComponent<ETCTouchPad>().swipeIn = value;
        }
    }
}
