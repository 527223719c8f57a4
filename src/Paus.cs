/*
 * Pause menu built on Time.timeScale. While not paused, a corner button sets timeScale to 0. While
 * paused, window 0 offers resume, a link button and a return to scene 1; window 1 shows mission
 * text with an Ok that returns to window 0. Nothing in this class sets window to 1.
 */
using UnityEngine;

public class Paus : MonoBehaviour {

public GUIStyle Paused;
	public Transform CamSound;
	
	public GUIStyle Menu;
	public GUIStyle Play;
	public GUIStyle Mission;
	
	public bool Pause;
	
	public GUIStyle PausBAcke;
	
	public int window;
	
	public GUIStyle Text;
	
	public GUIStyle Button;
	
	public float w;
	
	    public float s;
	
	public float a;
	
	public float d;
	
	public AudioClip Click;

	// Use this for initialization
	void Start () {
	
	}
	
	
	void OnGUI()
	{
	
	 //если паузы еще нет, показываем кнопку паузы
	    
		if (Pause == false && GUI.Button ( new Rect (Screen.width / 1.13f, Screen.height / 200, Screen.width / 9, Screen.height/ 6), string.Empty, Paused))
			

			{
			
			CamSound.audio.PlayOneShot(Click);
				Pause = !Pause;
				
				// Stopping timeScale freezes every Time.deltaTime countdown and movement, while
				// OnGUI keeps running so the menu still responds.
				Time.timeScale = 0;
				
				
				
			}


		
		
	if (Pause == true)

{
	
	//в меню паузы
	
	if (window == 0)
	
	{
	GUI.Box ( new Rect(0,0, Screen.width, Screen.height) , string.Empty, PausBAcke);
		
	if( GUI.Button (new Rect(Screen.width / 2.4f , Screen.height / 4.7f, Screen.width / 5, Screen.height/ 3.5f), string.Empty, Play))
	
	     {
	     
	CamSound.audio.PlayOneShot(Click);
	Pause = !Pause;
			
			// Resuming restores normal speed; Pause is flipped back so the corner button shows
			// again.
			Time.timeScale = 1;
		 
		 
		 }
		 
		 
		 

     if( GUI.Button (new Rect(Screen.width / 3 , Screen.height / 2.3f, Screen.width / 9, Screen.height/ 6), string.Empty, Mission))
	
	     {
	     
	CamSound.audio.PlayOneShot(Click);
	Application.OpenURL("https://social.example/studio");
		 
		 
		 }
		 
		 
		    if( GUI.Button (new Rect(Screen.width / 1.7f , Screen.height / 2.3f, Screen.width / 9, Screen.height/ 6), string.Empty, Menu))
	
	     {
	     
		 CamSound.audio.PlayOneShot(Click);
		// timeScale carries over across scene loads, so it must be restored first or the next
		// scene would start frozen.
		Time.timeScale = 1;
		 
		 Application.LoadLevel(1);
		 }
	
	
	
	}
	
	//в меню информации
	
	if (window == 1 && Pause == true)

{
GUI.Box ( new Rect(0,0, Screen.width, Screen.height) , string.Empty, PausBAcke);
		
		  GUI.Box (new Rect((Screen.width / 3.8f), (Screen.height / 4), (Screen.width / 2), Screen.height/ 7.3f), "You have to find the commander", Text);
	
	if( GUI.Button (new Rect(Screen.width / 2.4f , (Screen.height / 2.35f), (Screen.width / 5.3f), Screen.height/8.5f), "Ok", Button))
	
	     {
	     
		 CamSound.audio.PlayOneShot(Click);
		 // Ok only returns to the pause window; the game stays paused until resumed.
		 window = 0;
		 }
		 
		 }
		 
		 
		 }
	
		 
	}
	
	
}
