// Stand-in for UnityEngine.EventSystems: handler interfaces, event data, EventSystem, UIBehaviour, raycast results.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }

    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }

    public abstract class UIBehaviour : MonoBehaviour
    {
        // True when the component is enabled and its object active in the hierarchy.
        public virtual bool IsActive()
        {
            return enabled && gameObject != null && gameObject.activeInHierarchy;
        }
    }

    public class PointerEventData
    {
        public PointerEventData(EventSystem eventSystem) { }

        public Vector2 position { get; set; }
        public int pointerId { get; set; }
        public Camera pressEventCamera { get; set; }
    }

    public struct RaycastResult
    {
    }

    public abstract class BaseRaycaster : UIBehaviour
    {
        public abstract void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList);
    }

    // The current event system is whatever the host sets; UI raycasts find nothing headless.
    public class EventSystem : UIBehaviour
    {
        public static EventSystem current { get; set; }

        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
        }
    }
}
