/*
 * Covers the screen with the mission text and an Ok button until the player dismisses it. It is
 * skipped when PlayerPrefs "Winn" is above zero.
 */
using UnityEngine;

public class MissionInStartGame : MonoBehaviour {

public Transform CamSound;

 public GUIStyle Text;
	
	public GUIStyle Button;
	
	public GUIStyle PausBAcke;
	
	public string TheText;

public AudioClip Click;

public bool Not;

	// Use this for initialization
	void Start () {
	
	}
	
	
	//выводим задание
	
	void OnGUI()
	
	{
	
	if (PlayerPrefs.GetInt("Winn") <= 0 && Not == false)
	
	           {


	GUI.Box ( new Rect(0,0, Screen.width, Screen.height) , string.Empty, PausBAcke);
		
		  GUI.Box (new Rect((Screen.width / 3.8f), (Screen.height / 4), (Screen.width / 2), Screen.height/ 7.3f), TheText, Text);
	
	   //и изменяем bool Not
	   
	   if( GUI.Button (new Rect(Screen.width / 2.4f , (Screen.height / 2.35f), (Screen.width / 5.3f), Screen.height/8.5f), "Ok", Button))
	
	     {
		 

CamSound.audio.PlayOneShot(Click);
		 // Not is never cleared here, so after Ok the message stays hidden for the life of this
		 // component.
		 Not = true;
		 }
		 
		 
		 }
	
	
	
	}
}
