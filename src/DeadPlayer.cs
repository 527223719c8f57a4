/*
 * Handles player death and respawn. When health in resorse[3] drops to zero, it zeroes all four
 * resources, keeps only weapon slot 0, and starts a 5-second dark overlay. When the countdown
 * ends, it either loads Menu or puts the player 10 units above the "IsBuild" object if that
 * object's itshome.isHome is true. The Dead flag and Timer carry this state across frames.
 */
using UnityEngine;

public class DeadPlayer : MonoBehaviour {

public Resors Res;
	
public Save_LoadWeapon Weap;
	

	
	public bool Dead;
	public float Timer;
	
	public GUIStyle Text;
	
	public GUIStyle Button;
	
	public GUIStyle PausBAcke;
	
	public string TheText;
	
	public GameObject SuperSonic;
	
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	if (Timer > 0)
	
	          {
			  
			  Timer -= Time.deltaTime;
			  
			  }
	
	
	//если мы умерли
	
	  if (Res.resorse[3] <= 0 && Dead == false)
	
	  {
	  
	  // The Dead flag makes this reset run once per death instead of every frame while health
	  // stays at zero.
	  Dead = true;
	  
	  Timer = 5;
	  
	  //обнулить все
	  
	  Res.resorse[0] = 0;
	  
	  Res.resorse[1] = 0;
	  
	  Res.resorse[2] = 0;
	  
	  Res.resorse[3] = 0;
	  

// Weapons[0] = 1 keeps the first weapon owned while slots 1 to 4 are cleared.
Weap.Weapons[0] = 1;



Weap.Weapons[1] = 0;



Weap.Weapons[2] = 0;



Weap.Weapons[3] = 0;



Weap.Weapons[4] = 0;
	  
	  
	  }
	  
	  
	  //отключить суперсоник
	  
	  else if (Res.resorse[3] > 0 && Dead == false)
	  
	            {
				
				
				// This runs every frame while alive, so SuperSonic is switched off again even if
				// something else turns it on.
				SuperSonic.SetActive(false);
				
				}
				
				
				
	
	//если мы мертвы и таймер зкончен
	if (Dead == true && Timer <= 0)
	
	              {
				  
				  //загрузим мюение
				  
if (GameObject.FindGameObjectWithTag("IsBuild") == false || !GameObject.FindGameObjectWithTag("IsBuild").GetComponent<itshome>().isHome)
				  
				  {
				  
				  // Comparing the found object to false uses Unity's implicit bool conversion, so
				  // Menu loads when no "IsBuild" object exists or its isHome is false.
				  Application.LoadLevel("Menu");
				  
				  }
				  

				  
				  else if (GameObject.FindGameObjectWithTag("IsBuild").GetComponent<itshome>().isHome)
				  
				              {
				
				//телепортируемся домой
				
				
				transform.position = new Vector3( GameObject.FindGameObjectWithTag("IsBuild").transform.position.x, GameObject.FindGameObjectWithTag("IsBuild").transform.position.y + 10, GameObject.FindGameObjectWithTag("IsBuild").transform.position.z);
				
				// Clearing Dead and restoring health to 100 lets the death branch fire again on
				// the next death.
				Dead = false;
				
				Res.resorse[3] = 100;
				
				Timer = 5;
				
				}
				  
				  
				  }
	
	}
	
	
	
	//затемняем экран после смерти
	
	void OnGUI()
	
	{ 

// The overlay shows only during the countdown after death; Timer is shared with the respawn delay.
if (Dead == true && Timer > 0)
	
	       {
		   


	GUI.Box ( new Rect(0,0, Screen.width, Screen.height) , string.Empty, PausBAcke);
		 
		 
		 }
	}
}
