// Stand-in for the Unity engine: plays animation clips by name; records the one now playing.
namespace UnityEngine {
	public class Animation : Behaviour {
		string playing;

		public void CrossFade(string animation) {
			playing = animation;
		}

		public bool IsPlaying(string name) {
			return playing == name;
		}
	}
}
