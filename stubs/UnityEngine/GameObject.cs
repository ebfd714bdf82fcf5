// Stand-in for the Unity engine's GameObject: a transform, an AudioSource on every object, and
// AddComponent for script components.
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		public Transform transform = new Transform();
		public AudioSource audio = new AudioSource();

		/// <summary>
		/// Creates the component and calls its Awake, public or not, as the engine does.
		/// </summary>
		public T AddComponent<T>() where T : MonoBehaviour, new() {
			T component = new T();
			MethodInfo awake = typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (awake != null) {
				awake.Invoke(component, null);
			}
			return component;
		}
	}
}
