/*
 * Holds a single public flag, isHome, and has no behaviour.
 */
using UnityEngine;

public class itshome : MonoBehaviour {

	public bool isHome;
}
