// Stand-in for the Unity engine's MonoBehaviour: the empty base of a script component.
namespace UnityEngine {
	public class MonoBehaviour {
	}
}
