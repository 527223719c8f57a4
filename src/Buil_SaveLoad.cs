/*
 * Rebuilds placed buildings from PlayerPrefs at start and saves the list of building keys again
 * every 21 seconds. The saved data is four space-separated key lists held in parallel:
 * prefab-index keys and x, y and z coordinate keys. Start instantiates one prefab per entry.
 * Update keeps OlBuild equal to the current count of Build-tagged objects and, on each timer
 * expiry, writes NameStr and transX/Y/Z back to PlayerPrefs.
 */
using UnityEngine;

public class Buil_SaveLoad : MonoBehaviour {

public int OlBuild;
	
	   public string[] Names;
	
	public string NameStr;
	
		public string transX;
		
		public string transY;
		
		public string transZ;
		
		public string[] transXNames;
		
		public string[] transYNames;
		
		public string[] transZNames;
		
		public float Timer;
		
		public Transform[] GameObjects;


	// Use this for initialization
	void Start () {
	
	
	//загрузим
	
	Names = PlayerPrefs.GetString("SaveNamerBuild").Split(' ');
		
		transXNames = PlayerPrefs.GetString("SavetransXBuild").Split(' ');
		
		transYNames = PlayerPrefs.GetString("SavetransYBuild").Split(' ');
		
		transZNames = PlayerPrefs.GetString("SavetransZBuild").Split(' ');
	
		NameStr = PlayerPrefs.GetString("SaveNamerBuild");

		
			transX = PlayerPrefs.GetString("SavetransXBuild");
			
			transY = PlayerPrefs.GetString("SavetransYBuild");
			
			transZ = PlayerPrefs.GetString("SavetransZBuild");
	
	// Entries are read from index 1 because the lists are built by appending " " + key, so element
	// 0 is only what came before the first append; a string grown by two appends splits into three
	// parts and spawns two buildings.
	for (int a =0; a <Names.Length -1; a++)

	{
	
	
	   // The int stored under the name key selects the prefab in GameObjects, and each coordinate
	   // is the float stored under the matching TransX/Y/Z key; PlayerPrefs returns 0 for missing
	   // keys.
	   Instantiate(GameObjects[PlayerPrefs.GetInt(Names[a+1])], new Vector3(PlayerPrefs.GetFloat(transXNames[a+1]),PlayerPrefs.GetFloat(transYNames[a+1]),PlayerPrefs.GetFloat(transZNames[a+1])), Quaternion.identity);
	}
	
	}
	
	// Update is called once per frame
	void Update () {
	
	
	if (Input.GetKey(KeyCode.A))
	
	            {
				
				
				
				// Holding A wipes every PlayerPrefs key each frame, including the building lists
				// and FirstIfTrue.
				PlayerPrefs.DeleteAll();
				
				}
	
	// OlBuild becomes the numeric suffix for the keys of the next building registered in the save.
	OlBuild = GameObject.FindGameObjectsWithTag("Build").Length;
	
	
	if (Timer > 0)
	
	            {
	
	
	
	Timer -=  Time.deltaTime;
	
}

if (Timer <= 0)
	
	             {
				 

PlayerPrefs.SetString("SaveNamerBuild", NameStr);
		
		PlayerPrefs.SetString("SavetransXBuild", transX);
		
		PlayerPrefs.SetString("SavetransYBuild", transY);
		
		PlayerPrefs.SetString("SavetransZBuild", transZ);
		
		// Timer starts at its inspector value, so a value of 0 saves on the first frame; after
		// that, saves come 21 seconds apart.
		Timer = 21;
				 
				}	

	}
}
