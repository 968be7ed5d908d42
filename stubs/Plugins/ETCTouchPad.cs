// Stands in for Easy Touch Controls' ETCTouchPad (the camera-look touch pad).
using UnityEngine;

public class ETCTouchPad : MonoBehaviour
{
    public ETCAxis axisX = new ETCAxis();
    public bool swipeIn;
}
