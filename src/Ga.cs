using UnityEngine;

public class Ga : MonoBehaviour {

public GameObject Player;

	// Use this for initialization
	void Start () {
		
		Player = GameObject.FindGameObjectWithTag("Player1");
	
	}
	
	// Update is called once per frame
	void Update () {
	
if (transform.tag == "BuildingObj")

{

transform.position = Player.GetComponent<Book>().HitPoint;

}
	
	}
}
