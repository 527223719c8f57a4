/*
 * Spins the object about its up axis at 50 degrees per second.
 */
using UnityEngine;

public class simpleRotate : MonoBehaviour {

	void Update () {
		transform.Rotate(Vector3.up*Time.deltaTime*50f);
	}
}
