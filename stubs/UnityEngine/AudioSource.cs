// Stand-in for the Unity engine: plays sounds; each one played is recorded in Host.Log.
namespace UnityEngine {
	public class AudioSource : Behaviour {
		public void PlayOneShot(AudioClip clip) {
			Host.Log.Add("played " + clip.name);
		}
	}
}
