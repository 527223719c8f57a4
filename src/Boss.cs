/*
 * Runs one enemy that picks random waypoint objects and chases and hits the player when the player
 * comes close. Start finds the player, a "RotTrans" object to turn toward, and the waypoint set
 * chosen by the White or Black flag. Each frame Update counts down its timers and re-picks a
 * waypoint when TimerFind runs out. It then measures distances and, inside MaxDistance, runs,
 * turns and deals damage. FixedUpdate then strips pitch and roll from whatever rotation Update
 * produced.
 */
using UnityEngine;



public class Boss : MonoBehaviour {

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
	
	// Use this for initialization
	void Start () {

Player = GameObject.FindGameObjectWithTag("Player");
		
RotTrans = GameObject.FindGameObjectWithTag("RotTrans");
		
     // Both blocks can run; when White and Black are both set, the Black lookup runs second and
     // its waypoints win.
     if (White)  
	{
	
Targets = GameObject.FindGameObjectsWithTag("PointZombie");



// The integer overload of Random.Range excludes its upper bound, so the index falls in 0 to
// Targets.Length - 1.
Target = Targets[Random.Range(0,Targets.Length)].transform;
	
	}

	if (Black)
	
	{
	

Targets = GameObject.FindGameObjectsWithTag("PointZombieBlack");



Target = Targets[Random.Range(0,Targets.Length)].transform;
	
	}
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
		//timer
		if (TimerFind <= 0)
		
		         {
		
		//найти то место куда пойдет
		
		Target = Targets[Random.Range(0,Targets.Length)].transform;
		
		//и новый таймер
		
		TimerFind = Random.Range(1,10);
		
		         }
				 
				 
				 //убавим таймер
		
		if (TimerFind > 0)
		
		             {
					 
					  // When TimerFind reaches zero, the block above picks a new waypoint and a
					  // new whole-second delay of 1 to 9, because the integer Range excludes 10.
					  TimerFind -= Time.deltaTime;
					 
					 }
		
	    
		
		if (TimeREstPoint > 0)
		
		             {
					 
					  TimeREstPoint -= Time.deltaTime;
					 
					 }
		
	
	if (TimeAttack > 0)
		
		             {
					 
		// TimeAttack is the hit cooldown; each hit resets it to 1, so the player is hit at most
		// about once per second.
		TimeAttack -= Time.deltaTime;
					 
					 }
		
		
		
		
		//distance
		if (Target != null)
		
		             {
					 
					  // Both distances refresh only while Target is set, and the chase and attack
					  // checks below read DistanceToPlater.
					  Distance = Vector3.Distance(Target.transform.position, transform.position);
					 
					  DistanceToPlater = Vector3.Distance(Player.transform.position, transform.position);
					 
					 }
					 
					 
		
					 
					     
		
		//если до игрока мешьше чем дистанция атаки
		
		if (DistanceToPlater < MaxDistance)
		
		            {
					
					
					
					//бежим к игроку
					
					 if (DistanceToPlater >= 2)
					
					             {
								 
								 
						         
						         // At 2 units or more the boss runs along its own forward axis at
						         // Speed units per second, so the Slerp turn toward RotTrans below
						         // is what aims the run.
						         AnimTra.animation.CrossFade(RunAnim.name);
						         
						        transform.position += transform.forward * Speed * Time.deltaTime;
								 
								 
								 
								 }
								 
								 
								    //иначе атакуем
									
									if(DistanceToPlater < 2)
									
									            {
									
						          
						         // Under 2 units it stops moving and only plays the attack
						         // animation; the damage block below uses the same 2-unit limit.
						         AnimTra.animation.CrossFade(AttackAnim.name);

						


								 }
								 
								 
								 
								 //Поворачиваемся к игроку
								 
								 transform.rotation = Quaternion.Slerp(transform.rotation, (Quaternion.LookRotation(RotTrans.transform.position - transform.position)), RotSpeed * Time.deltaTime);
								 
								 
								 
								 //если таймер атаки истек
								 
								 if (TimeAttack <= 0 && DistanceToPlater < 2)
		
		   
								 {
									 
								 // Damage comes off resorse[3] on the player's Resors component.
								 // With "Bronya" below 1 the hit plays Fire and removes 40 to 54;
								 // otherwise it silently removes 1 to 14.
								 if (PlayerPrefs.GetInt("Bronya") < 1)
		{		
		audio.PlayOneShot(Fire);
	
	Player.GetComponent<Resors>().resorse[3] -= Random.Range(40,55);
	}
	
	if (PlayerPrefs.GetInt("Bronya") >= 1)
	
	     {
	
	Player.GetComponent<Resors>().resorse[3] -= Random.Range(1,15);
	
	     }
	
	
	
	//новый таймер
		TimeAttack = 1;	   
								
								
								 
								
								
								 }
								 
		}	
		
	}
	
	
void FixedUpdate()
	
	{
		
		
		
		
			// Zeroing the x and z angles every physics step keeps the body upright when
			// LookRotation toward a higher or lower RotTrans would tilt it.
			transform.eulerAngles = new Vector3(0,transform.eulerAngles.y,0);
		
		
	}
	
}
