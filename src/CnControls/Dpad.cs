/*
 * Sends each pointer press to every DpadAxis whose rectangle holds the press point, and sends each
 * release to all axes by pointer id.
 */
namespace CnControls
{
	using UnityEngine;
	using UnityEngine.EventSystems;
	using UnityEngine.Events;

	public class Dpad : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
	{
		public DpadAxis[] DpadAxis;

		private void Awake()
		{			
		}

		public Camera CurrentEventCamera { get; set; }
		public void OnPointerDown(PointerEventData eventData)
		{
			// Keeps the last known camera when the press event carries none.
			this.CurrentEventCamera = eventData.pressEventCamera ?? this.CurrentEventCamera;
			foreach (var axis in this.DpadAxis)
			{				
				// Overlapping rectangles let one press reach several axes.
				if (RectTransformUtility.RectangleContainsScreenPoint(axis.RectTransform, eventData.position, this.CurrentEventCamera))
				{					
					axis.Press(eventData.position, this.CurrentEventCamera, eventData.pointerId);
				}
			}			
		}

		public void OnPointerUp(PointerEventData eventData)
		{
			foreach (var axis in this.DpadAxis)
			{
				// Every axis is offered the release wherever the pointer now is.
				axis.TryRelease(eventData.pointerId);
			}
		}
	}
}
