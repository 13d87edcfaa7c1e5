// Stand-in for the Unity engine's UI: UnityEngine.UI, UnityEngine.EventSystems, UnityEngine.Events, Canvas and RectTransform.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	/// <summary>Listeners called in the order added.</summary>
	public class UnityEvent
	{
		readonly List<UnityAction> listeners = new List<UnityAction>();

		public void AddListener(UnityAction call) { listeners.Add(call); }

		public void Invoke()
		{
			foreach (UnityAction call in listeners.ToArray()) call();
		}
	}
}

namespace UnityEngine
{
	/// <summary>UI rectangle: size from sizeDelta around the pivot (a canvas is the size of the screen).</summary>
	public class RectTransform : Transform
	{
		public Vector2 sizeDelta = new Vector2(100f, 100f);
		public Vector2 pivot = new Vector2(0.5f, 0.5f);

		internal RectTransform() { }

		public Rect rect
		{
			get
			{
				Vector2 size = GetComponent<Canvas>() != null ? new Vector2(Screen.width, Screen.height) : sizeDelta;
				return new Rect(-pivot.x * size.x, -pivot.y * size.y, size.x, size.y);
			}
		}

		internal void CopyFrom(RectTransform other)
		{
			sizeDelta = other.sizeDelta;
			pivot = other.pivot;
		}
	}

	public static class RectTransformUtility
	{
		/// <summary>Screen point of a world point; with no camera (screen-space overlay) the world point is in pixels.</summary>
		public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint)
		{
			return cam == null ? new Vector2(worldPoint.x, worldPoint.y) : (Vector2)cam.WorldToScreenPoint(worldPoint);
		}

		/// <summary>Where the screen point meets the rectangle's plane, in the rectangle's local space.</summary>
		public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
		{
			localPoint = Vector2.zero;
			Vector3 world;
			if (cam == null)
			{
				world = new Vector3(screenPoint.x, screenPoint.y, rect.position.z);
			}
			else
			{
				Ray ray = cam.ScreenPointToRay(screenPoint);
				float t;
				if (!ray.MeetsPlane(rect.position, rect.forward, out t)) return false;
				world = ray.GetPoint(t);
			}
			localPoint = rect.InverseTransformPoint(world);
			return true;
		}
	}

	public class Canvas : Behaviour
	{
		public Camera worldCamera;

		/// <summary>Layout is computed on demand here, so there is nothing to bring up to date.</summary>
		public static void ForceUpdateCanvases() { }
	}

	public class CanvasGroup : Component
	{
		public float alpha = 1f;
	}
}

namespace UnityEngine.UI
{
	public class Graphic : Behaviour
	{
		public Color color = Color.white;
		public bool raycastTarget = true;
	}

	public class Image : Graphic
	{
	}

	public class Text : Graphic
	{
		public string text = "";
	}

	public class Selectable : Behaviour
	{
	}

	/// <summary>Click (pointer or submit) invokes onClick when the button is active.</summary>
	public class Button : Selectable, IPointerClickHandler, ISubmitHandler
	{
		public class ButtonClickedEvent : Events.UnityEvent { }

		public ButtonClickedEvent onClick = new ButtonClickedEvent();

		void Press()
		{
			if (isActiveAndEnabled) onClick.Invoke();
		}

		public void OnPointerClick(PointerEventData eventData) { Press(); }
		public void OnSubmit(BaseEventData eventData) { Press(); }
	}

	/// <summary>Click or submit flips isOn.</summary>
	public class Toggle : Selectable, IPointerClickHandler, ISubmitHandler
	{
		public bool isOn;

		void Flip()
		{
			if (isActiveAndEnabled) isOn = !isOn;
		}

		public void OnPointerClick(PointerEventData eventData) { Flip(); }
		public void OnSubmit(BaseEventData eventData) { Flip(); }
	}
}

namespace UnityEngine.EventSystems
{
	public interface IEventSystemHandler { }

	public interface IPointerClickHandler : IEventSystemHandler
	{
		void OnPointerClick(PointerEventData eventData);
	}

	public interface ISubmitHandler : IEventSystemHandler
	{
		void OnSubmit(BaseEventData eventData);
	}

	public class BaseEventData
	{
		public BaseEventData(EventSystem eventSystem) { }
	}

	public class PointerEventData : BaseEventData
	{
		public Vector2 position;

		public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
	}

	public struct RaycastResult
	{
		public GameObject gameObject;
	}

	/// <summary>The UI's input hub; RaycastAll answers the UI object the player has put under the pointer.</summary>
	public class EventSystem : MonoBehaviour
	{
		static EventSystem s_Current;

		public static EventSystem current
		{
			get { if (ReferenceEquals(s_Current, null)) s_Current = new EventSystem(); return s_Current; }
			set { s_Current = value; }
		}

		/// <summary>The UI object under the pointer (null: none).</summary>
		public GameObject pointerTarget;

		public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
		{
			raycastResults.Clear();
			if (pointerTarget != null && pointerTarget.activeInHierarchy) raycastResults.Add(new RaycastResult { gameObject = pointerTarget });
		}
	}

	public static class ExecuteEvents
	{
		public delegate void EventFunction<T1>(T1 handler, BaseEventData eventData);

		public static EventFunction<ISubmitHandler> submitHandler { get { return (h, d) => h.OnSubmit(d); } }
		public static EventFunction<IPointerClickHandler> pointerClickHandler { get { return (h, d) => h.OnPointerClick((PointerEventData)d); } }

		/// <summary>Calls the handler on every active component of the target that implements it; true if any did.</summary>
		public static bool Execute<T>(GameObject target, BaseEventData eventData, EventFunction<T> functor) where T : IEventSystemHandler
		{
			if (target == null || !target.activeInHierarchy) return false;
			bool any = false;
			foreach (T handler in target.GetComponents<T>())
			{
				if (handler is Behaviour b && !b.isActiveAndEnabled) continue;
				functor(handler, eventData);
				any = true;
			}
			return any;
		}
	}
}
