using UnityEngine;

public class DestroyInTime : MonoBehaviour {

public float TimeDestr;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		  if (TimeDestr > 0)
		
		     {
		
		        TimeDestr -= Time.deltaTime;
		
		      }
		
if (TimeDestr <= 0)

{


Destroy(gameObject);

}

	}
}
