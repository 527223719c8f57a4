/*
 * Makes a zombie roam tagged waypoints and, once the player is within MaxDistance, chase and hit
 * the player. Update counts down the retarget and attack timers and measures distances. It then
 * either runs at the RotTrans object and attacks under 2 units, or walks to the waypoint.
 * FixedUpdate then pins the body.
 */
using UnityEngine;

public class AI_Zombie : MonoBehaviour
{		
	public AudioClip Fire;
	public float Speed;
	public float RotSpeed;
	public Transform Target;
	public GameObject[] Targets;
	public float Distance;
	public float DistanceToPlater;
	public Transform Gun;
	public float MaxDistance;
	public float TimeAttack;
	public Transform MazzleFlash;
	public float MaxTimeAttack;
	public int Attack;
	public float TimerFind;
	public GameObject Player;
	public bool Black;
	public bool White;
	
	public AnimationClip AttackAnim;
	public AnimationClip WalkAnim;
	public AnimationClip RunAnim;
	public Transform AnimTra;
	public float TimeREstPoint;
	public GameObject RotTrans;
	
	void Start()
	{	Player = GameObject.FindGameObjectWithTag("Player");	
		RotTrans = GameObject.FindGameObjectWithTag("RotTrans");
		// Black is assigned last, so it wins if both flags are set.
		if(White){
			Targets = GameObject.FindGameObjectsWithTag("PointZombie");
			Target = Targets[Random.Range(0, Targets.Length)].transform;
		}
		if(Black){
			Targets = GameObject.FindGameObjectsWithTag("PointZombieBlack");
			Target = Targets[Random.Range(0, Targets.Length)].transform;
		}
	}
	void Update()
	{	
		//////////////////////Become default///////////////
	
		if (TimerFind <= 0)
		{	
			// Picks a random waypoint, then waits 1 to 9 whole seconds, since the int Random.Range
			// excludes its maximum.
			Target = Targets[Random.Range(0, Targets.Length)].transform;
			TimerFind = Random.Range(1, 10);	
		}
	
		if (TimerFind > 0)
		{
			TimerFind -= Time.deltaTime;
		}
		if (TimeREstPoint > 0)
		{
			TimeREstPoint -= Time.deltaTime;
		}
		if (TimeAttack > 0)
		{
			TimeAttack -= Time.deltaTime;
		}
		
		/////////////////////////View tasks////////////////
		if (Target != null)
		{
			Distance = Vector3.Distance(Target.transform.position, transform.position);
			DistanceToPlater = Vector3.Distance(Player.transform.position, transform.position);
		}
		
		
		/////////////////////////Rotate to zone///////////////
		if (DistanceToPlater < MaxDistance)//rotate to finding
		{
			// Within chase range, beyond 2 units it runs at double Speed, and closer it plays the
			// attack animation.
			if (DistanceToPlater >= 2f)
			{	
				AnimTra.animation.CrossFade(RunAnim.name);
				transform.position += transform.forward * (Speed*2) * Time.deltaTime;
			}
			if (DistanceToPlater < 2)
			{	
				AnimTra.animation.CrossFade(AttackAnim.name);
			}
			transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(RotTrans.transform.position - transform.position), RotSpeed * Time.deltaTime);	
			if (TimeAttack <= 0 && DistanceToPlater < 2)
			{
				// With a Bronya preference below 1, a hit plays the sound and removes 25 to 39
				// from resorse index 3; otherwise it removes only 1 to 14.
				if(PlayerPrefs.GetInt("Bronya") < 1){
					audio.PlayOneShot(Fire);
					Player.GetComponent<Resors>().resorse[3] -= Random.Range(25, 40);
				}
				if(PlayerPrefs.GetInt("Bronya") >= 1){
					Player.GetComponent<Resors>().resorse[3] -= Random.Range(1, 15);
				}
					TimeAttack = 1;
			}
		}
		
		///////////////////////////Rotate when Distance > Max///////////////////
		if (DistanceToPlater > MaxDistance)//rotate and walk to point
		{
			// A distance of exactly MaxDistance matches neither branch, so the zombie holds still
			// that frame.
			AnimTra.animation.CrossFade(WalkAnim.name);
			transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(Target.transform.position - transform.position), RotSpeed * Time.deltaTime);	
			transform.position += transform.forward*Speed*Time.deltaTime;
		}	
	}
	void FixedUpdate()
	{	
		// Keeps only yaw and fixes height at -1, so turning toward points at other heights cannot
		// tilt or lift the body.
		transform.eulerAngles = new Vector3(0f,transform.eulerAngles.y,0f);
		transform.position = new Vector3(transform.position.x, -1f, transform.position.z);
	}

}
