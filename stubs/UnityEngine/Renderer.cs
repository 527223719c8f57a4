// Stand-in for the Unity engine: draws its object with a material.
namespace UnityEngine {
	public class Renderer : Component {
		public Material sharedMaterial;
	}
}
