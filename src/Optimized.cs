/*
 * Once per second, switches each object with the set Tag on or off based on its distance to the
 * player: it deactivates objects beyond 150 units and reactivates those under 150.
 * FindGameObjectsWithTag finds only active objects, so only objects active at Start are managed.
 */
using UnityEngine;

public class Optimized : MonoBehaviour {

public GameObject[] Obj;

public GameObject Player;

public float Timer;

public string Tag;

	// Use this for initialization
	void Start () {
	
	  Obj = GameObject.FindGameObjectsWithTag(Tag);
      Player = GameObject.FindGameObjectWithTag("Player");
    
	}
	
	// Update is called once per frame
	void Update () {
	
	
	
	
	
	if (Timer > 0)
	
	     {
	   
	  Timer -= Time.deltaTime;
	   
	   }
	   
 if (Timer <= 0)
    
	     {
	   
	   for (int a =0; a <Obj.Length; a++)
   
     {

   
    // At exactly 150 units neither branch runs and the object keeps its current state.
    if (Vector3.Distance(Player.transform.position, Obj[a].transform.position)> 150)
   
     {
	 
	 
       Obj[a].SetActive(false);
	   

       }
	   
	    else if (Vector3.Distance(Player.transform.position, Obj[a].transform.position) < 150)
   
     {
	 
	 
       Obj[a].SetActive(true);
	   

       }
	 
	 // The reset sits inside the loop, so it runs once per object; with an empty Obj the check
	 // repeats every frame.
	 Timer = 1;
	 
	 }
	
	  }
	}
}
