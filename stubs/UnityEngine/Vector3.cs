// Stand-in for the Unity engine's Vector3: the members the game's scripts call.
using System;

namespace UnityEngine {
	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero {
			get { return new Vector3(0f, 0f, 0f); }
		}

		/// <summary>
		/// The same direction at length one; a zero vector stays zero.
		/// </summary>
		public Vector3 normalized {
			get {
				float length = (float)Math.Sqrt(x * x + y * y + z * z);
				if (length == 0f) {
					return zero;
				}
				return new Vector3(x / length, y / length, z / length);
			}
		}

		public static Vector3 operator -(Vector3 a, Vector3 b) {
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}
	}
}
