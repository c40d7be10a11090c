// Stand-in for the Unity engine (4.x API), which can't run here: its value types. Only the members
// the game's scripts and its host use.
using System;

namespace UnityEngine {
	public record struct Vector2 (float x, float y) {
		public static implicit operator Vector2 (Vector3 v) {
			return new Vector2(v.x, v.y);
		}
	}

	public record struct Vector3 (float x, float y, float z) {
		public static Vector3 right { get { return new Vector3(1f, 0f, 0f); } }

		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return a + -b;
		}

		public static Vector3 operator - (Vector3 a) {
			return a * -1f;
		}

		public static Vector3 operator * (Vector3 a, float d) {
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		/// <summary>Moves at most maxDistanceDelta, landing exactly on target.</summary>
		public static Vector3 MoveTowards (Vector3 current, Vector3 target, float maxDistanceDelta) {
			Vector3 to = target - current;
			float distance = (float)Math.Sqrt(to.x * to.x + to.y * to.y + to.z * to.z);
			if (distance <= maxDistanceDelta || distance == 0f) {
				return target;
			}
			return current + to * (maxDistanceDelta / distance);
		}
	}

	public struct Quaternion {
		public static Quaternion identity { get { return new Quaternion(); } }
	}

	public record struct Rect (float x, float y, float width, float height);

	public record struct Color (float r, float g, float b, float a = 1f) {
		public static Color red { get { return new Color(1f, 0f, 0f); } }
	}
}
