// Stand-in for the Unity engine (UnityEngine): the scene objects and components that the game's
// scripts use, with only the members they call. Unity can't run here; Host.cs plays its part.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		/// <summary>Removes the object at the end of the frame, or t seconds later.</summary>
		public static void Destroy (Object obj, float t = 0f)
		{
			if (obj != null) Host.Destroy((GameObject)obj, t);
		}

		/// <summary>Copies an object with all its components.</summary>
		public static Object Instantiate (Object original)
		{
			var source = (GameObject)original;
			var copy = new GameObject(source.name + "(Clone)", source.tag);
			foreach (var part in source.parts) Host.Attach(copy, (Component)part.MemberwiseClone());
			return copy;
		}

		public static void DontDestroyOnLoad (Object target)
		{
			((GameObject)target).kept = true;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> parts = new List<Component>();
		internal bool kept, gone;

		internal GameObject (string name, string tag)
		{
			this.name = name;
			this.tag = tag;
			Host.live.Add(this);
		}

		public string tag { get; set; }
		public Transform transform => Get<Transform>();
		public Renderer renderer => Get<Renderer>();

		internal T Get<T> () where T : Component => parts.OfType<T>().FirstOrDefault();

		public static GameObject Find (string name) => Host.live.FirstOrDefault(g => g.name == name);

		public static GameObject[] FindGameObjectsWithTag (string tag) => Host.live.Where(g => g.tag == tag).ToArray();
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public string tag => gameObject.tag;
		public Transform transform => gameObject.transform;
		public Renderer renderer => gameObject.renderer;
		public GUITexture guiTexture => gameObject.Get<GUITexture>();
		public GUIText guiText => gameObject.Get<GUIText>();
		public AudioSource audio => gameObject.Get<AudioSource>();
		public Collider collider => gameObject.Get<Collider>();
		public Rigidbody rigidbody => gameObject.Get<Rigidbody>();
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
	}

	public class Transform : Component
	{
		internal Vector3 right = new Vector3(1, 0, 0), up = new Vector3(0, 1, 0), forward = new Vector3(0, 0, 1);

		public Vector3 position { get; set; }

		public void Translate (float x, float y, float z) => Translate(new Vector3(x, y, z));

		/// <summary>Moves along the object's own axes.</summary>
		public void Translate (Vector3 move) => position = position.Plus(right * move.x).Plus(up * move.y).Plus(forward * move.z);

		/// <summary>Turns the object about its own y, then x, then z axis, by degrees.</summary>
		public void Rotate (float x, float y, float z)
		{
			Turn(ref forward, ref right, y);
			Turn(ref up, ref forward, x);
			Turn(ref right, ref up, z);
		}

		static void Turn (ref Vector3 a, ref Vector3 b, float degrees)
		{
			float cos = (float)System.Math.Cos(degrees * System.Math.PI / 180), sin = (float)System.Math.Sin(degrees * System.Math.PI / 180);
			var turned = (a * cos).Plus(b * sin);
			b = (b * cos).Plus(a * -sin);
			a = turned;
		}
	}

	public class Renderer : Component
	{
		public bool enabled { get; set; } = true;
		public Material material { get; set; } = new Material();
	}

	public class Material : Object
	{
		public Color color { get; set; } = Color.white;
	}

	public class Texture : Object { }

	public class Texture2D : Texture { }

	/// <summary>Drawn at its transform's position (as a fraction of the screen) plus pixelInset.</summary>
	public class GUITexture : Behaviour
	{
		public Rect pixelInset { get; set; }
	}

	public class GUIText : Behaviour
	{
		public int fontSize { get; set; }
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		internal int copies;

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1;
		public float pitch { get; set; } = 1;

		public bool isPlaying => copies > 0;

		/// <summary>Each call starts one more copy of the clip; Stop ends them all.</summary>
		public void PlayOneShot (AudioClip clip) => copies++;

		public void Stop () => copies = 0;
	}

	/// <summary>A box of the given size around its transform's position.</summary>
	public class Collider : Component
	{
		internal Vector3 size;
		internal bool trigger;

		/// <summary>Whether a box of the given size at that point overlaps this one.</summary>
		internal bool Meets (Vector3 point, Vector3 other)
		{
			var p = transform.position;
			return System.Math.Abs(point.x - p.x) * 2 < size.x + other.x && System.Math.Abs(point.y - p.y) * 2 < size.y + other.y
				&& System.Math.Abs(point.z - p.z) * 2 < size.z + other.z;
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
	}

	public class Collision
	{
		public GameObject gameObject { get; internal set; }
	}

	/// <summary>An orthographic camera looking along +z, showing size units above and below its centre.</summary>
	public class Camera : Behaviour
	{
		internal float size = 5;

		public static Camera main => Host.live.Where(g => g.tag == "MainCamera").Select(g => g.Get<Camera>()).FirstOrDefault(c => c != null);

		public Ray ScreenPointToRay (Vector3 point)
		{
			var scale = 2 * size / Screen.height;
			return new Ray { origin = transform.position.Plus(new Vector3((point.x - Screen.width / 2f) * scale, (point.y - Screen.height / 2f) * scale, 0)) };
		}
	}

	public struct Ray
	{
		internal Vector3 origin;
	}

	public struct RaycastHit
	{
		public Transform transform { get; internal set; }
	}

	public static class Physics
	{
		/// <summary>Hits the nearest collider box ahead of the ray's origin along +z.</summary>
		public static bool Raycast (Ray ray, out RaycastHit hit)
		{
			var o = ray.origin;
			var box = Host.Boxes()
				.Where(c => c.Meets(new Vector3(o.x, o.y, c.transform.position.z), default) && c.transform.position.z + c.size.z / 2 > o.z)
				.OrderBy(c => c.transform.position.z - c.size.z / 2).FirstOrDefault();
			hit = new RaycastHit { transform = box?.transform };
			return box != null;
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}
}
