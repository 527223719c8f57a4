/*
 * Records a newly placed building in the PlayerPrefs scheme that Buil_SaveLoad reads back. Only
 * when IWiilBeSpawn is false, Start saves the prefab number under "<object name>-<OlBuild>" and
 * the position under TransX/Y/Z<OlBuild>, then appends those key names to copies of
 * Buil_SaveLoad's lists. Update keeps rewriting the position and pushes the extended lists into
 * PlayerPrefs and back into Buil_SaveLoad.
 */
using UnityEngine;

public class HowObjSpawn : MonoBehaviour {

public int MyNamber;

public bool IWiilBeSpawn;

public string Name;

public string NameTransX;

public string NameTransY;

public string NameTransZ;

public GameObject SpawnedObjBuidl;

	// Use this for initialization
	void Start () {
	
	if (IWiilBeSpawn == false)
	
	{
	
	
	SpawnedObjBuidl = GameObject.FindGameObjectWithTag("SpawnedBuild");
	
	// OlBuild is Buil_SaveLoad's current Build-tag count, so with 3 buildings present the keys get
	// suffix 3, such as "TransX3".
	PlayerPrefs.SetInt(transform.name + "-" + SpawnedObjBuidl.GetComponent<Buil_SaveLoad>().OlBuild, MyNamber);
	
	PlayerPrefs.SetFloat("TransX" + SpawnedObjBuidl.GetComponent<Buil_SaveLoad>().OlBuild, this.transform.position.x);
	
	PlayerPrefs.SetFloat("TransY" + SpawnedObjBuidl.GetComponent<Buil_SaveLoad>().OlBuild, this.transform.position.y);
	
	PlayerPrefs.SetFloat("TransZ" + SpawnedObjBuidl.GetComponent<Buil_SaveLoad>().OlBuild, this.transform.position.z);
	
	Name = SpawnedObjBuidl.GetComponent<Buil_SaveLoad>().NameStr;
	
		NameTransX = SpawnedObjBuidl.GetComponent<Buil_SaveLoad>().transX;
		
		NameTransY = SpawnedObjBuidl.GetComponent<Buil_SaveLoad>().transY;
		
		NameTransZ = SpawnedObjBuidl.GetComponent<Buil_SaveLoad>().transZ;
		
		
		// These three lines write back the values just read, so Buil_SaveLoad is left as it was.
		SpawnedObjBuidl.GetComponent<Buil_SaveLoad>().transX = NameTransX;
		
		SpawnedObjBuidl.GetComponent<Buil_SaveLoad>().transY = NameTransY;
		
		SpawnedObjBuidl.GetComponent<Buil_SaveLoad>().transZ = NameTransZ;
		
		
		
		// The leading space matches the Split(' ') in Buil_SaveLoad.Start, which skips the part
		// before the first space.
		Name = Name + " " + transform.name + "-" + SpawnedObjBuidl.GetComponent<Buil_SaveLoad>().OlBuild;
		
		
		
		NameTransX = NameTransX + " " + "TransX" + SpawnedObjBuidl.GetComponent<Buil_SaveLoad>().OlBuild;
		
		NameTransY = NameTransY + " " + "TransY" + SpawnedObjBuidl.GetComponent<Buil_SaveLoad>().OlBuild;
		
		NameTransZ = NameTransZ + " " + "TransZ" + SpawnedObjBuidl.GetComponent<Buil_SaveLoad>().OlBuild;
	
	}
	
	}
	
	// Update is called once per frame
	void Update () {
	
	         
			 
			 if (IWiilBeSpawn == false)
			 
			              {
						  
						  
						  // OlBuild is read again each frame, so these keys follow the current
						  // count rather than the one used in Start.
						  PlayerPrefs.SetFloat("TransX" + SpawnedObjBuidl.GetComponent<Buil_SaveLoad>().OlBuild, this.transform.position.x);
	
	PlayerPrefs.SetFloat("TransY" + SpawnedObjBuidl.GetComponent<Buil_SaveLoad>().OlBuild, this.transform.position.y);
	
	PlayerPrefs.SetFloat("TransZ" + SpawnedObjBuidl.GetComponent<Buil_SaveLoad>().OlBuild, this.transform.position.z);
	
	
	// This writes every frame, so the component that appended last holds the fullest list; it has
	// already copied everything saved before it.
	PlayerPrefs.SetString("SaveNamerBuild", Name);
		
		PlayerPrefs.SetString("SavetransXBuild", NameTransX);
		
		PlayerPrefs.SetString("SavetransYBuild", NameTransY);
		
		PlayerPrefs.SetString("SavetransZBuild", NameTransZ);
		
		
		SpawnedObjBuidl.GetComponent<Buil_SaveLoad>().transX = PlayerPrefs.GetString("SavetransXBuild");
		
		SpawnedObjBuidl.GetComponent<Buil_SaveLoad>().transY = PlayerPrefs.GetString("SavetransYBuild");
		
		SpawnedObjBuidl.GetComponent<Buil_SaveLoad>().transZ = PlayerPrefs.GetString("SavetransZBuild");
		
		// Copying the saved strings back keeps Buil_SaveLoad's 21-second save writing the same
		// lists.
		SpawnedObjBuidl.GetComponent<Buil_SaveLoad>().NameStr = PlayerPrefs.GetString("SaveNamerBuild");
						  
						  
						  }
	
	}
}
