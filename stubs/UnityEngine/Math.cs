// Stand-in for the Unity engine: vectors, rotations and numbers.
using System.Globalization;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

		/// <summary>
		/// Each component is rounded to at most two decimals with trailing zeros dropped, unlike
		/// Unity, which prints fixed decimals.
		/// </summary>
		public override string ToString() => "(" + Plain(x) + ", " + Plain(y) + ", " + Plain(z) + ")";

		internal static string Plain(float f) => (System.Math.Round(f, 2) + 0.0).ToString("0.##", CultureInfo.InvariantCulture);
	}

	// Holds its Euler angles, turned in Unity's order: z, then x, then y.
	public struct Quaternion
	{
		public Vector3 eulerAngles;

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			Turn(ref v.x, ref v.y, q.eulerAngles.z);
			Turn(ref v.y, ref v.z, q.eulerAngles.x);
			Turn(ref v.z, ref v.x, q.eulerAngles.y);
			return v;
		}

		static void Turn(ref float a, ref float b, float degrees)
		{
			double r = degrees * System.Math.PI / 180, c = System.Math.Cos(r), s = System.Math.Sin(r);
			(a, b) = ((float)(a * c - b * s), (float)(a * s + b * c));
		}
	}

	public static class Mathf
	{
		public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
	}

	public static class Random
	{
		static System.Random random = new System.Random();

		public static int Range(int min, int max) => random.Next(min, max);
	}
}
