/*
 * Makes a tank aim at and fire on the nearest object tagged Object. The target list is refreshed
 * every half second. Each frame the tank measures the current target and switches to any closer
 * one. Within MaxDistance it turns its gun and fires a muzzle flash every MaxTimeAttack seconds;
 * otherwise it turns and drives toward the target.
 */
using UnityEngine;

public class Ai_Tank : MonoBehaviour
{		
	public AudioClip Fire;
	public float Speed;
	public float RotSpeed;
	public Transform Target;
	public GameObject[] Targets;
	public float Distance;
	public Transform Gun;
	public float MaxDistance;
	public float TimeAttack;
	public Transform MazzleFlash;
	public float MaxTimeAttack;
	public int Attack;
	public float TimerFind;
	
	void Start()
	{	Targets = GameObject.FindGameObjectsWithTag("Object");
		if(Targets.Length > 0){
			Target = Targets[0].transform;
		}
	}
	void Update()
	{	
		//////////////////////Become default///////////////
		
		if(TimerFind > 0){
			TimerFind -= Time.deltaTime;
		}
		if (TimerFind <= 0)
		{			
			Targets = GameObject.FindGameObjectsWithTag("Object");
			TimerFind = 0.5f;
		}	
		if (TimeAttack > 0)
		{
			TimeAttack -= Time.deltaTime;
		}
		
		// Once the target is destroyed, takes the first remaining tagged object; the loop below
		// then moves toward the nearest.
		if(Target == null && GameObject.FindGameObjectWithTag("Object")){
			Targets = GameObject.FindGameObjectsWithTag("Object");
			Target = Targets[0].transform;
		}
	
		
		/////////////////////////View tasks////////////////
		
		if(Target != null)
		{	
			Distance = Vector3.Distance(Target.transform.position, transform.position);
		}
		
		/////////////Find nearess to point/////
		
		for(int i = 0; i < Targets.Length; i++){
			// Distance is recomputed only next frame, so several closer entries may take turns
			// before the choice settles on the nearest.
			if(Targets[i] != null && Vector3.Distance(Targets[i].transform.position, transform.position) < Distance){// check nearest targets
				Target = Targets[i].transform;
			}	
		}
		
		/////////////////////////Rotate to turret///////////////
		if (Distance < MaxDistance && Target != null)//rotate to target
		{
			Gun.rotation = Quaternion.Slerp(Gun.rotation, Quaternion.LookRotation(Target.transform.position - Gun.position), RotSpeed * Time.deltaTime);	
		
			if (TimeAttack <= 0)
			{
				audio.PlayOneShot(Fire);
				Instantiate(MazzleFlash, Gun.transform.position, Gun.transform.rotation);
					TimeAttack = MaxTimeAttack;
			}
		}
		
		///////////////////////////Rotate when Distance > Max///////////////////
		if (Target != null && Distance > MaxDistance)//rotate and walk to point
		{
			// Beyond range the whole hull turns and drives forward, while the gun keeps its last
			// aim.
			transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(Target.transform.position - transform.position), RotSpeed * Time.deltaTime);	
			transform.position += transform.forward*Speed*Time.deltaTime;
		}	
		
	}
	
}
