/*
 * Drives a race camera that chases the selected drag bike, choosing one of four third-person views
 * each frame from the race flags in Rideing, or a helmet-mounted view when FirstPerson is set.
 * Each frame it finds the bike by clone name, derives camint, and eases offsetX, offsetY, offsetZ
 * and offsetroty toward per-view targets with Mathf.Lerp. It then writes the transform through the
 * SetPosition helpers. F10 switches to a keypad-driven free camera, and F toggles slow motion at a
 * tenth of normal speed.
 */
using UnityEngine;

[System.Serializable]
public class CameraDrag : MonoBehaviour {
	public Transform startpos_OBj;
	public static bool FirstPerson;
	public GameObject follow;
	public GameObject finishline;
	public GameObject player;
	public float offsetX;
	public float offsetY;
	public float offsetZ;
	public float Ypos;
	public float offsetroty;
	public float offsetrotz;
	/// <summary>
	/// View used while Rideing.dragstart is true; it starts as the start camera (3) and is dropped
	/// to 0 inside that view once offsetX passes 29.
	/// </summary>
	public int dragstartcamint = 3;
	public float shakex;
	public float shakey;
	public float shakespeed = 90;
	/// <summary>
	/// Divisor for the shake sine; Update recomputes it from wind speed, so a larger value gives a
	/// smaller shake.
	/// </summary>
	public float shakeamount =  40;
	public float offsetshake;
	/// <summary>
	/// Static, so all instances share it; 0 is race pass, 1 burnout, 2 drag end, 3 start.
	/// </summary>
	public static int camint;
	
	public bool freecam; 
	public bool movec; 
	/// <summary>
	/// Lerp factor per second in free cam; at 60 fps each frame closes only 0.003/60 = 0.00005 of
	/// the gap.
	/// </summary>
	public float movecspeed = 0.003f; 
	public float newposx;
	public float newposy;
	public float newposz;
	public bool slowmo;
	/// <summary>
	/// Speeds up the non-host race-pass offsetX easing; Mathf.Lerp clamps t at 1, so at 60 fps
	/// deltaTime*100 is about 1.67 and offsetX jumps straight to 32.
	/// </summary>
	public float tobikespeed =100f;
	public GameObject helmet;
	/// <summary>
	/// Set to 1 in Start when TrackSelect.trackint is 3, which pins camera height to the bike and
	/// widens its sideways drift; 0 otherwise.
	/// </summary>
	public int tracktype;

	void  Awake (){
		// Awake runs before Start and the first Update, so the chase easing begins from the start
		// marker rather than from wherever the camera was placed.
		transform.position = startpos_OBj.position;
	}
	
	void  Start (){
		if (TrackSelect.trackint ==3){ 
			tracktype =1;
		}	
		finishline = GameObject.FindGameObjectWithTag("FinishLine");
		player = GameObject.FindGameObjectWithTag("Player");
	}

	void SetPositionX (float value){
		Vector3 pos = transform.position;
		pos.x = value;
		transform.position = pos;
	}

	void SetPositionY (float value){
		Vector3 pos = transform.position;
		pos.y = value;
		transform.position = pos;
	}

	void SetPositionZ (float value){
		Vector3 pos = transform.position;
		pos.z = value;
		transform.position = pos;
	}
	
	void  Update (){

		if(Input.GetKeyDown(KeyCode.F10)){ 
			if(freecam==true){ 
				freecam = false; 
			}
			else {
				freecam = true;
			}
		}
		
		if (Input.GetKeyDown(KeyCode.F)){ 
			if(slowmo ==false){ 
				slowmo = true; 
			} 
			else { 
				slowmo = false; 
			}
		}
		// Applied every frame, so the scale follows the toggle at once; Time.deltaTime is scaled
		// too, so all the camera easing below also slows tenfold.
		if(slowmo==true){ 
			Time.timeScale = 0.1f;
		}
		else { 
			Time.timeScale = 1;
		}
		
		if (freecam == false) {



		// The shake divisor falls as wind speed rises: at 50 it is 1000-515 = 485, at 93 about
		// 42.1, and any faster speed holds it at 42, the largest shake.
		if(Rideing.WindSpeed<=93){ 
		shakeamount =1000-(Rideing.WindSpeed*10.3f);
		}
		else { 
		shakeamount =42;
		}

		shakex = Mathf.Sin(Time.time*shakespeed) / shakeamount -offsetshake;
		shakey = Mathf.Sin (Time.time * shakespeed) / shakeamount - offsetshake;
		// The bike is looked up by its clone name each frame; a biketype outside 0 to 5 leaves
		// follow as it was.
		if (DragBikeSelect.biketype == 0 ){ 
			follow = GameObject.Find("C50drag(Clone)");
		}
		
		if (DragBikeSelect.biketype == 1) {
			follow = GameObject.Find("C90drag(Clone)");
		}
		
		if (DragBikeSelect.biketype == 2) {
			follow = GameObject.Find("cryptonDrag(Clone)");
		}
		
		if (DragBikeSelect.biketype == 3) {
			follow = GameObject.Find("yamahazDragRace(Clone)");
		}

		if (DragBikeSelect.biketype == 4) {
			follow = GameObject.Find("SuzukFxDrag(Clone)");
		}

		if (DragBikeSelect.biketype == 5) {
			follow = GameObject.Find("fixedMotorbikerace(Clone)");
		}
		// Priority order: drag end beats drag start, which beats burnout; with none set, the
		// race-pass view is used.
		if (Rideing.dragend == true ) { 
			camint = 2;
		}
		else if (Rideing.dragstart==true){
			camint = dragstartcamint;
		}
		else if (Rideing.burnout ==true){ 
			camint = 1;
		}
		else { 
			camint=0;
		}
		
		if (FirstPerson == false){
			if (camint == 0)
			{//race pass cam 

			if (MultiPlayerLAN.host == true){
				// Using deltaTime as t closes roughly that fraction of the remaining gap each
				// frame, which gives a smooth ease toward the target.
				offsetX =  Mathf.Lerp(offsetX, 12.8f , Time.deltaTime);
			}
			else { 
				offsetX =  Mathf.Lerp(offsetX, 32f , Time.deltaTime * tobikespeed);
			}
			// At a forward speed of 50 or more without a wheelie challenge, height eases toward
			// the player's y; otherwise it eases toward 3.23 minus a tenth of the bike's y.
			if (follow.rigidbody.velocity.z >= 50){ 
				if (Rideing.challengeWheelie ==false){ 
				offsetY =  Mathf.Lerp(offsetY, player.transform.position.y , Time.deltaTime);
				Ypos = Mathf.Lerp(transform.position.y , offsetY , Time.deltaTime*10);
				if (tracktype == 1){ 
					// Sideways distance grows with speed: at velocity.z 80 the target is offsetX+8
					// here and offsetX+1.6 on other tracks.
					SetPositionX(Mathf.Lerp(transform.position.x, offsetX + follow.rigidbody.velocity.z/10 , Time.deltaTime));
				}
				else { 
					SetPositionX(Mathf.Lerp(transform.position.x, offsetX + follow.rigidbody.velocity.z/50 , Time.deltaTime));
				}
				}
				else {	
					offsetY =  Mathf.Lerp(offsetY, 3.23f , Time.deltaTime);
				Ypos = Mathf.Lerp(transform.position.y , offsetY-follow.transform.position.y/10 , Time.deltaTime);
				if (tracktype == 1){ 
					SetPositionX(Mathf.Lerp(transform.position.x, offsetX + follow.rigidbody.velocity.z/10 , Time.deltaTime));
				}
				else { 
					SetPositionX(Mathf.Lerp(transform.position.x, offsetX + follow.rigidbody.velocity.z/100 , Time.deltaTime));
				}
				}
			}
			else {	
				offsetY =  Mathf.Lerp(offsetY, 3.23f , Time.deltaTime);
				Ypos = Mathf.Lerp(transform.position.y , offsetY-follow.transform.position.y/10 , Time.deltaTime);
				if (tracktype == 1){ 
					SetPositionX(Mathf.Lerp(transform.position.x, offsetX + follow.rigidbody.velocity.z/10 , Time.deltaTime));
				}
				else { 
					SetPositionX(Mathf.Lerp(transform.position.x, offsetX + follow.rigidbody.velocity.z/100 , Time.deltaTime));
				}
			}
				offsetroty =  Mathf.Lerp(offsetroty, 277.0797f , Time.deltaTime);
				// Track type 1 holds the camera 1.26 above the bike and turns the yaw with speed;
				// other tracks use the smoothed Ypos plus shake and turn the yaw the other way.
				if (tracktype ==1){ 
				if(Mathf.Round(transform.position.y) ==Mathf.Round (follow.transform.position.y+1.26f)){
					Debug.Log("right camera");
					SetPositionY(follow.transform.position.y+1.26f);
				}
				else {
					Debug.Log("no right camera");
					SetPositionY(follow.transform.position.y+1.26f);
				}
				transform.rotation = Quaternion.Lerp( transform.rotation, Quaternion.Euler(1.567041f,offsetroty+follow.rigidbody.velocity.z/4,0.4124525f-Rideing.cam1z), Time.deltaTime);
				offsetZ = Mathf.Lerp( offsetZ, -2.4f +(follow.rigidbody.velocity.z/60), Time.deltaTime/2);
				}
				else { 
				SetPositionY(Ypos+shakey);
				transform.rotation = Quaternion.Lerp( transform.rotation, Quaternion.Euler(1.567041f,offsetroty-follow.rigidbody.velocity.z/4,0.4124525f-Rideing.cam1z), Time.deltaTime);
				// Depth offset grows with speed: at velocity.z 60 it heads to 0.6 here, versus
				// -1.4 for track type 1.
				offsetZ = Mathf.Lerp( offsetZ, -2.4f +(follow.rigidbody.velocity.z/20), Time.deltaTime/2);
				}
				// Z is set directly rather than eased, so the camera stays at a fixed distance
				// from the bike along the track.
				SetPositionZ(follow.transform.position.z + offsetZ);

			}
			else if (camint == 1)
			{//burnout cam 
				if(MultiPlayerLAN.host == true){
					offsetX =  Mathf.Lerp(offsetX, 12.8f, Time.deltaTime);
				}
				else { 
					offsetX =  Mathf.Lerp(offsetX, 30.5f, Time.deltaTime);
				}
				
				offsetZ  =  Mathf.Lerp( offsetZ, -4.6f, Time.deltaTime/15);
				offsetY =  Mathf.Lerp(offsetY, 2f , Time.deltaTime);
				offsetroty =  Mathf.Lerp(offsetroty, 264.6f , Time.deltaTime);
				SetPositionY(Mathf.Lerp(transform.position.y , offsetY-follow.transform.position.y/10 , Time.deltaTime));
				SetPositionZ(follow.transform.position.z + offsetZ);
				SetPositionX(Mathf.Lerp(transform.position.x, offsetX + follow.rigidbody.velocity.z/100 , Time.deltaTime));
				transform.rotation = Quaternion.Lerp(transform.rotation,Quaternion.Euler(1.567041f,offsetroty-follow.rigidbody.velocity.z/7,0.4124525f-Rideing.cam1z),Time.deltaTime);

			}
			else if (camint== 2)
			{// drag end
				// Until the player is within 20 units of the finish line, the camera still tracks
				// the bike. After that it eases toward the finish line plus offsetZ, which drifts
				// toward 9, independent of the bike.
				if (player.transform.position.z < finishline.transform.position.z-20){ 
					if(MultiPlayerLAN.host == true){
						offsetX =  Mathf.Lerp(offsetX, 12.8f, Time.deltaTime);
					}
					else { 
						offsetX =  Mathf.Lerp(offsetX, 32f, Time.deltaTime);
					}	
					offsetZ  =  Mathf.Lerp( offsetZ, 1, Time.deltaTime/15);
					offsetY =  Mathf.Lerp(offsetY, 2.5f , Time.deltaTime);
					offsetroty =  Mathf.Lerp(offsetroty, 200.6f , Time.deltaTime/5);
					SetPositionY(follow.transform.position.y + 1.26f);
					SetPositionZ(follow.transform.position.z + offsetZ);
					SetPositionX(Mathf.Lerp(transform.position.x, offsetX + follow.rigidbody.velocity.z/100 , Time.deltaTime));
					transform.rotation = Quaternion.Lerp(transform.rotation,Quaternion.Euler(1.567041f,offsetroty-follow.rigidbody.velocity.z/7,0.4124525f),Time.deltaTime);
				}	
				else if (player.transform.position.z >= finishline.transform.position.z-20){ 
					if(MultiPlayerLAN.host == true){
						offsetX =  Mathf.Lerp(offsetX, 12.8f, Time.deltaTime);
					}
					else { 
						offsetX =  Mathf.Lerp(offsetX, 32f, Time.deltaTime);
					}
					offsetZ  =  Mathf.Lerp( offsetZ, 9, Time.deltaTime/15);
					offsetY =  Mathf.Lerp(offsetY, 2.5f , Time.deltaTime);
					offsetroty =  Mathf.Lerp(offsetroty, 200.6f , Time.deltaTime/5);
					SetPositionY(Mathf.Lerp(transform.position.y , offsetY-finishline.transform.position.y/10 , Time.deltaTime));
					SetPositionZ(Mathf.Lerp(transform.position.z , finishline.transform.position.z+offsetZ , Time.deltaTime));
					SetPositionX(Mathf.Lerp(transform.position.x, offsetX, Time.deltaTime));
					transform.rotation = Quaternion.Lerp(transform.rotation,Quaternion.Euler(1.567041f,offsetroty,0.4124525f),Time.deltaTime);
				}		
			}
			else if (camint == 3)
			{//start cam
				if (MultiPlayerLAN.host == true){
					offsetX =  Mathf.Lerp(offsetX, 12.8f, Time.deltaTime/5);
				}
				else { 
					offsetX =  Mathf.Lerp(offsetX, 32f, Time.deltaTime/3);
				}
				offsetZ  =  Mathf.Lerp( offsetZ, -2.4f, Time.deltaTime/15);
				offsetY =  Mathf.Lerp(offsetY, 3 , Time.deltaTime);
				offsetroty =  Mathf.Lerp(offsetroty, 170.6f , Time.deltaTime/5);
				SetPositionY(Mathf.Lerp(transform.position.y, offsetY - follow.transform.position.y/10, Time.deltaTime));
			
				SetPositionZ(follow.transform.position.z + offsetZ);
				SetPositionX(Mathf.Lerp(transform.position.x, offsetX + follow.rigidbody.velocity.z / 100, Time.deltaTime));
				transform.rotation = Quaternion.Lerp(transform.rotation,Quaternion.Euler(1.567041f,offsetroty-follow.rigidbody.velocity.z/7,0.4124525f),Time.deltaTime);
				// Ends the start view once the camera has swung out past 29; after that, dragstart
				// frames use the race-pass view.
				if (offsetX >29){ 
				dragstartcamint =0;
				}
			}
		}
		else {//first person cam
			// The camera sits 0.2 above and 0.2 ahead of the helmet. The pitch uses the
			// quaternion's z component, which lies between -1 and 1, so it stays within 2 to 4
			// degrees.
			helmet = GameObject.FindGameObjectWithTag("helmet");
			transform.position = new Vector3(helmet.transform.position.x, helmet.transform.position.y + 0.2f, helmet.transform.position.z + 0.2f);
			transform.rotation = Quaternion.Euler(new Vector3 (helmet.transform.rotation.z+3, 0, 0));
			camera.fieldOfView = 100;
		}
		
		
		}
		
		else {//(Free cam)
			// Pressing a keypad key sets a target 50 units away on one axis, and releasing it
			// resets the target to the current position so the easing stops there. Keypad 0 and
			// period move along z, 8 and 2 along y, and 4 and 6 along x.
			if (Input.GetKeyDown(KeyCode.Keypad0)){ 
				newposz = transform.position.z - 50;
				movec = true;
			}
			if (Input.GetKeyDown(KeyCode.KeypadPeriod)){ 
				newposz = transform.position.z + 50;
				movec = true;
			}
			if (Input.GetKeyUp(KeyCode.KeypadPeriod)){
				newposz = transform.position.z ;
				movec = true;
			}
			if (Input.GetKeyUp(KeyCode.Keypad0)){
				newposz = transform.position.z ;
				movec = true;
			}
			if (Input.GetKeyDown(KeyCode.Keypad8)){ 
				newposy = transform.position.y +50;
				movec = true;
			}
			if (Input.GetKeyUp(KeyCode.Keypad8)){ 
				newposy = transform.position.y ;
			}
			if (Input.GetKeyDown(KeyCode.Keypad2)){ 
				newposy = transform.position.y -50;
			}
			if (Input.GetKeyUp(KeyCode.Keypad2)){ 
				newposy = transform.position.y;
			}
			if (Input.GetKeyDown(KeyCode.Keypad6)){ 
				newposx = transform.position.x -50;
				movec = true;
			}
			if (Input.GetKeyUp(KeyCode.Keypad6)){ 
				newposx = transform.position.x;
			}
			if (Input.GetKeyDown(KeyCode.Keypad4)){ 
				newposx = transform.position.x +50;
				movec = true;
			}
			if (Input.GetKeyUp(KeyCode.Keypad4)){ 
				newposx = transform.position.x;
			}
			// Once any move key has set movec it stays true, so all three axes keep easing toward
			// their stored targets.
			if (movec == true){ 
				SetPositionX(Mathf.Lerp(transform.position.x, newposx, Time.deltaTime*movecspeed));
				SetPositionY(Mathf.Lerp(transform.position.y , newposy, Time.deltaTime*movecspeed));
				SetPositionZ(Mathf.Lerp(transform.position.z , newposz, Time.deltaTime*movecspeed));
			}
		}
	}
}
