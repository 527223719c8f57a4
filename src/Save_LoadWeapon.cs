using UnityEngine;

public class Save_LoadWeapon : MonoBehaviour {

	// The player's weapons, 1 = owned.
	public int[] Weapons;

	// Use this for initialization
	void Start () {
		// A slot that was never saved keeps the inspector's value.
		for (int a = 0; a < Weapons.Length; a++) {
			Weapons[a] = PlayerPrefs.GetInt("Weapons" + a, Weapons[a]);
		}
	}

	// Update is called once per frame
	void Update () {
		for (int a = 0; a < Weapons.Length; a++) {
			PlayerPrefs.SetInt("Weapons" + a, Weapons[a]);
		}
	}
}
