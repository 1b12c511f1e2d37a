// The host's side of the Unity engine stand-in: what the Unity player does around the game's scripts.
// It holds the live objects and runs each frame (Start, contacts, pointer, Update, coroutines, OnGUI,
// then destroys and level loads); a test or the example makes the objects a scene would hold, moves
// the mouse, presses keys and buttons, and reads what the frame shows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		public const float FrameTime = 0.25f;
		internal static readonly List<GameObject> live = new List<GameObject>();
		static readonly List<(GameObject obj, float at)> doomed = new List<(GameObject, float)>();
		static readonly List<(MonoBehaviour owner, IEnumerator routine, float due)> waiting = new List<(MonoBehaviour, IEnumerator, float)>();
		static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		static GameObject hovered;
		static float now;

		/// <summary>What the last frame's OnGUI drew, in order.</summary>
		public static readonly List<(Rect rect, string text, Texture image, Color color)> Shown = new List<(Rect, string, Texture, Color)>();

		/// <summary>Starts afresh in an empty scene, with nothing saved.</summary>
		public static void Reset (string scene, int width = 720, int height = 1280)
		{
			live.Clear();
			doomed.Clear();
			waiting.Clear();
			touching.Clear();
			Shown.Clear();
			hovered = null;
			now = 0;
			Application.levels.Clear();
			Application.quit = false;
			Enter(scene);
			PlayerPrefs.ints.Clear();
			AudioListener.pause = false;
			AudioListener.volume = 1;
			Input.keys.Clear();
			Input.buttons.Clear();
			Input.held = Input.pressed = false;
			Screen.width = width;
			Screen.height = height;
			Screen.sleepTimeout = 0;
		}

		public static GameObject Make (string name, string tag = "Untagged", float x = 0, float y = 0, float z = 0)
		{
			var made = new GameObject(name, tag);
			Add<Transform>(made).position = new Vector3(x, y, z);
			return made;
		}

		/// <summary>Adds a component as the Inspector would: its public strings and arrays empty, then Awake.</summary>
		public static T Add<T> (GameObject obj) where T : Component => (T)Add(obj, typeof(T));

		public static Component Add (GameObject obj, Type type)
		{
			var part = (Component)Activator.CreateInstance(type);
			foreach (var field in type.GetFields().Where(f => f.GetValue(part) == null))
			{
				if (field.FieldType == typeof(string)) field.SetValue(part, "");
				if (field.FieldType.IsArray) field.SetValue(part, Array.CreateInstance(field.FieldType.GetElementType(), 0));
			}
			return Attach(obj, part);
		}

		/// <summary>Gives the object a collider: a cube of that size around its position.</summary>
		public static void Box (GameObject obj, float size = 1, bool trigger = false)
		{
			var box = Add<Collider>(obj);
			box.size = new Vector3(size, size, size);
			box.trigger = trigger;
		}

		/// <summary>Moves the mouse, in pixels from the bottom left, with its button down or up.</summary>
		public static void Mouse (float x, float y, bool down = false)
		{
			Input.mousePosition = new Vector3(x, y, 0);
			Input.pressed |= down && !Input.held;
			Input.held = down;
		}

		/// <summary>Presses the mouse button there for one frame.</summary>
		public static void Click (float x, float y)
		{
			Mouse(x, y, true);
			Frame();
			Mouse(x, y);
		}

		/// <summary>The key goes down in the next frame.</summary>
		public static void Key (string name) => Input.keys.Add(name);

		public static void Hold (string button, bool down)
		{
			if (down) Input.buttons.Add(button);
			else Input.buttons.Remove(button);
		}

		/// <summary>Runs frames for that many seconds.</summary>
		public static void Run (float seconds)
		{
			for (var end = now + seconds; now + FrameTime <= end && !Application.quit;) Frame();
		}

		/// <summary>Plays one frame of FrameTime seconds; nothing runs once the game has quit.</summary>
		public static void Frame ()
		{
			if (Application.quit) return;
			Time.deltaTime = FrameTime;
			foreach (var script in Scripts().Where(s => !s.started))
			{
				script.started = true;
				Send(script, "Start");
			}
			Contacts();
			Pointer();
			foreach (var script in Scripts().Where(s => s.started)) Send(script, "Update");
			foreach (var wait in waiting.Where(w => w.due <= now).ToList())
			{
				waiting.Remove(wait);
				if (!wait.owner.gameObject.gone) Resume(wait.owner, wait.routine);
			}
			Shown.Clear();
			foreach (var script in Scripts().Where(s => s.started))
			{
				GUI.skin = null;
				GUI.color = Color.white;
				Send(script, "OnGUI");
			}
			Input.keys.Clear();
			Input.pressed = false;
			foreach (var doom in doomed.Where(d => d.at <= now).ToList())
			{
				doomed.Remove(doom);
				Remove(doom.obj);
			}
			now += FrameTime;
			if (Application.next == null) return;
			live.Where(g => !g.kept).ToList().ForEach(Remove);
			touching.Clear();
			Enter(Application.next);
		}

		internal static void Destroy (GameObject obj, float delay) => doomed.Add((obj, now + delay));

		internal static Component Attach (GameObject obj, Component part)
		{
			part.gameObject = obj;
			obj.parts.Add(part);
			if (part is MonoBehaviour script)
			{
				script.started = false;
				Send(script, "Awake");
			}
			return part;
		}

		static void Enter (string scene)
		{
			Application.next = null;
			Application.loadedLevelName = scene;
			if (!Application.levels.Contains(scene)) Application.levels.Add(scene);
		}

		static void Remove (GameObject obj)
		{
			obj.gone = true;
			live.Remove(obj);
			if (hovered == obj) hovered = null;
		}

		internal static List<Collider> Boxes () => live.SelectMany(g => g.parts.OfType<Collider>()).ToList();

		static List<MonoBehaviour> Scripts () => live.SelectMany(g => g.parts.OfType<MonoBehaviour>()).ToList();

		/// <summary>Calls the message on each script of the object that has it, public or not.</summary>
		static void Send (GameObject obj, string message, object arg = null)
		{
			foreach (var script in obj.parts.OfType<MonoBehaviour>().ToList()) Send(script, message, arg);
		}

		static void Send (MonoBehaviour script, string message, object arg = null)
		{
			var method = script.GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if (method == null) return;
			var args = method.GetParameters().Length == 0 ? null : new[] { arg };
			if (method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null) is IEnumerator routine) Resume(script, routine);
		}

		/// <summary>Runs a coroutine to its next yield; a WaitForSeconds holds it back that long.</summary>
		static void Resume (MonoBehaviour owner, IEnumerator routine)
		{
			if (routine.MoveNext()) waiting.Add((owner, routine, now + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
		}

		/// <summary>Overlapping boxes meet once: triggers if either is one, else collisions that stay until they part.</summary>
		static void Contacts ()
		{
			var boxes = Boxes();
			for (var i = 0; i < boxes.Count; i++)
				for (var j = i + 1; j < boxes.Count; j++)
				{
					Collider a = boxes[i], b = boxes[j];
					var trigger = a.trigger || b.trigger;
					if (!a.Meets(b.transform.position, b.size))
					{
						if (touching.Remove((a, b)) && !trigger) Meet(a, b, "OnCollisionExit");
					}
					else if (touching.Add((a, b))) Meet(a, b, trigger ? "OnTriggerEnter" : "OnCollisionEnter");
					else if (!trigger) Meet(a, b, "OnCollisionStay");
				}
		}

		static void Meet (Collider a, Collider b, string message)
		{
			var trigger = message == "OnTriggerEnter";
			Send(a.gameObject, message, trigger ? (object)b : new Collision { gameObject = b.gameObject });
			Send(b.gameObject, message, trigger ? (object)a : new Collision { gameObject = a.gameObject });
		}

		/// <summary>The GUITexture under the mouse, else the collider that the main camera sees there, gets the mouse messages.</summary>
		static void Pointer ()
		{
			var m = Input.mousePosition;
			var over = live.FirstOrDefault(g => g.Get<GUITexture>() is GUITexture t && new Rect(g.transform.position.x * Screen.width + t.pixelInset.x,
				g.transform.position.y * Screen.height + t.pixelInset.y, t.pixelInset.width, t.pixelInset.height).Holds(m.x, m.y));
			if (over == null && Camera.main is Camera camera && Physics.Raycast(camera.ScreenPointToRay(m), out var hit)) over = hit.transform.gameObject;
			if (over != hovered)
			{
				if (hovered != null) Send(hovered, "OnMouseExit");
				if (over != null) Send(over, "OnMouseEnter");
				hovered = over;
			}
			if (over != null && Input.pressed) Send(over, "OnMouseDown");
		}
	}
}
