/*
 * Each frame a ray from the screen centre, 5 units long, finds what the player aims at. Releasing
 * the left button clones the block prefab next to a Block-tagged hit, along its face normal. On
 * the object named Plane, the clone goes at the hit point snapped to whole x and z with y set to
 * 0. Releasing the right button destroys a Block-tagged hit. OnGUI adds labelled buttons that set
 * the prefab's shared material for later clones.
 */
using UnityEngine;

public class BlockPlacer : MonoBehaviour
{
/// <summary>
/// Prefab cloned by every Instantiate call; the material buttons change its renderer.
/// </summary>
public Transform block;

public Material grass;
public Material land;
public Material WerMaterial;
public Material RtyMaterial;
public Material DfgMaterial;
public Material QweMaterial;
public Material AsdMaterial;
public Material ZxcMaterial;
public Material CvbMaterial;
public Material JklMaterial;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	Ray ray = Camera.mainCamera.ScreenPointToRay(new Vector3(Screen.width/2, Screen.height/2, 0));
	RaycastHit hit;	
		
		
	if (Physics.Raycast(ray, out hit, 5) && hit.collider.tag == "Block" )
	{
		if(Input.GetMouseButtonUp(0))
		{


		
		Vector3 position = hit.collider.transform.position;
		// The normal is one unit long, so hitting the top face of a block at (2,0,3) places the
		// new one at (2,1,3).
		position += hit.normal;
		Instantiate(block,position, Quaternion.identity);
		
		
		}
		else if(Input.GetMouseButtonUp(1))
		{
		Destroy(hit.collider.gameObject);
		}
	}	
	else if(Physics.Raycast(ray, out hit, 5) && hit.collider.name == "Plane" && Input.GetMouseButtonUp(0))
	{
		Vector3 snapped;
		snapped = hit.point;
		snapped.y = 0;
		// Rounds to the nearest whole unit: a hit at (1.6, 0.2, -2.4) becomes (2, 0, -2).
		snapped.x = (Mathf.Round(snapped.x));
		snapped.z = (Mathf.Round(snapped.z));

		Instantiate(block,snapped, Quaternion.identity);
	


	}  
		
	}
	void OnGUI()
	{	Ray ray = Camera.mainCamera.ScreenPointToRay(new Vector3(Screen.width/2, Screen.height/2, 0));
	if (GUI.Button(new Rect (50, 10, 50, 60),""))
	{
	RaycastHit hit;	
		
		
	if (Physics.Raycast(ray, out hit, 10000) && hit.collider.name == "Plane" )
	{
		if(Input.GetMouseButtonUp(0))
		{


		
		Vector3 snapped;
		snapped = hit.point;
		snapped.y = 0;
		snapped.x = (Mathf.Round(snapped.x));
		snapped.z = (Mathf.Round(snapped.z));

		Instantiate(block,snapped, Quaternion.identity);
		
		
		}
	}	
	else if(Physics.Raycast(ray, out hit, 5) && hit.collider.tag == "Block" )
	{
		if(Input.GetMouseButtonUp(0))
		{


		
		Vector3 position = hit.collider.transform.position;
		position += hit.normal;
		Instantiate(block,position, Quaternion.identity);
		
		
		}
		else if(Input.GetMouseButtonUp(1))
		{
		Destroy(hit.collider.gameObject);
		}
	}		

}


GUILayout.BeginVertical();
if (GUILayout.Button("grass")){
// Sets the material on the prefab itself, so blocks cloned after this click use it.
block.renderer.sharedMaterial = grass;
}
if (GUILayout.Button("land")){
block.renderer.sharedMaterial = land;
}

if (GUILayout.Button("Wer")){
block.renderer.sharedMaterial = WerMaterial;
}
if (GUILayout.Button("Rty")){
block.renderer.sharedMaterial = RtyMaterial;
}
if (GUILayout.Button("Dfg")){
block.renderer.sharedMaterial = DfgMaterial;
}
if (GUILayout.Button("Qwe")){
block.renderer.sharedMaterial = QweMaterial;
}
if (GUILayout.Button("Asd")){
block.renderer.sharedMaterial = AsdMaterial;
}
if (GUILayout.Button("Zxc")){
block.renderer.sharedMaterial = ZxcMaterial;
}
if (GUILayout.Button("cvb")){
block.renderer.sharedMaterial = CvbMaterial;
}
GUILayout.EndVertical();

	}
}
