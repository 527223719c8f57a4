/*
 * Shows a paged crafting book with Unity's immediate-mode GUI. Each of eight pages (window 0 to 7)
 * draws a picture, a text, three hard-coded cost labels, and Ok, Craft and arrow buttons. Craft
 * checks the counts in the Resors component on PlaterRes and subtracts the cost, then does one of
 * three things: unlocks a Save_LoadWeapon slot (pages 0 to 3), stores a PlayerPrefs flag (page 4),
 * or spawns an ObjCrafts entry and enters placement mode (pages 5 to 7). Placement mode (CraftNow)
 * makes Update raycast from MyCamera and makes OnGUI show only a top-left Ok that ends the mode. A
 * failed check sets NotMoney, which shows a full-screen notice until its Ok clears both flags.
 */
using UnityEngine;

public class Book : MonoBehaviour {
	/// <summary>
	/// MyCamera is the ray origin for placement. PlaterRes must carry a Resors component, whose
	/// resorse array is checked and charged by every Craft button.
	/// </summary>
	public GameObject MyCamera,PlaterRes;
	/// <summary>
	/// Supplies the AudioSource that plays the click for almost every button.
	/// </summary>
	public Transform CamSound;
	/// <summary>
	/// Body text for each page, indexed by window, so it needs at least eight entries.
	/// </summary>
	public string[] Information;
	public GUIStyle Text,TextInfo,Left,Right,BookStyle,ButtonStyle;
	/// <summary>
	/// Entries 0 to 7 are page pictures indexed by window. Entries 8, 9 and 10 are the row icons
	/// beside the Rock, Wood and Metal labels, so at least eleven entries are needed. The array
	/// length also sets which arrows page 7 shows.
	/// </summary>
	public GUIStyle[]Icons;
	/// <summary>
	/// Current page index. The arrows move it by one, and only values 0 to 7 have a page block that
	/// draws anything.
	/// </summary>
	public int window;
	public float w,s,a,d;
	/// <summary>
	/// True while a spawned object is being placed, and also while the no-resource notice is up.
	/// While it is true the pages are hidden and Update raycasts every frame.
	/// </summary>
	public bool CraftNow;
	/// <summary>
	/// Receives the page index of the last object spawned for placement.
	/// </summary>
	public int NamCraft;
	/// <summary>
	/// Indexed by window. Only pages 5, 6 and 7 spawn from it, so it needs at least eight entries.
	/// </summary>
	public Transform[]ObjCrafts;
	public Transform CurrentObj;
	/// <summary>
	/// Last raycast result from Update. Its point is where pages 5 to 7 spawn their object.
	/// </summary>
	private RaycastHit Hit;
	/// <summary>
	/// Updated only when the hit object is tagged Map, unlike Hit, which takes any hit.
	/// </summary>
	public Vector3 HitPoint;
	/// <summary>
	/// Set by a failed Craft check. Shows the no-resource notice until its Ok clears it.
	/// </summary>
	public bool NotMoney;
	/// <summary>
	/// Styles for the no-resource notice: its text, its full-screen backdrop and its button.
	/// </summary>
	public GUIStyle Text1,PausBAcke,Button;
	public AudioClip Click;
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(CraftNow==true){
			// Camera's forward axis in world space, used as the ray direction.
			Vector3 fwd = MyCamera.transform.TransformDirection (Vector3.forward);
			// The range of 100000 units reaches effectively anything in view. Hit is overwritten
			// on any hit, whatever the object's tag.
			if (Physics.Raycast (MyCamera.transform.position, fwd, out Hit, 100000f)) {
				if(Hit.transform.gameObject.tag=="Map"){
					HitPoint=Hit.point;
				}
			}
		}
	}
	/// <summary>
	/// Unity calls this once per GUI event, which can be several times per frame. The three
	/// sections run in order: the placement Ok, then the pages, then the notice, so the notice
	/// draws last and on top.
	/// </summary>
	void OnGUI(){
		// The placement Ok is hidden while the notice is up, even though the notice also sets
		// CraftNow. RepeatButton returns true on every pass while it is held.
		if(CraftNow==true && NotMoney==false){
			if(GUI.RepeatButton(new Rect(Screen.width/200,Screen.height/200,Screen.width/6.5f,Screen.height/10.5f), "Ok",ButtonStyle)){
				CamSound.audio.PlayOneShot(Click);
				// Finds one object tagged BuildingObj, which the spawned clone inherited, and
				// renames its tag to Build. Because of this, the next placement's search no longer
				// returns this object.
				GameObject.FindGameObjectWithTag("BuildingObj").tag="Build";
				// Ending placement brings the pages back on the next pass. The component stays
				// enabled.
				CraftNow=false;
			}

		}
		// The pages draw only when neither placement nor the notice is active.
		if (CraftNow==false) {



		
				// Each page is a separate if rather than an else-if. When Right raises window, the
				// block for the new page runs later in this same call; when Left lowers it, that
				// page's block has already been passed.
				if (window == 0) {
					// Book background. The title is the 1-based page number, so page 0 shows "1".
					// At 1920x1080 the integer divisions give x 480 and y 30, width 960, and
					// height 1080/1.1f ≈ 981.8.
					GUI.Box (new Rect (Screen.width / 4, Screen.height / 35, Screen.width / 2, Screen.height / 1.1f), "" + (window + 1), BookStyle);
					// Page picture in the upper left of the book, taken from Icons by page index.
					GUI.Box (new Rect (Screen.width / 3.8f, Screen.height / 21.72f, Screen.width / 4.66f, Screen.height / 3.27f), "", Icons [window]);
					// Page description, placed below the picture.
					GUI.Box (new Rect (Screen.width / 3.8f, Screen.height / 2.67f, Screen.width / 2.12f, Screen.height / 2.49f), Information [window], Text);

				// Row icons 8, 9 and 10 share their y positions with the Rock, Wood and Metal
				// labels.
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 17,Screen.width / 19, Screen.height / 13), "", Icons [8]);
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 6.5f,Screen.width / 19, Screen.height / 13), "", Icons [9]);
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 4,Screen.width / 19, Screen.height / 13), "", Icons [10]);

				// These labels are literal strings and are separate from the checks below, so
				// changing a cost means editing both. Going by the checks, Rock is resorse[1],
				// Wood is resorse[2] and Metal is resorse[0].
				GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 17,Screen.width / 6, Screen.height / 13), "Rock : 0", Text);
				GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 6.5f,Screen.width / 6, Screen.height / 13), "Wood : 10", Text);
				GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 4,Screen.width / 6, Screen.height / 13), "Metal : 8", Text);

				// Closing the book disables this component, so Update and OnGUI stop until it is
				// re-enabled. This Ok plays through an AudioSource on this object rather than
				// through CamSound.
				if(GUI.Button(new Rect(Screen.width/1.74f,Screen.height/1.23f,Screen.width/6.5f,Screen.height/10.5f), "Ok",ButtonStyle)){
					audio.PlayOneShot(Click);
					this.enabled=false;
				}

				// The click plays before the check, so failed attempts also sound.
				if(GUI.Button(new Rect(Screen.width/3.72f,Screen.height/1.23f,Screen.width/6.5f,Screen.height/10.5f), "Craft",ButtonStyle)){
					CamSound.audio.PlayOneShot(Click);
					// Page 0 needs Wood of at least 10 and Metal of at least 8, and both must
					// hold. For example, Wood 12 with Metal 7 fails: NotMoney is set and nothing
					// is subtracted.
					if(PlaterRes.transform.GetComponent<Resors>().resorse[2]>=10 && PlaterRes.transform.GetComponent<Resors>().resorse[0]>=8){
						// Writes to the Save_LoadWeapon component on this same GameObject. Page n
						// unlocks slot n+1.
						transform.GetComponent<Save_LoadWeapon>().Weapons[1]=1;
						// Subtraction happens only after both checks pass, so each count stays at
						// or above zero here.
						PlaterRes.transform.GetComponent<Resors>().resorse[0]-=8;
						PlaterRes.transform.GetComponent<Resors>().resorse[2]-=10;
						this.enabled=false;
					}else{
						// The notice is drawn by the NotMoney section at the end of this same
						// OnGUI call.
						NotMoney=true;

					}
				}


					// With window at 0 this test fails and the next branch runs, so page 0 shows
					// only the Right arrow.
					if (window > 0) {
					// The Left arrow sits at the left edge. The Right arrow starts at
					// Screen.width/1.11f, about 90% across; at a width of 1920 that is about 1730.
					if (GUI.Button (new Rect (Screen.width / 200, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Left)) {
						CamSound.audio.PlayOneShot(Click);
						window--;
					}
					if (GUI.Button (new Rect (Screen.width / 1.11f, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Right)) {
						CamSound.audio.PlayOneShot(Click);
						window++;
					}
				} else if (window == 0) {
					if (GUI.Button (new Rect (Screen.width / 1.11f, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Right)) {
						CamSound.audio.PlayOneShot(Click);
						window++;
					}
				} else if (window == Icons.Length - 3) {
					if (GUI.Button (new Rect (Screen.width / 200, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Left)) {
						CamSound.audio.PlayOneShot(Click);
						window--;
					}
				}
			}
			// Page 1: Rock 15 and Wood 10, unlocking weapon slot 2.
			if (window == 1) {
				GUI.Box (new Rect (Screen.width / 4, Screen.height / 35, Screen.width / 2, Screen.height / 1.1f), "" + (window + 1), BookStyle);
				GUI.Box (new Rect (Screen.width / 3.8f, Screen.height / 21.72f, Screen.width / 4.66f, Screen.height / 3.27f), "", Icons [window]);
				GUI.Box (new Rect (Screen.width / 3.8f, Screen.height / 2.67f, Screen.width / 2.12f, Screen.height / 2.49f), Information [window], Text);
					
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 17,Screen.width / 19, Screen.height / 13), "", Icons [8]);
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 6.5f,Screen.width / 19, Screen.height / 13), "", Icons [9]);
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 4,Screen.width / 19, Screen.height / 13), "", Icons [10]);
					
					GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 17,Screen.width / 6, Screen.height / 13), "Rock : 15", Text);
					GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 6.5f,Screen.width / 6, Screen.height / 13), "Wood : 10", Text);
					GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 4,Screen.width / 6, Screen.height / 13), "Metal : 0", Text);
					if(GUI.Button(new Rect(Screen.width/1.74f,Screen.height/1.23f,Screen.width/6.5f,Screen.height/10.5f), "Ok",ButtonStyle)){
					CamSound.audio.PlayOneShot(Click);
						this.enabled=false;
					}
					
				if(GUI.Button(new Rect(Screen.width/3.72f,Screen.height/1.23f,Screen.width/6.5f,Screen.height/10.5f), "Craft",ButtonStyle)){
					CamSound.audio.PlayOneShot(Click);
					// Checks resorse[1] (Rock) against 15 and resorse[2] (Wood) against 10,
					// matching the labels above.
					if(PlaterRes.transform.GetComponent<Resors>().resorse[1]>=15 && PlaterRes.transform.GetComponent<Resors>().resorse[2]>=10){
						transform.GetComponent<Save_LoadWeapon>().Weapons[2]=1;
						PlaterRes.transform.GetComponent<Resors>().resorse[1]-=15;
						PlaterRes.transform.GetComponent<Resors>().resorse[2]-=10;
						this.enabled=false;
					}else{
						NotMoney=true;
						
					}
				}
				
				// Pages 1 to 6 all pass this test, so they show both arrows.
				if (window > 0) {
					if (GUI.Button (new Rect (Screen.width / 200, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Left)) {
						CamSound.audio.PlayOneShot(Click);
						window--;
					}
					if (GUI.Button (new Rect (Screen.width / 1.11f, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Right)) {
						CamSound.audio.PlayOneShot(Click);
						window++;
					}
				} else if (window == 0) {
					if (GUI.Button (new Rect (Screen.width / 1.11f, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Right)) {
						CamSound.audio.PlayOneShot(Click);
						window++;
					}
				} else if (window == Icons.Length - 3) {
					if (GUI.Button (new Rect (Screen.width / 200, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Left)) {
						CamSound.audio.PlayOneShot(Click);
						window--;
					}
				}
			}
			// Page 2: Wood 15 and Metal 10, unlocking weapon slot 3.
			if (window == 2) {
				GUI.Box (new Rect (Screen.width / 4, Screen.height / 35, Screen.width / 2, Screen.height / 1.1f), "" + (window + 1), BookStyle);
				GUI.Box (new Rect (Screen.width / 3.8f, Screen.height / 21.72f, Screen.width / 4.66f, Screen.height / 3.27f), "", Icons [window]);
				GUI.Box (new Rect (Screen.width / 3.8f, Screen.height / 2.67f, Screen.width / 2.12f, Screen.height / 2.49f), Information [window], Text);
				
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 17,Screen.width / 19, Screen.height / 13), "", Icons [8]);
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 6.5f,Screen.width / 19, Screen.height / 13), "", Icons [9]);
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 4,Screen.width / 19, Screen.height / 13), "", Icons [10]);
				
				GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 17,Screen.width / 6, Screen.height / 13), "Rock : 0", Text);
				GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 6.5f,Screen.width / 6, Screen.height / 13), "Wood : 15", Text);
				GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 4,Screen.width / 6, Screen.height / 13), "Metal : 10", Text);
				if(GUI.Button(new Rect(Screen.width/1.74f,Screen.height/1.23f,Screen.width/6.5f,Screen.height/10.5f), "Ok",ButtonStyle)){
					CamSound.audio.PlayOneShot(Click);
					this.enabled=false;
				}
				
				if(GUI.Button(new Rect(Screen.width/3.72f,Screen.height/1.23f,Screen.width/6.5f,Screen.height/10.5f), "Craft",ButtonStyle)){
					CamSound.audio.PlayOneShot(Click);
					// resorse[0] is Metal and resorse[2] is Wood, matching the labels.
					if(PlaterRes.transform.GetComponent<Resors>().resorse[0]>=10 && PlaterRes.transform.GetComponent<Resors>().resorse[2]>=15){
						transform.GetComponent<Save_LoadWeapon>().Weapons[3]=1;
						PlaterRes.transform.GetComponent<Resors>().resorse[0]-=10;
						PlaterRes.transform.GetComponent<Resors>().resorse[2]-=15;
						this.enabled=false;
					}else{
						NotMoney=true;
						
					}
				}
				
				if (window > 0) {
					if (GUI.Button (new Rect (Screen.width / 200, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Left)) {
						CamSound.audio.PlayOneShot(Click);
						window--;
					}
					if (GUI.Button (new Rect (Screen.width / 1.11f, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Right)) {
						CamSound.audio.PlayOneShot(Click);
						window++;
					}
				} else if (window == 0) {
					if (GUI.Button (new Rect (Screen.width / 1.11f, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Right)) {
						CamSound.audio.PlayOneShot(Click);
						window++;
					}
				} else if (window == Icons.Length - 3) {
					if (GUI.Button (new Rect (Screen.width / 200, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Left)) {
						CamSound.audio.PlayOneShot(Click);
						window--;
					}
				}
			}
			// Page 3: Wood 10 and Metal 20, unlocking weapon slot 4.
			if (window == 3) {
				GUI.Box (new Rect (Screen.width / 4, Screen.height / 35, Screen.width / 2, Screen.height / 1.1f), "" + (window + 1), BookStyle);
				GUI.Box (new Rect (Screen.width / 3.8f, Screen.height / 21.72f, Screen.width / 4.66f, Screen.height / 3.27f), "", Icons [window]);
				GUI.Box (new Rect (Screen.width / 3.8f, Screen.height / 2.67f, Screen.width / 2.12f, Screen.height / 2.49f), Information [window], Text);
				
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 17,Screen.width / 19, Screen.height / 13), "", Icons [8]);
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 6.5f,Screen.width / 19, Screen.height / 13), "", Icons [9]);
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 4,Screen.width / 19, Screen.height / 13), "", Icons [10]);
				
				GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 17,Screen.width / 6, Screen.height / 13), "Rock : 0", Text);
				GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 6.5f,Screen.width / 6, Screen.height / 13), "Wood : 10", Text);
				GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 4,Screen.width / 6, Screen.height / 13), "Metal : 20", Text);
				if(GUI.Button(new Rect(Screen.width/1.74f,Screen.height/1.23f,Screen.width/6.5f,Screen.height/10.5f), "Ok",ButtonStyle)){
					CamSound.audio.PlayOneShot(Click);
					this.enabled=false;
				}
				
				if(GUI.Button(new Rect(Screen.width/3.72f,Screen.height/1.23f,Screen.width/6.5f,Screen.height/10.5f), "Craft",ButtonStyle)){
					CamSound.audio.PlayOneShot(Click);
					if(PlaterRes.transform.GetComponent<Resors>().resorse[0]>=20 && PlaterRes.transform.GetComponent<Resors>().resorse[2]>=10){
						transform.GetComponent<Save_LoadWeapon>().Weapons[4]=1;
						PlaterRes.transform.GetComponent<Resors>().resorse[0]-=20;
						PlaterRes.transform.GetComponent<Resors>().resorse[2]-=10;
						this.enabled=false;
					}else{
						NotMoney=true;
						
					}
				}
				
				if (window > 0) {
					if (GUI.Button (new Rect (Screen.width / 200, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Left)) {
						CamSound.audio.PlayOneShot(Click);
						window--;
					}
					if (GUI.Button (new Rect (Screen.width / 1.11f, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Right)) {
						CamSound.audio.PlayOneShot(Click);
						window++;
					}
				} else if (window == 0) {
					if (GUI.Button (new Rect (Screen.width / 1.11f, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Right)) {
						CamSound.audio.PlayOneShot(Click);
						window++;
					}
				} else if (window == Icons.Length - 3) {
					if (GUI.Button (new Rect (Screen.width / 200, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Left)) {
						CamSound.audio.PlayOneShot(Click);
						window--;
					}
				}
			}
			// Page 4: Wood 25 and Metal 40. It is recorded in PlayerPrefs instead of in a Weapons
			// slot.
			if (window == 4) {
				GUI.Box (new Rect (Screen.width / 4, Screen.height / 35, Screen.width / 2, Screen.height / 1.1f), "" + (window + 1), BookStyle);
				GUI.Box (new Rect (Screen.width / 3.8f, Screen.height / 21.72f, Screen.width / 4.66f, Screen.height / 3.27f), "", Icons [window]);
				GUI.Box (new Rect (Screen.width / 3.8f, Screen.height / 2.67f, Screen.width / 2.12f, Screen.height / 2.49f), Information [window], Text);
				
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 17,Screen.width / 19, Screen.height / 13), "", Icons [8]);
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 6.5f,Screen.width / 19, Screen.height / 13), "", Icons [9]);
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 4,Screen.width / 19, Screen.height / 13), "", Icons [10]);
				
				GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 17,Screen.width / 6, Screen.height / 13), "Rock : 0", Text);
				GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 6.5f,Screen.width / 6, Screen.height / 13), "Wood : 25", Text);
				GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 4,Screen.width / 6, Screen.height / 13), "Metal : 40", Text);
				if(GUI.Button(new Rect(Screen.width/1.74f,Screen.height/1.23f,Screen.width/6.5f,Screen.height/10.5f), "Ok",ButtonStyle)){
					CamSound.audio.PlayOneShot(Click);
					this.enabled=false;
				}
				
				if(GUI.Button(new Rect(Screen.width/3.72f,Screen.height/1.23f,Screen.width/6.5f,Screen.height/10.5f), "Craft",ButtonStyle)){
					CamSound.audio.PlayOneShot(Click);
					if(PlaterRes.transform.GetComponent<Resors>().resorse[0]>=40 && PlaterRes.transform.GetComponent<Resors>().resorse[2]>=25){
						
						// Stores 1 under the key Bronya in PlayerPrefs, which persists between
						// sessions.
						PlayerPrefs.SetInt("Bronya",1);
						PlaterRes.transform.GetComponent<Resors>().resorse[0]-=40;
						PlaterRes.transform.GetComponent<Resors>().resorse[2]-=25;
						// Like pages 0 to 3, a successful craft here closes the book.
						this.enabled=false;
					}else{
						NotMoney=true;
						
					}
				}
				
				if (window > 0) {
					if (GUI.Button (new Rect (Screen.width / 200, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Left)) {
						CamSound.audio.PlayOneShot(Click);
						window--;
					}
					if (GUI.Button (new Rect (Screen.width / 1.11f, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Right)) {
						CamSound.audio.PlayOneShot(Click);
						window++;
					}
				} else if (window == 0) {
					if (GUI.Button (new Rect (Screen.width / 1.11f, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Right)) {
						CamSound.audio.PlayOneShot(Click);
						window++;
					}
				} else if (window == Icons.Length - 3) {
					if (GUI.Button (new Rect (Screen.width / 200, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Left)) {
						CamSound.audio.PlayOneShot(Click);
						window--;
					}
				}
			}
			// Page 5 is the first of the placement pages: Rock 10 and Wood 58.
			if (window == 5) {
				GUI.Box (new Rect (Screen.width / 4, Screen.height / 35, Screen.width / 2, Screen.height / 1.1f), "" + (window + 1), BookStyle);
				GUI.Box (new Rect (Screen.width / 3.8f, Screen.height / 21.72f, Screen.width / 4.66f, Screen.height / 3.27f), "", Icons [window]);
				GUI.Box (new Rect (Screen.width / 3.8f, Screen.height / 2.67f, Screen.width / 2.12f, Screen.height / 2.49f), Information [window], Text);
				
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 17,Screen.width / 19, Screen.height / 13), "", Icons [8]);
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 6.5f,Screen.width / 19, Screen.height / 13), "", Icons [9]);
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 4,Screen.width / 19, Screen.height / 13), "", Icons [10]);
				
				GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 17,Screen.width / 6, Screen.height / 13), "Rock : 10", Text);
				GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 6.5f,Screen.width / 6, Screen.height / 13), "Wood : 58", Text);
				GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 4,Screen.width / 6, Screen.height / 13), "Metal : 0", Text);
				if(GUI.Button(new Rect(Screen.width/1.74f,Screen.height/1.23f,Screen.width/6.5f,Screen.height/10.5f), "Ok",ButtonStyle)){
					CamSound.audio.PlayOneShot(Click);
					this.enabled=false;
				}
				
				if(GUI.Button(new Rect(Screen.width/3.72f,Screen.height/1.23f,Screen.width/6.5f,Screen.height/10.5f), "Craft",ButtonStyle)){
					CamSound.audio.PlayOneShot(Click);
					if(PlaterRes.transform.GetComponent<Resors>().resorse[1]>=10 && PlaterRes.transform.GetComponent<Resors>().resorse[2]>=58){
						// The object to place is picked by the page index.
						CurrentObj=ObjCrafts[window];
						// The tag is set on the ObjCrafts entry itself before copying, so the
						// clone carries BuildingObj and the top-left Ok can find it.
						CurrentObj.tag="BuildingObj";
						
						// Hit.point comes from the last raycast, which ran during an earlier
						// placement or notice; Update does not raycast while CraftNow is false. If
						// no raycast has happened yet, it is the zero vector.
						Instantiate(CurrentObj,Hit.point,Quaternion.identity);
						// Unlike pages 0 to 4, the component stays enabled. Update starts
						// raycasting, and the next pass shows only the placement Ok.
						CraftNow=true;
						NamCraft=window;
						// Costs are taken after the object is spawned, within the same click.
						PlaterRes.transform.GetComponent<Resors>().resorse[1]-=10;
						PlaterRes.transform.GetComponent<Resors>().resorse[2]-=58;
					}else{
						NotMoney=true;
						
					}
				}
				
				
				if (window > 0) {
					if (GUI.Button (new Rect (Screen.width / 200, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Left)) {
						CamSound.audio.PlayOneShot(Click);
						window--;
					}
					if (GUI.Button (new Rect (Screen.width / 1.11f, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Right)) {
						CamSound.audio.PlayOneShot(Click);
						window++;
					}
				} else if (window == 0) {
					if (GUI.Button (new Rect (Screen.width / 1.11f, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Right)) {
						CamSound.audio.PlayOneShot(Click);
						window++;
					}
				} else if (window == Icons.Length - 3) {
					if (GUI.Button (new Rect (Screen.width / 200, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Left)) {
						CamSound.audio.PlayOneShot(Click);
						window--;
					}
				}
			}
			// Page 6: Rock 8 and Wood 10, placed the same way as page 5.
			if (window == 6) {
				GUI.Box (new Rect (Screen.width / 4, Screen.height / 35, Screen.width / 2, Screen.height / 1.1f), "" + (window + 1), BookStyle);
				GUI.Box (new Rect (Screen.width / 3.8f, Screen.height / 21.72f, Screen.width / 4.66f, Screen.height / 3.27f), "", Icons [window]);
				GUI.Box (new Rect (Screen.width / 3.8f, Screen.height / 2.67f, Screen.width / 2.12f, Screen.height / 2.49f), Information [window], Text);
				
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 17,Screen.width / 19, Screen.height / 13), "", Icons [8]);
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 6.5f,Screen.width / 19, Screen.height / 13), "", Icons [9]);
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 4,Screen.width / 19, Screen.height / 13), "", Icons [10]);
				
				GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 17,Screen.width / 6, Screen.height / 13), "Rock : 8", Text);
				GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 6.5f,Screen.width / 6, Screen.height / 13), "Wood : 10", Text);
				GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 4,Screen.width / 6, Screen.height / 13), "Metal : 0", Text);
				if(GUI.Button(new Rect(Screen.width/1.74f,Screen.height/1.23f,Screen.width/6.5f,Screen.height/10.5f), "Ok",ButtonStyle)){
					CamSound.audio.PlayOneShot(Click);
					this.enabled=false;
				}
				
				if(GUI.Button(new Rect(Screen.width/3.72f,Screen.height/1.23f,Screen.width/6.5f,Screen.height/10.5f), "Craft",ButtonStyle)){
					CamSound.audio.PlayOneShot(Click);
					if(PlaterRes.transform.GetComponent<Resors>().resorse[1]>=8 && PlaterRes.transform.GetComponent<Resors>().resorse[2]>=10){
						CurrentObj=ObjCrafts[window];
						CurrentObj.tag="BuildingObj";
						Instantiate(CurrentObj,Hit.point,Quaternion.identity);
						CraftNow=true;
						NamCraft=window;
						PlaterRes.transform.GetComponent<Resors>().resorse[1]-=8;
						PlaterRes.transform.GetComponent<Resors>().resorse[2]-=10;
					}else{
						NotMoney=true;
						
					}
				}
				
				
				if (window > 0) {
					if (GUI.Button (new Rect (Screen.width / 200, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Left)) {
						CamSound.audio.PlayOneShot(Click);
						window--;
					}
					if (GUI.Button (new Rect (Screen.width / 1.11f, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Right)) {
						CamSound.audio.PlayOneShot(Click);
						window++;
					}
				} else if (window == 0) {
					if (GUI.Button (new Rect (Screen.width / 1.11f, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Right)) {
						CamSound.audio.PlayOneShot(Click);
						window++;
					}
				} else if (window == Icons.Length - 3) {
					if (GUI.Button (new Rect (Screen.width / 200, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Left)) {
						CamSound.audio.PlayOneShot(Click);
						window--;
					}
				}
			}
			// Page 7: Wood 14 and Metal 8. Its Rock label shows no number, and the check does not
			// read Rock.
			if (window == 7) {
				GUI.Box (new Rect (Screen.width / 4, Screen.height / 35, Screen.width / 2, Screen.height / 1.1f), "" + (window + 1), BookStyle);
				GUI.Box (new Rect (Screen.width / 3.8f, Screen.height / 21.72f, Screen.width / 4.66f, Screen.height / 3.27f), "", Icons [window]);
				GUI.Box (new Rect (Screen.width / 3.8f, Screen.height / 2.67f, Screen.width / 2.12f, Screen.height / 2.49f), Information [window], Text);
				
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 17,Screen.width / 19, Screen.height / 13), "", Icons [8]);
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 6.5f,Screen.width / 19, Screen.height / 13), "", Icons [9]);
				GUI.Box (new Rect (Screen.width / 2, Screen.height / 4,Screen.width / 19, Screen.height / 13), "", Icons [10]);
				
				GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 17,Screen.width / 6, Screen.height / 13), "Rock : ", Text);
				GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 6.5f,Screen.width / 6, Screen.height / 13), "Wood : 14", Text);
				GUI.Box (new Rect (Screen.width / 1.8f, Screen.height / 4,Screen.width / 6, Screen.height / 13), "Metal : 8", Text);
				if(GUI.Button(new Rect(Screen.width/1.74f,Screen.height/1.23f,Screen.width/6.5f,Screen.height/10.5f), "Ok",ButtonStyle)){
					CamSound.audio.PlayOneShot(Click);
					this.enabled=false;
				}
				
				if(GUI.Button(new Rect(Screen.width/3.72f,Screen.height/1.23f,Screen.width/6.5f,Screen.height/10.5f), "Craft",ButtonStyle)){
					CamSound.audio.PlayOneShot(Click);
					if(PlaterRes.transform.GetComponent<Resors>().resorse[0]>=8 && PlaterRes.transform.GetComponent<Resors>().resorse[2]>=14){
						CurrentObj=ObjCrafts[window];
						CurrentObj.tag="BuildingObj";
						Instantiate(CurrentObj,Hit.point,Quaternion.identity);
						CraftNow=true;
						NamCraft=window;
						PlaterRes.transform.GetComponent<Resors>().resorse[0]-=8;
						PlaterRes.transform.GetComponent<Resors>().resorse[2]-=14;
					}else{
						NotMoney=true;
						
					}
				}
				
				
				// Page 7 bounds its arrows by the Icons length. With eleven icons, 7 <= 6 fails, 7
				// is not 0, and 7 equals 11 - 4, so only Left shows and page 7 is the last page.
				// With twelve icons the first branch would pass, and Right could reach 8, which
				// has no page block.
				if (window > 0&&window<=Icons.Length-5) {
					if (GUI.Button (new Rect (Screen.width / 200, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Left)) {
						CamSound.audio.PlayOneShot(Click);
						window--;
					}
					if (GUI.Button (new Rect (Screen.width / 1.11f, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Right)) {
						CamSound.audio.PlayOneShot(Click);
						window++;
					}
				} else if (window == 0) {
					if (GUI.Button (new Rect (Screen.width / 1.11f, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Right)) {
						CamSound.audio.PlayOneShot(Click);
						window++;
					}
				} else if (window == Icons.Length - 4) {
					if (GUI.Button (new Rect (Screen.width / 200, Screen.height / 4, Screen.width / 10, Screen.height / 4), "", Left)) {
						CamSound.audio.PlayOneShot(Click);
						window--;
					}
				}
			}
		}




		// Runs after the pages in the same call, so a failed Craft shows its notice at once.
		if(NotMoney==true){
			// Setting CraftNow hides the pages from the next pass on and makes Update raycast
			// while the notice is up. The placement Ok stays hidden because it requires NotMoney
			// to be false.
			CraftNow=true;
			// The full-screen backdrop covers the scene behind the notice.
			GUI.Box(new Rect(0f,0f,Screen.width,Screen.height),"",PausBAcke);
			GUI.Box(new Rect(Screen.width/3.8f,Screen.height/4,Screen.width/2,Screen.height/7.3f),"Not resource",Text1);
			
			if(GUI.Button(new Rect(Screen.width/2.4f,Screen.height/2.35f,Screen.width/5.3f,Screen.height/8.5f),"Ok",Button)){
				CamSound.audio.PlayOneShot(Click);
				// Clearing both flags reopens the book on the page that failed. Craft only runs
				// while CraftNow is false, so the notice never interrupts a placement.
				CraftNow=false;
				NotMoney=false;
			}
		}

	}
}
