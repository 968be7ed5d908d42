// Stands in for CN Controls' DpadAxis (one button of the Dpad in src/CnControls/Dpad.cs).
using UnityEngine;

namespace CnControls
{
    public class DpadAxis : MonoBehaviour
    {
        private int pointerId = -1;

        public RectTransform RectTransform
        {
            get { return GetComponent<RectTransform>(); }
        }

        public void Press(Vector2 screenPoint, Camera eventCamera, int pointerId)
        {
            this.pointerId = pointerId;
        }

        public void TryRelease(int pointerId)
        {
            if (this.pointerId == pointerId)
            {
                this.pointerId = -1;
            }
        }
    }
}
