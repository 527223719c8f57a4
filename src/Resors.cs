using UnityEngine;

public class Resors : MonoBehaviour {

	// The player's resources: [0] metal, [1] rock, [2] wood, [3] health.
	public int[] resorse;
}
