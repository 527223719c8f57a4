/*
 * Draws an image-only button near the right edge of the screen. A click plays a sound, toggles the
 * Book component and clears the True flag on SwordsChoise.
 */
using UnityEngine;

public class ActivateBook : MonoBehaviour
{

	public float Weight;
	public float Scale;
	public float Alpha; 
	public float Duration;
	public GUIStyle BookActivate;
	public AudioClip Click; public Transform CamSound;
	
	void Start()
	{
	}
	void OnGUI()
	{	
		if (GUI.Button (new Rect (Screen.width/1.15f, Screen.height/1.75f, Screen.width/8f, Screen.height/5.3f), string.Empty, BookActivate))
		{	
			CamSound.audio.PlayOneShot(Click);
			GetComponent<Book>().enabled = !GetComponent<Book>().enabled;
			GetComponent<SwordsChoise>().True = false;
		}
	}
}
