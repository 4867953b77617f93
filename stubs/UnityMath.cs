// Stand-in for the Unity engine's math (namespace UnityEngine): Mathf, Vector2 and Vector3 with the
// members that the game's scripts call, as Unity's documentation defines them.
using System;

#pragma warning disable CS0660, CS0661 // Vector3 compares with == alone, as the scripts do

namespace UnityEngine
{
	public static class Mathf
	{
		public static float Floor(float f)
		{
			return (float)Math.Floor(f);
		}

		public static float Abs(float f)
		{
			return Math.Abs(f);
		}

		/// <summary>
		/// 1 for zero and positive values, -1 for negative ones.
		/// </summary>
		public static float Sign(float f)
		{
			return f >= 0f ? 1f : -1f;
		}

		/// <summary>
		/// True when the two differ by no more than a millionth of the larger, or by a few of the
		/// smallest floats near zero.
		/// </summary>
		public static bool Approximately(float a, float b)
		{
			return Math.Abs(b - a) < Math.Max(1e-6f * Math.Max(Math.Abs(a), Math.Abs(b)), 8f * float.Epsilon);
		}
	}

	public struct Vector2
	{
		public float x;
		public float y;

		public static Vector2 zero { get { return new Vector2(0f, 0f); } }

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude { get { return (float)Math.Sqrt(Dot(this, this)); } }

		/// <summary>
		/// The vector scaled to length 1, or zero for a vector too small to normalize.
		/// </summary>
		public Vector3 normalized
		{
			get
			{
				float length = magnitude;
				return length > 1e-5f ? new Vector3(x / length, y / length, z / length) : zero;
			}
		}

		public static float Dot(Vector3 a, Vector3 b)
		{
			return a.x * b.x + a.y * b.y + a.z * b.z;
		}

		public static Vector3 Cross(Vector3 a, Vector3 b)
		{
			return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		}

		/// <summary>
		/// The angle between the two in degrees, 0 to 180; 0 when either is zero.
		/// </summary>
		public static float Angle(Vector3 from, Vector3 to)
		{
			float lengths = (float)Math.Sqrt(Dot(from, from) * Dot(to, to));
			if (lengths < 1e-15f)
			{
				return 0f;
			}
			return (float)(Math.Acos(Math.Clamp(Dot(from, to) / lengths, -1f, 1f)) * 180.0 / Math.PI);
		}

		/// <summary>
		/// The vector less its part along the plane's normal; the vector itself for a zero normal.
		/// </summary>
		public static Vector3 ProjectOnPlane(Vector3 vector, Vector3 planeNormal)
		{
			float normalSquared = Dot(planeNormal, planeNormal);
			if (normalSquared < float.Epsilon)
			{
				return vector;
			}
			float along = Dot(vector, planeNormal) / normalSquared;
			return new Vector3(vector.x - planeNormal.x * along, vector.y - planeNormal.y * along, vector.z - planeNormal.z * along);
		}

		/// <summary>
		/// True when the difference of the two is shorter than 1e-5.
		/// </summary>
		public static bool operator ==(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z).magnitude < 1e-5f;
		}

		public static bool operator !=(Vector3 a, Vector3 b)
		{
			return !(a == b);
		}
	}
}
