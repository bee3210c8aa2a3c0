// Stand-in for the Unity engine's scene objects (UnityEngine: Object, GameObject, Component,
// Behaviour, MonoBehaviour, Transform, Camera, GUIElements, renderers, audio, colliders) and
// UnityEngine.UI's Text and InputField. Unity is not on these machines; only the members the
// game's scripts and the other stand-ins call are here, with Unity's meanings. Host.cs runs them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool destroyed;

		public string name
		{
			get => this is Component c ? c.gameObject.name : objectName;
			set { if (this is Component c) c.gameObject.name = value; else objectName = value; }
		}

		public static implicit operator bool(Object o) => !ReferenceEquals(o, null) && !o.destroyed;
		public static bool operator ==(Object a, Object b) => !a || !b ? !a && !b : ReferenceEquals(a, b);
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object o) => o is Object other && this == other;
		public override int GetHashCode() => base.GetHashCode();

		/// <summary>
		/// Only an empty GameObject named after the original plus "(Clone)" is made, and it is
		/// returned even when the original is a component; Unity copies the whole object with its
		/// components and children.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
			var clone = new GameObject(original.name + "(Clone)");
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			return clone;
		}

		public static void Destroy(Object o) => Host.destroyQueue.Add(o);

		public static void DestroyImmediate(Object o) => Host.DestroyNow(o);

		public static T FindObjectOfType<T>() where T : Object =>
			Host.Live().Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<T>().FirstOrDefault();

		/// <summary>
		/// Marks the root of the object's hierarchy as persistent even when called on a child,
		/// whereas Unity applies DontDestroyOnLoad only to root objects and warns for others.
		/// </summary>
		public static void DontDestroyOnLoad(Object o) => ((o as Component)?.gameObject ?? (GameObject)o).transform.root.gameObject.persistent = true;
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool persistent;
		bool active = true;
		public string tag = "Untagged";
		public Transform transform { get; }

		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			transform = (Transform)Attach(new Transform());
			if (inScene) Host.objects.Add(this);
		}

		public GameObject gameObject => this;
		public bool activeSelf => active;
		public bool activeInHierarchy => active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		public void SetActive(bool value) => active = value;

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		/// <summary>
		/// The new script's Awake and Start wait for the next Host frame; Unity runs Awake at once
		/// when AddComponent is called on an active object.
		/// </summary>
		public T AddComponent<T>() where T : Component, new() => (T)Attach(new T());
		public Component AddComponent(Type type) => Attach((Component)Activator.CreateInstance(type));

		Component Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		/// <summary>
		/// Matches the whole name exactly; Unity also accepts a path with slashes to reach a child.
		/// </summary>
		public static GameObject Find(string name) => Host.Live().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		public static GameObject FindWithTag(string tag) => Host.Live().FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
		public bool isActiveAndEnabled => enabled && !destroyed && gameObject.activeInHierarchy;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public void Invoke(string methodName, float time) => Host.Schedule(this, methodName, time, -1);
		public void InvokeRepeating(string methodName, float time, float repeatRate) => Host.Schedule(this, methodName, time, repeatRate);
		public void CancelInvoke() => Host.invokes.RemoveAll(i => i.target == this);
		public void CancelInvoke(string methodName) => Host.invokes.RemoveAll(i => i.target == this && i.method == methodName);
		public static void print(object message) => Debug.Log(message);
	}

	public sealed class Transform : Component
	{
		Transform parentTransform;
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent
		{
			get => parentTransform;
			set
			{
				// Only the world position is kept across the change; Unity's parent setter also
				// keeps the world rotation and scale.
				Vector3 p = position;
				parentTransform = value;
				position = p;
			}
		}

		public Transform root => parent == null ? this : parent.root;
		Vector3 lossyScale => parent == null ? localScale : Vector3.Scale(parent.lossyScale, localScale);

		public Vector3 position
		{
			get => parent == null ? localPosition : parent.position + parent.rotation * Vector3.Scale(parent.lossyScale, localPosition);
			set
			{
				if (parent == null) { localPosition = value; return; }
				Vector3 d = Inverse(parent.rotation) * (value - parent.position), s = parent.lossyScale;
				localPosition = new Vector3(d.x / s.x, d.y / s.y, d.z / s.z);
			}
		}

		public Quaternion rotation
		{
			get => parent == null ? localRotation : parent.rotation * localRotation;
			set => localRotation = parent == null ? value : Inverse(parent.rotation) * value;
		}

		static Quaternion Inverse(Quaternion q) => new Quaternion(-q.x, -q.y, -q.z, q.w);

		public Vector3 right => rotation * Vector3.right;
		public Vector3 up => rotation * Vector3.up;
		public Vector3 forward => rotation * Vector3.forward;

		public void Translate(Vector3 translation) => position = position + rotation * translation;
		public void LookAt(Transform target) => rotation = Quaternion.LookRotation(target.position - position, Vector3.up);
	}

	public sealed class Camera : Behaviour
	{
		public float fieldOfView = 60;
		public bool orthographic;
		public float orthographicSize = 5;

		public static Camera main => Host.Live().Where(g => g.tag == "MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c && c.isActiveAndEnabled);

		public Ray ScreenPointToRay(Vector3 screen)
		{
			float aspect = (float)Screen.width / Screen.height;
			float nx = screen.x / Screen.width * 2 - 1, ny = screen.y / Screen.height * 2 - 1;
			if (orthographic)
				return new Ray(transform.position + transform.right * (nx * orthographicSize * aspect) + transform.up * (ny * orthographicSize), transform.forward);
			float t = (float)Math.Tan(fieldOfView * Math.PI / 360);
			return new Ray(transform.position, transform.forward + transform.right * (nx * t * aspect) + transform.up * (ny * t));
		}
	}

	public sealed class GUITexture : Behaviour
	{
		public Rect pixelInset;
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);

		public Rect GetScreenRect() => new Rect(transform.position.x * Screen.width + pixelInset.x, transform.position.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
	}

	public sealed class GUIText : Behaviour
	{
		public string text = "";
		public int fontSize;
		public Color color = Color.white;
	}

	public class GUIStyle { }

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }

	public class Texture : Object
	{
		public int width, height;
	}

	public sealed class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}

	public sealed class Sprite : Object
	{
		public Bounds bounds;

		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) =>
			new Sprite { bounds = new Bounds { size = new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0.2f) } };
	}

	public sealed class Material : Object
	{
		public Texture mainTexture;
		public Vector2 mainTextureOffset;
	}

	public class Renderer : Component
	{
		public bool enabled { get; set; } = true;
		public Material material { get; set; } = new Material();
	}

	public sealed class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public sealed class SkinnedMeshRenderer : Renderer { }

	public sealed class AudioClip : Object { }

	public sealed class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool isPlaying { get; private set; }
		/// <summary>
		/// Play never ends and PlayOneShot does nothing, so isPlaying stays true until Stop; in
		/// Unity it turns false when the clip finishes, and PlayOneShot plays the clip.
		/// </summary>
		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
		public void PlayOneShot(AudioClip clip) { }
	}

	public class Collider2D : Behaviour { }

	public sealed class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1, 1);

		internal bool Holds(Vector2 p)
		{
			Vector3 c = transform.position;
			return Math.Abs(p.x - c.x) <= size.x / 2 && Math.Abs(p.y - c.y) <= size.y / 2;
		}
	}

	public struct RaycastHit2D
	{
		public Collider2D collider { get; internal set; }
		public static implicit operator bool(RaycastHit2D hit) => hit.collider;
	}

	public static class Physics2D
	{
		/// <summary>
		/// The direction is ignored: the hit is the first enabled BoxCollider2D, in creation order,
		/// whose box holds the origin; Unity casts along the direction, returns the nearest hit and
		/// counts every 2D collider type.
		/// </summary>
		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) => new RaycastHit2D
		{
			collider = Host.Live().Where(g => g.activeInHierarchy).Select(g => g.GetComponent<BoxCollider2D>()).FirstOrDefault(c => c && c.enabled && c.Holds(origin))
		};
	}

	public class Collider : Component { }

	public sealed class BoxCollider : Collider
	{
		public Vector3 size = Vector3.one;

		// Distance along the ray to this axis-aligned box, or -1 when the ray misses it.
		internal float Hit(Ray ray)
		{
			float near = 0, far = float.MaxValue;
			float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
			Vector3 c = transform.position;
			float[] min = { c.x - size.x / 2, c.y - size.y / 2, c.z - size.z / 2 }, max = { c.x + size.x / 2, c.y + size.y / 2, c.z + size.z / 2 };
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(d[i]) < 1e-6f)
				{
					if (o[i] < min[i] || o[i] > max[i]) return -1;
					continue;
				}
				float t1 = (min[i] - o[i]) / d[i], t2 = (max[i] - o[i]) / d[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			// A ray that starts inside a box hits it at distance 0, whereas Unity's
			// Physics.Raycast does not report colliders that contain the origin; the box here also
			// ignores rotation and scale.
			return near <= far ? near : -1;
		}
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
		public float distance { get; internal set; }
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hit)
		{
			hit = Host.Live().Where(g => g.activeInHierarchy).Select(g => g.GetComponent<BoxCollider>()).Where(c => c)
				.Select(c => new RaycastHit { collider = c, distance = c.Hit(ray) }).Where(h => h.distance >= 0)
				.OrderBy(h => h.distance).FirstOrDefault();
			return hit.collider;
		}
	}
}

namespace UnityEngine.UI
{
	public sealed class Text : Behaviour
	{
		public string text = "";
		public int fontSize;
	}

	public sealed class InputField : Behaviour
	{
		public string text = "";
	}
}
