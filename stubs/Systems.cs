// Stand-in for the Unity engine (UnityEngine): the engine-wide services that the game's scripts call
// (scenes, input, screen, time, saved settings, immediate-mode GUI, audio listener). Host.cs sets and reads them.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		/// <summary>The build's scene list: a scene takes the next index when it is first loaded.</summary>
		internal static readonly List<string> levels = new List<string>();
		internal static string next;
		internal static bool quit;

		public static string loadedLevelName { get; internal set; }
		public static int loadedLevel => levels.IndexOf(loadedLevelName);

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void LoadLevel (string name) => next = name;

		public static void LoadLevel (int index) => next = levels[index];

		public static void Quit () => quit = true;
	}

	public static class Input
	{
		internal static bool held, pressed;
		internal static readonly HashSet<string> keys = new HashSet<string>(), buttons = new HashSet<string>();

		/// <summary>In pixels from the bottom left.</summary>
		public static Vector3 mousePosition { get; internal set; }

		/// <summary>True on the frame the button goes down.</summary>
		public static bool GetMouseButtonDown (int button) => button == 0 && pressed;

		public static bool GetKeyDown (string name) => keys.Contains(name);

		public static bool GetButton (string buttonName) => buttons.Contains(buttonName);
	}

	public static class Screen
	{
		public static int width { get; internal set; }
		public static int height { get; internal set; }
		public static int sleepTimeout { get; set; }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
	}

	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt (string key) => ints.TryGetValue(key, out var value) ? value : 0;

		public static void SetInt (string key, int value) => ints[key] = value;
	}

	public static class AudioListener
	{
		public static bool pause { get; set; }
		public static float volume { get; set; } = 1;
	}

	public class GUIStyle
	{
		public int fontSize { get; set; }
	}

	public class GUISkin : Object
	{
		public GUIStyle label { get; set; } = new GUIStyle();
	}

	public enum EventType { Repaint }

	/// <summary>The host runs OnGUI once a frame, as its repaint.</summary>
	public class Event
	{
		public static Event current { get; } = new Event();
		public EventType type => EventType.Repaint;
	}

	/// <summary>Works inside OnGUI; rects are in pixels from the top left. What it draws goes to Host.Shown.</summary>
	public static class GUI
	{
		static readonly GUISkin standard = new GUISkin();
		static GUISkin chosen;

		/// <summary>Null gives the default skin.</summary>
		public static GUISkin skin { get => chosen ?? standard; set => chosen = value; }
		public static Color color { get; set; }
		public static int depth { get; set; }

		public static void Box (Rect position, string text) => Host.Shown.Add((position, text, null, color));

		public static void Label (Rect position, string text) => Host.Shown.Add((position, text, null, color));

		public static void Label (Rect position, Texture image) => Host.Shown.Add((position, null, image, color));

		public static void DrawTexture (Rect position, Texture image) => Host.Shown.Add((position, null, image, color));

		/// <summary>True when the mouse button goes down inside it.</summary>
		public static bool Button (Rect position, string text) => Input.pressed && Under(position);

		/// <summary>The value under the mouse while its button is down inside it, else the value given.</summary>
		public static float HorizontalSlider (Rect position, float value, float leftValue, float rightValue)
		{
			if (!Input.held || !Under(position)) return value;
			return leftValue + (rightValue - leftValue) * Mathf.Clamp01((Input.mousePosition.x - position.x) / position.width);
		}

		static bool Under (Rect position) => position.Holds(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
	}
}
