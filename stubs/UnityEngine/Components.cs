// Stand-in for the Unity engine: physics, rendering, audio and animation components (state only, no solver or renderer).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Collider2D : Behaviour
	{
		public bool isTrigger;
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = Vector2.one;
		public Vector2 offset;
	}

	public class Collision2D
	{
		public GameObject gameObject;
		public Collider2D collider;
		public Transform transform => gameObject.transform;
	}

	public enum RigidbodyConstraints2D { None = 0, FreezePositionX = 1, FreezePositionY = 2, FreezePosition = 3, FreezeRotation = 4, FreezeAll = 7 }

	/// <summary>Moves its transform by its velocity each fixed step, but along frozen axes. No gravity, no collision response.</summary>
	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float gravityScale = 1f;
		public float mass = 1f;
		public bool isKinematic;
		public RigidbodyConstraints2D constraints;
		public bool freezeRotation
		{
			get => (constraints & RigidbodyConstraints2D.FreezeRotation) != 0;
			set => constraints = value ? constraints | RigidbodyConstraints2D.FreezeRotation : constraints & ~RigidbodyConstraints2D.FreezeRotation;
		}

		public void AddForce(Vector2 force)
		{
			if (isKinematic) return;
			velocity = velocity + force * (Time.fixedDeltaTime / (mass == 0 ? 1 : mass));
		}

		internal void Step(float dt)
		{
			if (isKinematic && velocity.x == 0 && velocity.y == 0) return;
			var d = new Vector3((constraints & RigidbodyConstraints2D.FreezePositionX) != 0 ? 0 : velocity.x * dt,
				(constraints & RigidbodyConstraints2D.FreezePositionY) != 0 ? 0 : velocity.y * dt, 0);
			if (d.x != 0 || d.y != 0) transform.position = transform.position + d;
		}
	}

	public class Joint2D : Behaviour { }
	public class AnchoredJoint2D : Joint2D { }
	public class HingeJoint2D : AnchoredJoint2D { }

	public struct RaycastHit2D
	{
		public Collider2D collider;
		public Vector2 point;
	}

	public static class Physics2D
	{
		/// <summary>The nearest enabled BoxCollider2D on an active object whose box the ray meets within distance.</summary>
		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance)
		{
			var best = new RaycastHit2D();
			float bestT = float.MaxValue;
			var len = direction.magnitude;
			if (len == 0) return best;
			var dir = direction * (1f / len);
			foreach (var box in Engine.AllComponents<BoxCollider2D>())
			{
				if (!box.enabled || !box.gameObject.activeInHierarchy) continue;
				var s = box.transform.lossyScale;
				var p = box.transform.position;
				float cx = p.x + box.offset.x * s.x, cy = p.y + box.offset.y * s.y;
				float hx = Math.Abs(box.size.x * s.x) / 2, hy = Math.Abs(box.size.y * s.y) / 2;
				if (!Slab(origin.x, dir.x, cx - hx, cx + hx, out var t0x, out var t1x)) continue;
				if (!Slab(origin.y, dir.y, cy - hy, cy + hy, out var t0y, out var t1y)) continue;
				float t0 = Math.Max(Math.Max(t0x, t0y), 0), t1 = Math.Min(t1x, t1y);
				if (t0 > t1 || t0 > distance || t0 >= bestT) continue;
				bestT = t0;
				best = new RaycastHit2D { collider = box, point = origin + dir * t0 };
			}
			return best;
		}

		static bool Slab(float o, float d, float min, float max, out float t0, out float t1)
		{
			if (Math.Abs(d) < 1e-9f)
			{
				t0 = float.MinValue; t1 = float.MaxValue;
				return o >= min && o <= max;
			}
			float a = (min - o) / d, b = (max - o) / d;
			t0 = Math.Min(a, b); t1 = Math.Max(a, b);
			return true;
		}
	}

	public class Texture : Object { }
	public class Texture2D : Texture { public byte[] data; }
	public class Sprite : Object { }
	public class Font : Object { }
	public class RuntimeAnimatorController : Object { }
	public class Material : Object { public Texture mainTexture; }

	public class Renderer : Component
	{
		public bool enabled = true;
		Material mat;
		public Material material { get => mat ??= new Material { name = name }; set => mat = value; }
		public int sortingOrder;
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
	}

	/// <summary>Bool parameters by name; no state machine.</summary>
	public class Animator : Behaviour
	{
		public RuntimeAnimatorController runtimeAnimatorController;
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		public void SetBool(string name, bool value) => bools[name] = value;
		public bool GetBool(string name) => bools.TryGetValue(name, out var v) && v;
	}

	/// <summary>Clips by name, without curves: a played clip stays playing until stopped or another is played.</summary>
	public class Animation : Behaviour
	{
		public string playing;
		public readonly List<string> played = new List<string>();
		/// <summary>
		/// This stub accepts any clip name and always returns true, where Unity's Animation.Play
		/// returns false when the component has no clip of that name.
		/// </summary>
		public bool Play(string clip)
		{
			playing = clip;
			played.Add(clip);
			return true;
		}
		public void Stop(string clip) { if (playing == clip) playing = null; }
		/// <summary>
		/// Empty in this stub, where Unity's Rewind sets the clip's time back to its start.
		/// </summary>
		public void Rewind(string clip) { }
		public bool IsPlaying(string clip) => playing == clip;
	}

	public class Camera : Behaviour
	{
		public Color backgroundColor;
		public float orthographicSize = 5f;

		/// <summary>The enabled camera on the active object tagged "MainCamera".</summary>
		public static Camera main
		{
			get
			{
				foreach (var g in Engine.AllObjects())
					if (g.tag == "MainCamera" && g.activeInHierarchy)
					{
						var c = g.GetComponent<Camera>();
						if (c != null && c.enabled) return c;
					}
				return null;
			}
		}

		/// <summary>Orthographic: the screen's height spans twice orthographicSize around the camera.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			float unit = 2 * orthographicSize / Screen.height;
			var c = transform.position;
			return new Vector3(c.x + (p.x - Screen.width / 2f) * unit, c.y + (p.y - Screen.height / 2f) * unit, c.z + p.z);
		}
	}

	public class Light : Behaviour { public float intensity = 1f; }

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }
		/// <summary>
		/// In this stub isPlaying stays true until Stop is called, where in Unity it turns false
		/// once a non-looping clip ends.
		/// </summary>
		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
	}

	public class TextMesh : Component
	{
		public string text = "";
		public Color color = Color.white;
	}
}
