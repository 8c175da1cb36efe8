// Stand-in for the Unity engine: the UI and event-system components the scripts use.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public class UnityEvent
	{
		readonly List<UnityAction> listeners = new List<UnityAction>();
		public void AddListener(UnityAction a) => listeners.Add(a);

		/// <summary>For Instantiate: the copy gets its own event, with the same listeners.</summary>
		internal UnityEvent Clone()
		{
			var copy = (UnityEvent)Activator.CreateInstance(GetType());
			copy.listeners.AddRange(listeners);
			return copy;
		}
		public void Invoke()
		{
			foreach (var a in listeners.ToArray())
			{
				try { a(); }
				catch (Exception e) { Engine.errors.Add(e); Engine.Log("Exception in " + a.Method.Name + ": " + e.GetType().Name + ": " + e.Message); }
			}
		}
	}
}

namespace UnityEngine.EventSystems
{
	public class UIBehaviour : MonoBehaviour { }

	public enum EventTriggerType { PointerEnter = 0, PointerExit = 1, PointerDown = 2, PointerUp = 3, PointerClick = 4 }

	/// <summary>Entries of callbacks by event type; the host fires them for the pointer.</summary>
	public class EventTrigger : MonoBehaviour
	{
		public class TriggerEvent : Events.UnityEvent { }

		public class Entry
		{
			public EventTriggerType eventID;
			public TriggerEvent callback = new TriggerEvent();
		}

		public List<Entry> triggers = new List<Entry>();

		public void Fire(EventTriggerType type)
		{
			if (!enabled || !gameObject.activeInHierarchy) return;
			foreach (var e in triggers.ToArray()) if (e.eventID == type) e.callback.Invoke();
		}
	}
}

namespace UnityEngine.UI
{
	using UnityEngine.EventSystems;

	public class Selectable : UIBehaviour
	{
		public bool interactable = true;
	}

	public class Graphic : UIBehaviour
	{
		public Color color = Color.white;
		Material mat;
		public Material material { get => mat ??= new Material { name = name }; set => mat = value; }
	}

	public class MaskableGraphic : Graphic { }

	public class Image : MaskableGraphic
	{
		public Sprite sprite;
	}

	public class Text : MaskableGraphic
	{
		public string text = "";
		public Font font;
	}

	public class Button : Selectable
	{
		public class ButtonClickedEvent : Events.UnityEvent { }
		public ButtonClickedEvent onClick = new ButtonClickedEvent();

		/// <summary>A click as the player's pointer gives it: only on an active, enabled, interactable button.</summary>
		public bool Click()
		{
			if (!interactable || !enabled || !gameObject.activeInHierarchy) return false;
			onClick.Invoke();
			return true;
		}
	}

	public class InputField : Selectable
	{
		public string text = "";
	}

	public class Slider : Selectable
	{
		float v;
		public float value { get => v; set => v = Math.Max(0f, Math.Min(1f, value)); }
	}

	public class CanvasScaler : UIBehaviour
	{
		public float matchWidthOrHeight;
	}
}

// Imported by the scripts, nothing of them used: a type each so the namespaces exist.
namespace UnityEngine.SceneManagement { public static class SceneManager { } }
namespace UnityEngine.Rendering { public static class GraphicsSettings { } }
