/*
 * Shows a timed comic slideshow, then marks the intro as seen and loads the "game" scene. Update
 * counts Timer down from 105 and, at zero, sets FirstIfTrue to 1, which Menu reads to skip the
 * comic next time. OnGUI chooses slides from how far the timer has fallen, one new slide every 15
 * seconds.
 */
using UnityEngine;

public class Comics : MonoBehaviour {

public Texture2D[] List;

public float Timer = 105;

public GUIStyle Fon;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	if (Timer > 0)
	
	          {
			  
			  
			  
			  Timer -= Time.deltaTime;
			  
			  }
			  
			  
			  if (Timer <= 0)
			  
			              {
						  

PlayerPrefs.SetInt("FirstIfTrue", 1);
						  
						     Application.LoadLevel("game");
						  
						  
						  }

}

void OnGUI()

{

// Every threshold already passed draws its own full-screen box in order, so the newest slide lands
// on top; at Timer 50, List[1] through List[4] are drawn and List[4] shows. List must hold indices
// up to 7.
if (Timer <= 105)
	
	{

Fon.normal.background = List[1];

GUI.Box ( new Rect(0,0, Screen.width, Screen.height) , string.Empty, Fon);	
}
	
	
	if (Timer <= 90)
	
	{

Fon.normal.background = List[2];

GUI.Box ( new Rect(0,0, Screen.width, Screen.height) , string.Empty, Fon);	
}
	
	
	if (Timer <= 75)
	
	{

Fon.normal.background = List[3];

GUI.Box ( new Rect(0,0, Screen.width, Screen.height) , string.Empty, Fon);	
}
	
	if (Timer <= 60)
	
	{

Fon.normal.background = List[4];

GUI.Box ( new Rect(0,0, Screen.width, Screen.height) , string.Empty, Fon);	
}
	
	if (Timer <= 45)
	
	{

Fon.normal.background = List[5];

GUI.Box ( new Rect(0,0, Screen.width, Screen.height) , string.Empty, Fon);	
}
	
	
	if (Timer <= 30)
	
	{

Fon.normal.background = List[6];

GUI.Box ( new Rect(0,0, Screen.width, Screen.height) , string.Empty, Fon);	
}
	
	if (Timer <= 15)
	
	{

Fon.normal.background = List[7];

GUI.Box ( new Rect(0,0, Screen.width, Screen.height) , string.Empty, Fon);	
}
	
}
}
