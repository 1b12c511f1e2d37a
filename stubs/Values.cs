// Stand-in for the Unity engine (UnityEngine): the value types and maths that the game's scripts use.
namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude => (float)System.Math.Sqrt(x * x + y * y + z * z);

		public static Vector3 operator * (Vector3 v, float d) => new Vector3(v.x * d, v.y * d, v.z * d);

		internal Vector3 Plus (Vector3 v) => new Vector3(x + v.x, y + v.y, z + v.z);
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		internal bool Holds (float px, float py) => px >= x && px < x + width && py >= y && py < y + height;
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color grey => new Color(0.5f, 0.5f, 0.5f, 1);
		public static Color white => new Color(1, 1, 1, 1);
	}

	public static class Mathf
	{
		public static float Clamp01 (float value) => value < 0 ? 0 : value > 1 ? 1 : value;
	}
}
