using UnityEngine;

public class GameTime : MonoBehaviour {

	// The hour of the game's day, 0 to 24.
	public float timeInHours;

	// Game hours that pass in one second.
	public float Speed;

	// Update is called once per frame
	void Update () {
		timeInHours += Time.deltaTime * Speed;
		if (timeInHours >= 24) {
			timeInHours = 0;
		}
	}
}
