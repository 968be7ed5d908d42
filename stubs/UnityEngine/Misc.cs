// Stand-in for the rest of UnityEngine the scripts name: Canvas, RectTransformUtility, the SocialPlatforms namespace.
namespace UnityEngine
{
    public class Canvas : Behaviour
    {
    }

    public static class RectTransformUtility
    {
        // The rect is taken as centred on its position, sizeDelta by its scale (screen pixels for an
        // overlay canvas; through the camera's projection when a camera is given).
        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
        {
            Vector3 s = Collider.Scale(rect);
            Vector3 half = new Vector3(rect.sizeDelta.x * s.x * 0.5f, rect.sizeDelta.y * s.y * 0.5f, 0f);
            float minX = float.PositiveInfinity, minY = float.PositiveInfinity, maxX = float.NegativeInfinity, maxY = float.NegativeInfinity;
            for (int i = 0; i < 4; i++)
            {
                Vector3 corner = rect.position + rect.rotation * new Vector3(i % 2 == 0 ? -half.x : half.x, i < 2 ? -half.y : half.y, 0f);
                Vector3 p = cam != null ? cam.WorldToScreenPoint(corner) : corner;
                minX = Mathf.Min(minX, p.x);
                maxX = Mathf.Max(maxX, p.x);
                minY = Mathf.Min(minY, p.y);
                maxY = Mathf.Max(maxY, p.y);
            }
            return screenPoint.x >= minX && screenPoint.x <= maxX && screenPoint.y >= minY && screenPoint.y <= maxY;
        }
    }
}

namespace UnityEngine.SocialPlatforms
{
    // The namespace exists for a `using`; nothing is taken from it.
    public interface ISocialPlatform
    {
    }
}
