/*
 * Draws the main menu and a timed loading bar. Window 0 offers Play, which switches to Window 1,
 * plus Exit and two link buttons. Window 1 lowers TimerLoading in speed stages and draws a bar of
 * width Screen.width / TimerLoading. Once TimerLoading reaches the random threshold U, it loads
 * scene index 2 or, if FirstIfTrue is not yet set, the Comics scene.
 */
using UnityEngine;

public class Menu : MonoBehaviour {

public GUIStyle Button;

public GUIStyle Vk;

public GUIStyle Play;

public GUIStyle BackGroud;

public float w;
public float s;
public float a;
public float d;

public int Window;

public GUIStyle Text;

public AudioClip Click;

public int i;

public float TimerLoading;

public float U;

	// Use this for initialization
	void Start () {

// U is a float from 1.05 to 4 and marks where loading ends; a lower U means a longer wait.
U = Random.Range(1.05f, 4);
	
	}
	
	
	void OnGUI()
	
	{
GUI.Box( new Rect(0,0, Screen.width, Screen.height), string.Empty, BackGroud);		
		
		if (Window == 0)

{


			
	if (GUI.Button ( new Rect (Screen.width / 3, Screen.height / 4.5f, Screen.width/ 3, Screen.height /5.5f), "Play", Button))
			
			{
			
			audio.PlayOneShot(Click);
			
Window = 1;
			
			}
			
			
			



	if (GUI.Button ( new Rect (Screen.width / 2.55f, Screen.height / 2.2f, Screen.width/ 4.4f, Screen.height /7.5f), "Exit", Button))
			
			{
			
			audio.PlayOneShot(Click);
			
Application.Quit();
			
			}
			
if (GUI.Button ( new Rect (Screen.width / 200, Screen.height / 1.2f, Screen.width/ 9, Screen.height /6.5f), string.Empty, Vk))
			
			{
			
			audio.PlayOneShot(Click);
			
Application.OpenURL("https://social.example/studio");
			
			}

if (GUI.Button ( new Rect (Screen.width / 7.5f, Screen.height / 1.2f, Screen.width/ 9, Screen.height /6.5f), string.Empty, Play))
			
			{
			
			audio.PlayOneShot(Click);
			
Application.OpenURL("https://store.example/developer?id=studio");
			
			}
			
			}
			
			if (Window == 1)
			
			{
			
			 
			 // The stages stack: above 5 all three decrements apply in one pass, from 2 to 5 two
			 // of them, and from 1.05 to 2 only the slowest one. OnGUI can run more than once per
			 // frame, so each pass subtracts again.
			 if (TimerLoading > 5)
			
			    {
			
			TimerLoading -= Time.deltaTime * 2;
			
			}
			
			
			
			 if (TimerLoading > 2)
			
			     {
			
			TimerLoading -= Time.deltaTime / 6;
			
			}
			
			
			
			if (TimerLoading > 1.05f)
			
			      {
			
			TimerLoading -= Time.deltaTime / 15;
			
			}
			
			
			
			i = PlayerPrefs.GetInt("FirstIfTrue");
			
			
			
			
			
			     GUI.Box(new Rect(Screen.width / 3.8f, Screen.height / 2.7f, Screen.width/ 2, Screen.height /7.3f), "Loading...", Text);
			
			
			 // The bar grows as the timer falls; on a 1000-pixel-wide screen, TimerLoading 4 gives
			 // 250 pixels and 2 gives 500.
			 GUI.Box ( new Rect(Screen.width / 50f, Screen.height / 1.15f, Screen.width / TimerLoading, Screen.height / 15), string.Empty );





// Comics sets FirstIfTrue to 1 after its slideshow, and a missing key reads 0, so only the first
// start goes to the comic.
if (PlayerPrefs.GetInt("FirstIfTrue") > 0)
			
			   {
			
			  if (TimerLoading <= U)
			
			       {
			
			     Application.LoadLevel(2);
			
			       }
			
			   }
			
			
			
			      else if (PlayerPrefs.GetInt("FirstIfTrue") < 1)
			
			       {
			
			        if (TimerLoading <= U)
			
			       {
			
			Application.LoadLevel("Comics");
			
			       }
			

			}
			
			
			 



}
			}


}
