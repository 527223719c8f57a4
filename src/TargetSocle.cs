/*
 * Turns the socle toward the player about the vertical axis only; the player object is shared
 * statically with TargetMSP once Start has run.
 */
using UnityEngine;

public class TargetSocle : MonoBehaviour {

	public static GameObject target;
	int hit;

	void Start () {
		target = GameObject.FindWithTag ("Player");
	}

	void Update () {
		transform.LookAt (target.transform);
		transform.eulerAngles = new Vector3(0f,transform.eulerAngles.y,0f);
	}
}
