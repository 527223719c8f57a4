/*
 * Raises the target while the player is within 10 units and it has at most five hits, and lowers
 * it otherwise.
 */
using UnityEngine;

public class TargetMSP : MonoBehaviour {

	public int hit;

	void Update () {
		float dist = Vector3.Distance(transform.position, TargetSocle.target.transform.position);

		if(dist < 10 && hit <= 5){
			transform.localRotation = Quaternion.Slerp (transform.localRotation, Quaternion.Euler(0, 0, 0), 0.3f);
		}
		else if (dist >= 10f){
			transform.localRotation = Quaternion.Slerp (transform.localRotation, Quaternion.Euler(-90, 0, 0), 0.5f);
			// Leaving range resets the count, so the target can rise again when the player
			// returns.
			hit = 0;
		}
		else if(hit > 5 && dist < 10){
			transform.localRotation = Quaternion.Slerp (transform.localRotation, Quaternion.Euler(-90, 0, 0), 0.5f);
		}
	}

	public void Hit(int PowerofWeapon){
		hit ++;
	}
}
