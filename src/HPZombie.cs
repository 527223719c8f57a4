/*
 * Removes zombies. A White zombie is destroyed while the game clock's timeInHours is strictly
 * between 7 and 20. Any zombie with Hp at or below zero is replaced by a DeadBody instance at the
 * same position and rotation.
 */
using UnityEngine;



public class HPZombie : MonoBehaviour {



public Transform DeadBody;



public  int Hp;



	public bool White;

	public GameObject TimeDay;

	// Use this for initialization



void Start () {



TimeDay = GameObject.FindGameObjectWithTag("TimeDay");

}



	// Update is called once per frame



void Update () {



 if (White == true && TimeDay.GetComponent<GameTime>().timeInHours > 7 && TimeDay.GetComponent<GameTime>().timeInHours < 20)



               {



Destroy(gameObject);



                      }

	    if (Hp <= 0)

		

		{

		

		   Instantiate(DeadBody, transform.position, transform.rotation);
		   
		   Destroy(gameObject);
		
		}
	

		

	}

	

}
