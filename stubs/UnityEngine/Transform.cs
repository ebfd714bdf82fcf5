// Stand-in for the Unity engine's Transform: a position and nothing more.
namespace UnityEngine {
	public class Transform {
		public Vector3 position;
	}
}
