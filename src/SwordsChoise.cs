/*
 * Holds a single public flag named True and has no behaviour.
 */
using UnityEngine;

public class SwordsChoise : MonoBehaviour {

	public bool True;
}
