// Stand-in for the Unity engine: the base of the game's scripts; the Host's frame step calls their
// Start, FixedUpdate, Update and OnGUI.
namespace UnityEngine {
	public class MonoBehaviour : Behaviour {
	}
}
