/*
 * Runs one motorbike run in Unity. Start applies the bike, tyre, exhaust and extras choices held
 * in bikeselect, copies suspension and engine tuning from ftiaksimoscript, sets the day or night
 * look, and then calls reset to place the bike. While the static playing flag is true, each Update
 * derives speed from the rigidbody's z velocity, adds to the score, instantiates the area prefab
 * ahead of the bike, checks the crash flags from fontwheel and laspotcoll, and calls driving.
 * driving turns touches and arrow keys into acceleration or braking, which set motorTorque and
 * brakeTorque on wheel[1]. gearsystem maps the current gear to a speed cap and a torque step. Once
 * playing is false, Update saves the high score and brakes, and OnGUI shows the end panel; in
 * copmode, Update and copcom also steer the cop object relative to the bike.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Driving : MonoBehaviour {

	/// <summary>
	/// Reference GUI resolution. OnGUI scales its matrix by screen size over these values, so on a
	/// 1600x900 screen rx = ry = 2 and every Rect is drawn at double size.
	/// </summary>
	public float native_width = 800;
	public float native_height = 450;

	/// <summary>
	/// When true, driving reads only the first touch: the right half of the screen works the
	/// throttle and the left half works the brake.
	/// </summary>
	public static bool touchscreen;
	/// <summary>
	/// Per-instance copy of the static playing flag, refreshed on every Update.
	/// </summary>
	public bool playingnostatic;
	public GameObject cam1;
	public bool gassacc = false;

	/// <summary>
	/// Found by name in Start, then moved each Update to the bike's z and y so it travels with the
	/// bike.
	/// </summary>
	public GameObject bounds;

	//CHRISTMAS
	public GameObject snowlight;
	/// <summary>
	/// Shared materials whose mainTexture Start switches between the snow textures and the
	/// c*original textures, depending on bikeselect.christmas.
	/// </summary>
	public Material c1;
	public Material c2;
	public Material c3;
	public Material c4;
	public Texture snowtc1;
	public Texture snowtc2;
	public Texture snowtc3;
	public Texture snowtc4;
	public Texture c1original;
	public Texture c2original;
	public Texture c3original;
	public Texture c4original;
	//END

	public static bool copmode;
	/// <summary>
	/// While copmode is on, Update ends the run on any frame this is true; reset clears it.
	/// </summary>
	public static bool cophit;
	/// <summary>
	/// In practice mode the 3D score texts are hidden, high scores are not raised while riding, and
	/// losing the fontwheel flag does not end the run.
	/// </summary>
	public static bool practice;
	/// <summary>
	/// Once true, Update calls copsirinafun on every frame; it is latched on by copsirina.
	/// </summary>
	public bool copsirinaenabled;

	//KOP

	public GameObject cop;
	/// <summary>
	/// Last player z velocity recorded by copcom while the player was faster than the cop; the cop
	/// falls back to it when the player slows down.
	/// </summary>
	public float copveloonce;
	public float copspeeddebug;

	public AudioClip sirina;
	public GameObject copfaros;

	/// <summary>
	/// Set when the player passes the cop and never cleared here, so the siren keeps running from
	/// then on.
	/// </summary>
	public bool copsirina;
	/// <summary>
	/// copstart makes Update drive the cop through copcom. copstartdone marks that the cop has
	/// closed to within 25 units behind the bike.
	/// </summary>
	public bool copstart = false;
	public bool copstartdone = false;

	/// <summary>
	/// Downshift margin for automatic mode: 60 in gear 4 and 40 otherwise.
	/// </summary>
	public int minusspeed;
	public bool brakein = false;

	// Auto/Manual Mode
	public static bool automatic;
	
	public Texture gearup; 
	public Texture geardown;
	public Texture gearupnormal; 
	public Texture geardownnormal;
	public Texture gearuppressed; 
	public Texture geardownpressed;
	public GUIStyle gearstyle;
	
	/// <summary>
	/// Ranges from 0 to 4. Gear 0 gives a zero speed cap and zero torque, so the bike only coasts.
	/// </summary>
	public int gear = 0;
	/// <summary>
	/// Speed cap for the current gear, in the same units as speed, which is twice the z velocity.
	/// </summary>
	public int maxspeedgear;
	/// <summary>
	/// Torque that acceleration adds to wheel[1].motorTorque on each press.
	/// </summary>
	public int gkazigear;
	//-END

	
	public int maxspeedtun;
	public float soustapisotun;
	public float soustamprostun;
	public float gkazitun;
	public float frenotun;

	public GUIStyle pausetyle;
	public Texture pauset;

	/// <summary>
	/// Taken from bikeselect.hardmode. It selects the realism high score over the normal one and
	/// sets idle brake torque to 19 instead of 9.
	/// </summary>
	public bool hard;

	/// <summary>
	/// 0 shows all extras, 1 hides extra1 only, and 2 hides all of them; extra3 is used only for
	/// bike 0.
	/// </summary>
	public int extrastat;
	public GameObject extra1;
	public GameObject extra2;
	public GameObject extra3;

	/// <summary>
	/// Selects which meksatmisi object Start activates; the values 0 to 3 are handled.
	/// </summary>
	public int eksatmisi=0;

	public int speedanim=2;

	/// <summary>
	/// Text 1 shows the current score and text 2 shows the previous run's score, both divided by
	/// 100.
	/// </summary>
	public TextMesh guiscore3d1;
	public TextMesh guiscore3d2;
	public int maxspeed;

	/// <summary>
	/// Draws the full-screen tutorial image until the first throttle or brake input clears it.
	/// </summary>
	public bool tutgui = true;
	public Texture2D tutguiimage;
	public Texture2D resetbutton;
	public Texture2D backg;
	public GUIStyle bgt;
	
	public GameObject lastixof1;
	public GameObject lastixor1;
	public GameObject lastixof2;
	public GameObject lastixor2;
	/// <summary>
	/// Kept 800 units behind the bike on every Update.
	/// </summary>
	public static Transform killerobj;
	/// <summary>
	/// Spawn position for the next area instance. Update recomputes it every frame with a per-bike
	/// z offset, but it is only used when a section is spawned.
	/// </summary>
	public Vector3 ar21;
	public Quaternion ar22;

	public bool night;
	/// <summary>
	/// While playing, the helmet copies this transform's rotation on every frame.
	/// </summary>
	public static Transform riderlook;
	public Transform riderhelmet;
	public Transform ridershand;
	public Transform ridersfoot;
	public Transform ridersfoot2;
	public Transform ridersfootcalf;
	public AnimationClip ridersfootidle;
	public AnimationClip ridersfootdown;
	public Material daysky;
	public Material nightsky;
	public Material carmat;
	public Transform meksatmisi;
	public Transform meksatmisi1;
	public Transform meksatmisi2;
	public Transform meksatmisi3;

    /// <summary>
    /// Raw score values loaded from PlayerPrefs keys scorenormal and scorerealism. They are shown
    /// divided by 100 and saved back once the run ends.
    /// </summary>
    public static int highscore_normal;
    public static int highscore_realism;
    /// <summary>
    /// Score of the last run that ended through a crash flag, kept separately for normal and
    /// realism mode.
    /// </summary>
    public static int prev_score;
    public static int prev_rscore;
	/// <summary>
	/// Grows by veloc each frame while playing. At veloc 30 for 60 frames it gains 1800, which
	/// displays as 18.
	/// </summary>
	public int score;
	
	public GUIStyle gui1;
	public GUIStyle gui2;
	public GUIStyle gui3;
	public GUIStyle speedogui;
	public GUIStyle prevsGui;
	public GUIStyle endstyle;
	public GUIStyle endhighscore;

	public Texture EndingBg;

	/// <summary>
	/// speed is twice the z velocity, truncated to an int. veloc is the truncated z velocity.
	/// speedometerint holds the veloc value from before this frame's recalculation.
	/// </summary>
	public int speed = 0;
	public int veloc = 0;
	public float speedometerint = 0;
	/// <summary>
	/// Counts frames, not metres: it goes up by one per playing frame while the bike's rotation.x
	/// is above the threshold checked in Update.
	/// </summary>
	public float distance = 0;

	public int numb;

	public Light brakelight;
	public float suzamir;

	public static Camera maincamera;
	/// <summary>
	/// When true, the main camera is enabled and OnGUI draws the speed and gear labels. When false,
	/// the camera is disabled and the 3D speedometer needle and text are driven instead.
	/// </summary>
	public bool maincam_enabled=true;

	public TextMesh speedotext;
	public Transform speedometer;

	/// <summary>
	/// True while the throttle is released; audioplay only starts the limiter clip when this is
	/// false.
	/// </summary>
	public bool audstop = true;
	
	public AudioClip xaudio;
	public AudioClip idleaud;
	public AudioClip fullaud;
	public AudioClip koftesaud;
	public AudioClip fallaud;
	/// <summary>
	/// z position past which the next area section is spawned; Update moves it forward after each
	/// spawn.
	/// </summary>
	public float pczaxes;
	public AudioClip protechacc;
	public AudioClip protechaccoff;
	public AudioClip racetechacc;
	public AudioClip racetechaccoff;
	public AudioClip racetechkoftis;
	public AudioClip zaudacc;
	public AudioClip zaudaccoff;
	
	
	public Transform chach;
	public Transform area;
	public Transform area2;
	/// <summary>
	/// Only wheel[1] ever gets motor or brake torque. wheelsobj holds the visual meshes that Update
	/// spins to match veloc.
	/// </summary>
	public Transform[] wheel;
	public Transform[] wheelsobj;
	public Transform sousta;
	public GameObject sousta2;
	public GameObject laspot;
	public GameObject laspot2;
	/// <summary>
	/// The brake-lamp renderer. braking shows fospiso_anixto; on release, bikeselect.fanaripisoint
	/// picks fospiso_klisto when 0 and fospiso_klistom otherwise.
	/// </summary>
	public Transform fospiso;
	public Texture fospiso_anixto;
	public Texture fospiso_klisto;
	public Texture fospiso_klistom;

	/// <summary>
	/// Static gate for the whole run. Update, driving, acceleration and OnGUI all branch on it, and
	/// setting it false ends the run.
	/// </summary>
	public static bool playing = true;
	public GameObject copcarsit;

	public bool showcop=false;

	/// <summary>
	/// The order matters here. The tuning values must be copied before maxspeed and the springs use
	/// them, and reset runs last so the bike is placed after its wheel radii and parts are
	/// configured.
	/// </summary>
	public virtual void Start () {


		//CHRISTMAS
		if (bikeselect.christmas){
			// Start always assigns one of the two texture sets, so a change made on an earlier
			// load does not carry over.
			c1.mainTexture = snowtc1;
			c2.mainTexture = snowtc2;
			c3.mainTexture = snowtc3;
			c4.mainTexture = snowtc4;
		}
		else{
			c1.mainTexture = c1original;
			c2.mainTexture = c2original;
			c3.mainTexture = c3original;
			c4.mainTexture = c4original;
		}
		//CHRISTMAS end

		bounds = GameObject.Find("boundsmain");

		// GameObject.Find returns only active objects, so the cop prefab and faros must start
		// active in the scene. faros is hidden right after it is found.
		cop = GameObject.Find ("skodasit prefab");
		copfaros = GameObject.Find ("faros");
		copfaros.SetActive (false);


		// Outside copmode the cop object is deactivated but stays referenced; Update only touches
		// it inside the copmode block.
		if (!copmode) cop.SetActive (false);
	
		// Adds 3 to bikeselect.money and saves it whenever the network is reachable, which happens
		// each time this scene loads, including replays.
		if (Application.internetReachability != NetworkReachability.NotReachable){
			bikeselect.money+=3;
				PlayerPrefs.SetInt("player_money",bikeselect.money);
				PlayerPrefs.Save();
		}

		if (bikeselect.autoshift ==0) automatic = false;
		else automatic = true;

		if (automatic) gear = 1;
		else gear = 0;

		maxspeedtun = ftiaksimoscript.maxspeed;
		soustapisotun = ftiaksimoscript.soustapiso;
		soustamprostun = ftiaksimoscript.soustampros;
		gkazitun = ftiaksimoscript.gkazi;
		frenotun = ftiaksimoscript.freno;

		maxspeed = maxspeedtun;
		// JointSpring is a value type, so it is copied, changed and assigned back; changing the
		// copy alone would not reach the hinge.
		var hingeSpring1 = sousta.hingeJoint.spring;
		hingeSpring1.spring = soustapisotun;
		sousta.hingeJoint.spring= hingeSpring1;

		if (bikeselect.bikeint ==2) {
		
		}
		else if (bikeselect.bikeint ==3){
		
		}
		else if (bikeselect.bikeint ==0){
			// Only bike 0 gets the ConfigurableJoint zDrive spring from soustamprostun. JointDrive
			// is also a struct, hence the copy and assign-back.
			var joint=sousta2.GetComponent<ConfigurableJoint>().zDrive;
			joint.positionSpring=soustamprostun;
			sousta2.GetComponent<ConfigurableJoint>().zDrive=joint;
		}

		// PlayerPrefs.GetInt returns 0 for a missing key, so a first run starts with both high
		// scores at 0.
		highscore_normal = PlayerPrefs.GetInt("scorenormal");
        highscore_realism = PlayerPrefs.GetInt("scorerealism");
		
		extrastat = bikeselect.extrastatus;
		
		eksatmisi = bikeselect.eksatmisi;

		
		//Sky box locks for day and night
		if (night){
			RenderSettings.skybox = nightsky;
			guiscore3d1.color = Color.white;
			guiscore3d2.color = Color.white;
			gui1.normal.textColor = Color.white;
			gui2.normal.textColor = Color.white;
			prevsGui.normal.textColor = Color.white;
			speedogui.normal.textColor = Color.white;
		}
		else{
			guiscore3d1.color = Color.black;
			guiscore3d2.color = Color.black;
			RenderSettings.skybox = daysky;
		}
		//End
		
		//yamaha ftiaksimo
		if (bikeselect.bikeint == 0){
			// The tyre choice sets both wheel collider radii and shows one of the two tyre mesh
			// pairs. A lastixoint value other than 0 or 1 leaves the radii and meshes as they are
			// in the scene.
			if (bikeselect.lastixoint == 0){
				wheel[0].GetComponent<WheelCollider>().radius = 0.83f;
				wheel[1].GetComponent<WheelCollider>().radius = 0.93f;
				lastixof1.SetActive(true);
				lastixor1.SetActive(true);
				lastixof2.SetActive(false);
				lastixor2.SetActive(false);
			}
			else if (bikeselect.lastixoint == 1){
				wheel[0].GetComponent<WheelCollider>().radius = 0.76f;
				wheel[1].GetComponent<WheelCollider>().radius = 0.91f;
				lastixof1.SetActive(false);
				lastixor1.SetActive(false);
				lastixof2.SetActive(true);
				lastixor2.SetActive(true);
			}
			
			if (extrastat == 1){
				extra1.SetActive(false);
				extra2.SetActive(true);
				extra3.SetActive(true);
			}
			else if (extrastat == 0){
				extra1.SetActive(true);
				extra2.SetActive(true);
				extra3.SetActive(true);
			}
			else if (extrastat == 2){
				extra1.SetActive(false);
				extra2.SetActive(false);
				extra3.SetActive(false);
			}
			
			// Each value activates exactly one exhaust object; a value outside 0 to 3 leaves all
			// four as they were.
			if (eksatmisi == 0){
				meksatmisi.gameObject.SetActive(true);
				meksatmisi1.gameObject.SetActive(false);
				meksatmisi2.gameObject.SetActive(false);
				meksatmisi3.gameObject.SetActive(false);
			}
			
			if (eksatmisi == 1){
				meksatmisi.gameObject.SetActive(false);
				meksatmisi1.gameObject.SetActive(true);
				meksatmisi2.gameObject.SetActive(false);
				meksatmisi3.gameObject.SetActive(false);
			}
			
			if (eksatmisi == 2){
				meksatmisi.gameObject.SetActive(false);
				meksatmisi1.gameObject.SetActive(false);
				meksatmisi2.gameObject.SetActive(true);
				meksatmisi3.gameObject.SetActive(false);
			}
			
			if (eksatmisi == 3){
				meksatmisi.gameObject.SetActive(false);
				meksatmisi1.gameObject.SetActive(false);
				meksatmisi2.gameObject.SetActive(false);
				meksatmisi3.gameObject.SetActive(true);
			}
			
		}
		//yamaha end
		else if (bikeselect.bikeint == 1){
			
			if (bikeselect.lastixoint == 0){
				wheel[0].GetComponent<WheelCollider>().radius = 0.83f;
				wheel[1].GetComponent<WheelCollider>().radius = 0.93f;
				lastixof1.SetActive(true);
				lastixor1.SetActive(true);
				lastixof2.SetActive(false);
				lastixor2.SetActive(false);
			}
			else if (bikeselect.lastixoint == 1){
				wheel[0].GetComponent<WheelCollider>().radius = 0.76f;
				wheel[1].GetComponent<WheelCollider>().radius = 0.91f;
				lastixof1.SetActive(false);
				lastixor1.SetActive(false);
				lastixof2.SetActive(true);
				lastixor2.SetActive(true);
			}
			
			if (eksatmisi == 0){
				meksatmisi.gameObject.SetActive(true);
				meksatmisi1.gameObject.SetActive(false);
				meksatmisi2.gameObject.SetActive(false);
				meksatmisi3.gameObject.SetActive(false);
			}
			
			if (eksatmisi == 1){
				meksatmisi.gameObject.SetActive(false);
				meksatmisi1.gameObject.SetActive(true);
				meksatmisi2.gameObject.SetActive(false);
				meksatmisi3.gameObject.SetActive(false);
			}
			
			if (eksatmisi == 2){
				meksatmisi.gameObject.SetActive(false);
				meksatmisi1.gameObject.SetActive(false);
				meksatmisi2.gameObject.SetActive(true);
				meksatmisi3.gameObject.SetActive(false);
			}
			
			if (eksatmisi == 3){
				meksatmisi.gameObject.SetActive(false);
				meksatmisi1.gameObject.SetActive(false);
				meksatmisi2.gameObject.SetActive(false);
				meksatmisi3.gameObject.SetActive(true);
			}
			
			//aprilia extra
			if (extrastat == 1){
				extra1.SetActive(false);
				extra2.SetActive(true);
			}
			else if (extrastat == 0){
				extra1.SetActive(true);
				extra2.SetActive(true);
			}
			else if (extrastat == 2){
				extra1.SetActive(false);
				extra2.SetActive(false);
			}
			//aprilia extra end
		}
		else if (bikeselect.bikeint == 2){
            // Bikes 2 and 3 use the same radius front and rear: 0.9 for tyre 0 and 0.85 for tyre
            // 1.
            if (bikeselect.lastixoint == 0){
                wheel[0].GetComponent<WheelCollider>().radius = 0.9f;
                wheel[1].GetComponent<WheelCollider>().radius = 0.9f;
                lastixof1.SetActive(true);
                lastixor1.SetActive(true);
                lastixof2.SetActive(false);
                lastixor2.SetActive(false);
            }
            else if (bikeselect.lastixoint == 1){
                wheel[0].GetComponent<WheelCollider>().radius = 0.85f;
                wheel[1].GetComponent<WheelCollider>().radius = 0.85f;
                lastixof1.SetActive(false);
                lastixor1.SetActive(false);
                lastixof2.SetActive(true);
                lastixor2.SetActive(true);
            }
			
			if (eksatmisi == 0){
				meksatmisi.gameObject.SetActive(true);
				meksatmisi1.gameObject.SetActive(false);
				meksatmisi2.gameObject.SetActive(true);
				meksatmisi3.gameObject.SetActive(true);
			}
			
			if (eksatmisi == 1){
				meksatmisi.gameObject.SetActive(false);
				meksatmisi1.gameObject.SetActive(true);
				meksatmisi2.gameObject.SetActive(false);
				meksatmisi3.gameObject.SetActive(false);
			}
			
			if (eksatmisi == 2){
				meksatmisi.gameObject.SetActive(false);
				meksatmisi1.gameObject.SetActive(false);
				meksatmisi2.gameObject.SetActive(true);
				meksatmisi3.gameObject.SetActive(false);
			}
			
			if (eksatmisi == 3){
				meksatmisi.gameObject.SetActive(false);
				meksatmisi1.gameObject.SetActive(false);
				meksatmisi2.gameObject.SetActive(false);
				meksatmisi3.gameObject.SetActive(true);
			}
			
			//droum extra
			if (extrastat == 1){
				extra2.SetActive(true);
				extra1.SetActive(false);
			}
			else if (extrastat == 2){
				extra2.SetActive(false);
				extra1.SetActive(false);
			}
			else if (extrastat == 0){
				extra2.SetActive(true);
				extra1.SetActive(true);
			}
			//droum extra end
		}	
		else if (bikeselect.bikeint == 3){
            if (bikeselect.lastixoint == 0){
                wheel[0].GetComponent<WheelCollider>().radius = 0.9f;
                wheel[1].GetComponent<WheelCollider>().radius = 0.9f;
                lastixof1.SetActive(true);
                lastixor1.SetActive(true);
                lastixof2.SetActive(false);
                lastixor2.SetActive(false);
            }
            else if (bikeselect.lastixoint == 1){
                wheel[0].GetComponent<WheelCollider>().radius = 0.85f;
                wheel[1].GetComponent<WheelCollider>().radius = 0.85f;
                lastixof1.SetActive(false);
                lastixor1.SetActive(false);
                lastixof2.SetActive(true);
                lastixor2.SetActive(true);
            }
			
			if (eksatmisi == 0){
				meksatmisi.gameObject.SetActive(true);
				meksatmisi1.gameObject.SetActive(false);
				meksatmisi2.gameObject.SetActive(false);
				meksatmisi3.gameObject.SetActive(false);
			}
			
			if (eksatmisi == 1){
				meksatmisi.gameObject.SetActive(false);
				meksatmisi1.gameObject.SetActive(true);
				meksatmisi2.gameObject.SetActive(false);
				meksatmisi3.gameObject.SetActive(false);
			}
			
			if (eksatmisi == 2){
				meksatmisi.gameObject.SetActive(false);
				meksatmisi1.gameObject.SetActive(false);
				meksatmisi2.gameObject.SetActive(true);
				meksatmisi3.gameObject.SetActive(false);
			}
			
			if (eksatmisi == 3){
				meksatmisi.gameObject.SetActive(false);
				meksatmisi1.gameObject.SetActive(false);
				meksatmisi2.gameObject.SetActive(false);
				meksatmisi3.gameObject.SetActive(true);
			}
			
			//droum extra
			if (extrastat == 1){
				extra2.SetActive(true);
				extra1.SetActive(false);
			}
			else if (extrastat == 2){
				extra2.SetActive(false);
				extra1.SetActive(false);
			}
			else if (extrastat == 0){
				extra2.SetActive(true);
				extra1.SetActive(true);
			}
			//droum extra end
		}	
		
		//deksio xeri - aristerho xeri
		hard = bikeselect.hardmode;
		//end
		
		//pisw tous axones
		pczaxes = transform.position.z;
		//end
		
		reset();
		
		// reset does not clear distance, so Start zeroes it here.
		distance = 0;
	}

	
	/// <summary>
	/// Vector3.down.x is 0, so these steps zero the x, y and z components of each wheel transform's
	/// quaternion and keep only w. With a nonzero w this amounts to no rotation, reapplied on every
	/// physics step.
	/// </summary>
	public virtual void FixedUpdate () {

		//xaraktires tou pamatiou
		var wheelrot0x = wheel[0].transform.rotation;
		wheelrot0x.x = Vector3.down.x;
		wheel[0].transform.rotation = wheelrot0x;

		var wheelrot1x = wheel[1].transform.rotation;
		wheelrot1x.x = Vector3.down.x;
		wheel[1].transform.rotation = wheelrot1x;
		
		var wheelrot0z = wheel[0].transform.rotation;
		wheelrot0z.z = 0;
		wheel[0].transform.rotation = wheelrot0z;

		var wheelrot1z = wheel[1].transform.rotation;
		wheelrot1z.z = 0;
		wheel[1].transform.rotation = wheelrot1z;
		
		var wheelrot0y = wheel[0].transform.rotation;
		wheelrot0y.y = 0;
		wheel[0].transform.rotation = wheelrot0y;

		var wheelrot1y = wheel[1].transform.rotation;
		wheelrot1y.y = 0;
		wheel[1].transform.rotation = wheelrot1y;
		//end

	}
	
	public virtual void animatefoot (){
	}


	/// <summary>
	/// Only spawns the car when the score is over 10000, after a 5-second wait during which
	/// showcop is true; showcop is reset once the car is out.
	/// </summary>
	public virtual System.Collections.IEnumerator copshow(){

		
		var playerposonce = transform.position.z;


		// pos1 uses the z read before the wait, so the car appears 10 units ahead of where the
		// player was when the coroutine began, at a fixed x.
		Vector3 pos1 = new Vector3(1026.583f, 0, playerposonce + 10);
		Quaternion rot1 = Quaternion.Euler(new Vector3(0, 0, 0));


		if (score > 10000){
			showcop = true;
			yield return   new WaitForSeconds(5);
			playerposonce = transform.position.z;
		}

		// showcop is only true if the score branch ran, so with a score of 10000 or less nothing
		// is spawned.
		if (showcop)
			Instantiate(copcarsit, pos1, rot1);
		showcop = false;
	
	}


	/// <summary>
	/// The police car's siren, looping, while it is on.
	/// </summary>
	public virtual void copsirinafun (){
		// Update calls this on every frame, so checking isPlaying keeps the looping siren from
		// restarting each frame.
		if (!cop.audio.isPlaying){
			cop.audio.clip = sirina;
			cop.audio.loop = true;
			cop.audio.Play();
		}
	}

	/// <summary>
	/// Runs in two phases. First, while the cop is more than 25 units behind, it moves 15 units per
	/// second faster than the player. From 150 behind that takes about (150 - 25) / 15 ≈ 8.3 s,
	/// after which copstartdone is set. Then it matches the player's speed.
	/// </summary>
	public virtual void copcom (){


		if (!copstartdone){

				if (cop.transform.position.z < transform.position.z -25){


				var copspeed1 = cop.rigidbody.velocity;

				copspeed1.z = gameObject.rigidbody.velocity.z + 15;


				cop.rigidbody.velocity = copspeed1;

					copveloonce = gameObject.rigidbody.velocity.z;

				
				}

				else if (cop.transform.position.z >= transform.position.z -25)
					copstartdone = true;


			}

		else {

			// After the run ends, the cop only matches the bike's z velocity.
			if (!playing){
				var copspeed3 = cop.rigidbody.velocity;
				
				copspeed3.z = gameObject.rigidbody.velocity.z;
				
				cop.rigidbody.velocity = copspeed3;

				
			}
			else if (gameObject.rigidbody.velocity.z > cop.rigidbody.velocity.z){
				
				var copspeed4 = cop.rigidbody.velocity;
				
				copspeed4.z = gameObject.rigidbody.velocity.z;
				
				cop.rigidbody.velocity = copspeed4;


				copveloonce = gameObject.rigidbody.velocity.z;
			}

			else if (gameObject.rigidbody.velocity.z < cop.rigidbody.velocity.z){
				
				var copspeed5 = cop.rigidbody.velocity;
				
				copspeed5.z = copveloonce;
				
				cop.rigidbody.velocity = copspeed5;
				
			}

			// Falling more than 150 units behind clears copstart, which stops Update from calling
			// copcom and pinning the cop.
			if (cop.transform.position.z < transform.position.z +(-150)){
				
					copstart = false;
				
				
			}
		}
	}


	public virtual void Update () {


		// Each axis needs its own read and write-back because position is a struct copy.
		var boundspos1 = bounds.transform.position;

		boundspos1.z = transform.position.z;

		bounds.transform.position = boundspos1;

		var boundspos3 = bounds.transform.position;
		
		boundspos3.y = transform.position.y;


		bounds.transform.position = boundspos3;



		if (copsirinaenabled)
			copsirinafun ();

		if (copmode) {


			copspeeddebug = cop.rigidbody.velocity.z;

			// A cop hit ends the run.
			if (cophit)
				playing = false;
				
			// Once the bike is past the cop, the lights turn on and spin at 150 degrees per
			// second, and the siren latch is set.
			if (transform.position.z > cop.transform.position.z){
			
				copfaros.SetActive(true);
				copfaros.transform.Rotate(Vector3.up * Time.deltaTime *150);
				copsirina = true;
			}

			// If the bike gets more than 150 units ahead, the cop is moved to exactly 150 behind
			// and chasing starts again.
			if (transform.position.z > cop.transform.position.z +150){
			
				var copspeed2 = cop.transform.position;

				copspeed2.z = transform.position.z - 150;

				cop.transform.position = copspeed2;

				copstart = true;
			}

			// While chasing, the cop is held on the bike's x at a fixed height and faces 180
			// degrees, so only its z is free.
			if (copstart) {
				copcom ();
				
				
				var copspeed7 = cop.transform.position;
				
				copspeed7.x = transform.position.x;
				
				
				cop.transform.position = copspeed7;
				
				
			
				
				var copspeed9 = cop.transform.position;
				
				copspeed9.y = -0.3065724f;
				
				
				cop.transform.position = copspeed9;
				
				cop.transform.rotation = Quaternion.Euler (new Vector3 (0, 180, 0));


			}
		if (copsirina)
				copsirinaenabled = true;


		}
		
		playingnostatic = playing;
		
		// Runs before speed is recalculated below, so gear shifts and the speed cap checks in this
		// frame use the previous frame's speed.
		gearsystem();
		
		if (practice) {
			
			guiscore3d1.gameObject.SetActive(false);
			
			guiscore3d2.gameObject.SetActive(false);
			
		}
		else{
			
			guiscore3d1.gameObject.SetActive(true);
			
			guiscore3d2.gameObject.SetActive(true);
			
		}
		
		//aristerhs alammas
		if (bikeselect.bikeint == 0)
			ar21 = new Vector3(1082.879f,-1.604749f,transform.position.z+345);
		else if (bikeselect.bikeint == 1)
			ar21 = new Vector3(1082.879f,-1.604749f,transform.position.z+395);
		else if (bikeselect.bikeint == 2)
			ar21 = new Vector3(1082.879f,-1.604749f,transform.position.z+348);
		else if (bikeselect.bikeint == 3)
			ar21 = new Vector3(1082.879f,-1.604749f,transform.position.z+348);
		
		ar22.Set(0,0,0,0);
		//end
		//alala alammas AXMPQ
		var killerobjpos = killerobj.position;
		killerobjpos.z = (transform.position.z) - 800;
		killerobj.position = killerobjpos;
		//end
		//alala alammas emodisi
		if (speed > maxspeedgear){

			var kindyna = rigidbody.velocity;

			kindyna.z = speed/2;


			rigidbody.velocity= kindyna;
		}

		// More than 10 over the cap, the engine is cut and the brake is set to 19 in hard mode or
		// 9 otherwise.
		if (speed > (maxspeedgear+10)){
			if (hard){
				wheel[1].GetComponent<WheelCollider>().motorTorque = 0;
				wheel[1].GetComponent<WheelCollider>().brakeTorque = 19;
			}
			else{
				wheel[1].GetComponent<WheelCollider>().motorTorque = 0;
				wheel[1].GetComponent<WheelCollider>().brakeTorque = 9;
			}
		}
		//end
		
		//tra0imo fwndras
		if (playing)
			riderhelmet.transform.rotation = riderlook.transform.rotation;
		
		// Below speed 2 the rider puts a foot down.
		if(speed < 2) ridersfootcalf.animation.Play("footdownanim");
		else ridersfootcalf.animation.Play("idlefootanim");
		//end
		//score
		if (playing){
			// In non-practice runs the high score is raised live, but it is only written to
			// PlayerPrefs in the not-playing branch below.
			score += 1*veloc;
			
			guiscore3d1.text = string.Empty+(score/100);
			
			if (!hard){
				guiscore3d2.text = string.Empty+(prev_score/100);
				
				if(!practice) if (score > highscore_normal) highscore_normal = score;
			}
			else
			{
				guiscore3d2.text = string.Empty+(prev_rscore/100);
				
				if(!practice) if (score > highscore_realism) highscore_realism = score;
				
			}
		}
		else
		{
			// The else here binds to if (hard), so the save only happens outside practice; the
			// rear wheel is held braked on every frame after the run ends.
			if (practice)
			{
				
			}
			else if(!practice) if (hard)
			{
				PlayerPrefs.SetInt("scorerealism", highscore_realism);
				PlayerPrefs.Save();
			}
			else if (!hard)
			{
				PlayerPrefs.SetInt("scorenormal", highscore_normal);
				PlayerPrefs.Save();
			}
			
			wheel[1].GetComponent<WheelCollider>().motorTorque = 0;
			wheel[1].GetComponent<WheelCollider>().brakeTorque = 19;
		}
		//end
		
		//GUI taxyth
		if (maincam_enabled)
			// 1st person-gui
			maincamera.gameObject.SetActive(true);
		else{
			// 3n person-gui
			maincamera.gameObject.SetActive(false);
			// Writes speedometerint directly into the z component of the needle's rotation
			// quaternion.
			var speedometerpos = speedometer.transform.rotation;
			speedometerpos.z = speedometerint;
			speedometer.transform.rotation = speedometerpos;
			speedotext.text = speed.ToString();
		}
		//end
		//speed calc
		speedometerint = veloc;
		// This is where speed and veloc are computed, after their earlier uses in this Update.
		speed = (int)((rigidbody.velocity.z)*2);
		veloc = (int)rigidbody.velocity.z;
		//end
		
		//sta kataxorimata
		if (playing)
			if (speed < 10)
				wheelsobj[0].Rotate(Vector3.left * veloc/2);
			else if (!practice)
				wheelsobj[0].Rotate(Vector3.left * 1);
			else
				wheelsobj[0].Rotate(Vector3.left * veloc/2);
		else
			wheelsobj[0].Rotate(Vector3.left * veloc/2);

		wheelsobj[1].Rotate(Vector3.left * veloc/2);
		//end
		if (transform.position.z > pczaxes+50){
			
			pczaxes = transform.position.z + 360;
			
				//Koinodia
				Instantiate(area,ar21,ar22);
			//End

		}

		// When fontwheel clears this flag, the score is stored as the previous score and the high
		// score is raised. Outside practice the engine sound stops and the run ends. This repeats
		// every frame until reset sets the flag true again.
		if (fontwheel.rodasikomeni == false){
			if (!hard){
				prev_score = score;
				
				if (score > highscore_normal) highscore_normal = score;
			}
			else
			{
				prev_rscore = score;
				
				if (score > highscore_realism) highscore_realism = score;
			}
			
			if(practice){
				
			}
			else{
				audio.Stop();
				playing = false;
			}

		}

		//COLLIDERS METAKOMISTI XAZIO LASPOT
		if (laspotcoll.colls == true){
			if (!hard){
				prev_score = score;
				
				if (score > highscore_normal) highscore_normal = score;
			}
			else
			{
				prev_rscore = score;
				
				if (score > highscore_realism) highscore_realism = score;
			}
			
				audio.Stop();
				
				sousta.rigidbody.constraints = RigidbodyConstraints.None;
				
				rigidbody.constraints = RigidbodyConstraints.None;
				
				collider.isTrigger = false;
				
				playing = false;

		}
		//END

		if (playing == true){
			

			suzamir = transform.rotation.x;
			
			// Compares the quaternion x component, not an angle.
			if (transform.rotation.x > -3.913293e-08f){
				distance += 1;
			}
			
			
			
			driving();
		}
	}

	/// <summary>
	/// Called from Start; it restores the run flags that are static and would otherwise keep their
	/// values across scene reloads.
	/// </summary>
	public virtual void reset (){

		cophit = false;

		copstart = false;

		copstartdone = false;
		
		fontwheel.rodasikomeni = true;
		
		laspotcoll.colls = false;
		
		playing = true;
		
				// This switch uses killer.bikeint, not bikeselect.bikeint. Bike 0 gets only a
				// position, so its rotation is left as in the scene.
				if (killer.bikeint == 0)
				transform.position = new Vector3(1033.722f,0.5311121f,957.3848f);

				else if (killer.bikeint == 1)
				{transform.position = new Vector3(1033.722f,0.5396294f,957.3848f);
			
				transform.rotation = Quaternion.Euler(new Vector3(-90, 180, 0));}

				else if (killer.bikeint == 2)
				{transform.position = new Vector3(1033.722f,-0.9617364f,957.3848f);

				transform.rotation = Quaternion.Euler(new Vector3(0, 180, 0));}

				else if (killer.bikeint == 3)
				{transform.position = new Vector3(1033.722f,-0.9617364f,957.3848f);

				transform.rotation = Quaternion.Euler(new Vector3(0, 180, 0));}

		
		// Freezing x position and y and z rotation leaves the bike free to move forward and up and
		// to pitch only.
		rigidbody.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
		
		score = 0;
		
		veloc = 0;
	}

	/// <summary>
	/// Adds gkazigear to the current motorTorque once per press. Because each release resets
	/// motorTorque to 0, a press normally starts from zero. For example, gkazitun 100 in gear 2
	/// gives gkazigear 50, so the torque becomes 50. Gear 0 adds nothing.
	/// </summary>
	public virtual void acceleration (){

		if (playing)
		{
			//KAYSTA XAL0XA SOUSTA
			wheel[1].GetComponent<WheelCollider>().motorTorque = wheel[1].GetComponent<WheelCollider>().motorTorque+gkazigear;
			//end
			
			//prote frenariei
			wheel[1].GetComponent<WheelCollider>().brakeTorque = 0;
			//end
		}
		else
		{
			//frenarei
			wheel[1].GetComponent<WheelCollider>().brakeTorque = 0;
			wheel[1].GetComponent<WheelCollider>().motorTorque = 0;
			//end
		}
	}

	/// <summary>
	/// Cuts engine torque, shows the lit brake texture at light intensity 3, and applies frenotun
	/// as brake torque.
	/// </summary>
	public virtual void braking (){

		fospiso.renderer.material.mainTexture = fospiso_anixto;
		brakelight.intensity = 3;
		wheel[1].GetComponent<WheelCollider>().motorTorque = 0;
		if (hard){
			wheel[1].GetComponent<WheelCollider>().brakeTorque = frenotun;}
		else{
			wheel[1].GetComponent<WheelCollider>().brakeTorque = frenotun;}
	}

	public virtual void driving (){



		if (playing) {

		// Only the first touch counts, and the screen half is tested at each phase. A touch that
		// begins on the right but ends on the left runs the brake-release code, not the throttle
		// release.
		if (touchscreen && Input.touchCount > 0) {
			if (Input.GetTouch(0).position.x > Screen.width / 2) {
				if (Input.GetTouch(0).phase == TouchPhase.Began) {


					tutgui = false;

						//MODEL KINISI
						ridershand.animation.Play ("handgass");

						audstop = false;
											audio.loop = true;
											audioplay ();

						//END

					acceleration();
					}
					else if (Input.GetTouch(0).phase == TouchPhase.Ended) {

							//MODEL KINISI
							
							ridershand.animation.Play ("handgassdown");
							
							//END
					
					audio.Stop();
					
					// On throttle release the looping engine clip is replaced by fallaud, played
					// once, and the brake is set to 19 in hard mode or 9 otherwise, acting as
					// engine braking.
					audstop = true;

					//change,fall
					audio.clip = fallaud;
					audio.Play();
					audio.loop = false;
					//end

					wheel[1].GetComponent<WheelCollider>().motorTorque = 0;
					if (hard){wheel[1].GetComponent<WheelCollider>().brakeTorque=19;}
					else {wheel[1].GetComponent<WheelCollider>().brakeTorque=9;}
					}
			}
			else {
				if (Input.GetTouch(0).phase == TouchPhase.Began){
					tutgui = false;
						
					//xeri - MODEL KINISI
					ridersfoot.animation.Play("footfreno");
						//END
						
					braking();
					}
					else if (Input.GetTouch(0).phase == TouchPhase.Ended){
						
						//xeri - MODEL KINISI
						ridersfoot.animation.Play("footfrenoup");

					if (bikeselect.fanaripisoint == 0)
						fospiso.renderer.material.mainTexture = fospiso_klisto;
					else
						fospiso.renderer.material.mainTexture = fospiso_klistom;
						
						//END
						brakelight.intensity = 0;
					wheel[1].GetComponent<WheelCollider>().motorTorque = 0;
					if (hard){wheel[1].GetComponent<WheelCollider>().brakeTorque=19;}
					else {wheel[1].GetComponent<WheelCollider>().brakeTorque=9;}
					}
				}
			} 
		//end
		//automatic and manual mode
		//shift up
		if (Input.GetKeyDown(KeyCode.UpArrow) && !automatic){
			if (gear < 4){
				gear += 1;
			}
		}

		//shift down
			if (Input.GetKeyDown(KeyCode.DownArrow) && !automatic){
				if (gear == 0){
				}
				else{
					gear -= 1;
				}
			}

			//acceleration keyboard
			if (Input.GetKeyDown(KeyCode.RightArrow) ){
				tutgui = false;
				//MODEL KINISI
				ridershand.animation.Play ("handgass");
				//END
				audstop = false;
				audio.loop = true;
				audioplay (); 
				acceleration();
			}
			else if (Input.GetKeyUp(KeyCode.RightArrow) ){
				//model kinisi
				ridershand.animation.Play ("handgassdown");
				//end
				audio.Stop();
				audstop = true;
				audio.clip = fallaud;
				audio.Play();
				audio.loop = false;
				
				wheel[1].GetComponent<WheelCollider>().motorTorque = 0;
				if (hard){wheel[1].GetComponent<WheelCollider>().brakeTorque=19;}
				else {wheel[1].GetComponent<WheelCollider>().brakeTorque=9;}
			}
			
			//braking keyboard
			if (Input.GetKeyDown(KeyCode.LeftArrow)){
				tutgui = false;
				//xeri - MODEL KINISI
				ridersfoot.animation.Play("footfreno");
				//END
				
				braking();
			}
			else if (Input.GetKeyUp(KeyCode.LeftArrow) ){
				//xeri - MODEL KINISI
				ridersfoot.animation.Play("footfrenoup");
				//end
				if (bikeselect.fanaripisoint == 0)
					fospiso.renderer.material.mainTexture = fospiso_klisto;
				else
					fospiso.renderer.material.mainTexture = fospiso_klistom;
				
				brakelight.intensity = 0;
				wheel[1].GetComponent<WheelCollider>().motorTorque = 0;
				if (hard){wheel[1].GetComponent<WheelCollider>().brakeTorque=19;}
				else {wheel[1].GetComponent<WheelCollider>().brakeTorque=9;}
			}
		}
		else
		{
			if (hard){
				wheel[1].GetComponent<WheelCollider>().motorTorque = 0;
				wheel[1].GetComponent<WheelCollider>().brakeTorque = 19;
			}
			else{
				wheel[1].GetComponent<WheelCollider>().motorTorque = 0;
				wheel[1].GetComponent<WheelCollider>().brakeTorque = 9;
			}
		}
	}

	public virtual void OnGUI (){


		//scale panw se oles tis analyseis
		float rx = (Screen.width/native_width);
		float ry = (Screen.height/native_height);
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1)); 
		//end
		
		//highscore ektyp
		if (!hard){
			gui3.normal.textColor = new Color(0.3f,0,0);
			GUI.Label(new Rect(10, 10, 100, 20), translation.scorea + ": " + (highscore_normal/100), gui1);
			GUI.Label(new Rect(10, 30, 100, 20), translation.scorer + ": " + (highscore_realism/100), gui3);
		}
		else{
			gui3.normal.textColor = new Color(0,0.3f,0);
			GUI.Label(new Rect(10, 30, 100, 20), translation.scorea + ": " + (highscore_normal/100), gui3);
			GUI.Label(new Rect(10, 10, 100, 20), translation.scorer + ": " + (highscore_realism/100), gui1);
		}
		//end
		
		//speedometro
		if (maincam_enabled){
			GUI.Label(new Rect(native_width-10, 10, 100, 20), "Km/h: " + speed, speedogui);
			GUI.Label(new Rect(native_width-10, 30, 100, 20), "Gear "+ gear, speedogui);
		}
		//end
		
		//gui-menus
		if (!playing){

			// The panel is 122*4 by 67*4, which is 488x268, centred on the 800x450 reference: x =
			// 400 - 244 = 156 and y = 225 - 134 = 91.
			GUI.DrawTexture (new Rect (native_width/2-122*2, native_height/2-67*2, 122*4, 67*4), EndingBg,ScaleMode.ScaleToFit, true, 0);
			//tis gameover twn topikwn simmetoxwn
			if (hard)
				GUI.Label(new Rect(native_width/2, native_height/2-85, 100, 10), (highscore_realism/100).ToString(), endhighscore);

			else
				GUI.Label(new Rect(native_width/2, native_height/2-85, 100, 10), (highscore_normal/100).ToString(), endhighscore);
			
			//vasika gameover
			GUI.Label(new Rect(native_width/2, native_height/2-40, 100, 10), (score/100).ToString(), endstyle);


			//koumpia sto menu
			if (GUI.Button(new Rect(native_width/2, native_height/2+90, 150, 80),backg, bgt)){
				// Sets the bikeselect menu flags so the garage opens, then loads the loading scene
				// with loadinglevel 2.
				bikeselect.mainmenu = false;
				bikeselect.settingsmenu = false;
				bikeselect.garagemenu =true;
				bikeselect.gamemodeselect = false;
				bikeselect.gamemodeselect2 = false;
				bikeselect.buyskins = false;
				
				loading.loadinglevel = 2;
				Application.LoadLevel ("loading");
			}

			//koumpia replay
			if (GUI.Button(new Rect(native_width/2-150, native_height/2+90, 150, 80),resetbutton, bgt))
				Application.LoadLevel(Application.loadedLevel);
				}
		//end

		else{
		//sta keimena twn koumpiwn
		if (!automatic){
			
			//tete miza	
			if (GUI.Button(new Rect(native_width-123, native_height-181, 123, 85), geardown, gearstyle)){
				// On-screen shift buttons, shown in manual mode only, with the same 0 to 4 limits
				// as the arrow keys.
				if (gear == 0){
				}
				else{
					gear -= 1;
				}
			}
			//end
			
			//kauto nt
			if (GUI.Button(new Rect(native_width-123, native_height-94, 123, 87), gearup, gearstyle)){
				if (gear < 4){
					gear += 1;
				}
			}
			//end
		}
		
		
		//koumpi pause
		if (GUI.Button(new Rect(native_width/2-25, 10, 50, 50), pauset, pausetyle)){
			// Sets playing false, so the next Update saves the high score and the end panel
			// appears with the replay and garage buttons.
			playing = false;
			audio.Stop();
		}
		//end
		
		//odigiw
		if (tutgui)
			GUI.DrawTexture(new Rect(0, 0, native_width, native_height), tutguiimage, ScaleMode.StretchToFill, true, 0);
		}
		//end


	}



	/// <summary>
	/// Starts the engine clip. If speed is already at or above the gear cap while the throttle is
	/// held, it switches to koftesaud and plays that instead.
	/// </summary>
	public virtual void audioplay (){

		//gkazi
		audio.clip = fullaud;
		audio.Play();
		//audio stamataei
		if (speed >= maxspeedgear){
			audio.clip = koftesaud;

			if (!audstop)
				audio.Play();
		}
	}

	public virtual void gearsystem(){

		
		if (gear == 4)
			minusspeed = 60;
		else
			minusspeed = 40;
		
		// Automatic mode shifts at most one gear per frame: up when speed exceeds cap - 2, and
		// down below cap - minusspeed, staying between 1 and 4. The cap used here is the one from
		// the previous call, since it is recomputed below.
		if (automatic){
			if (speed > maxspeedgear-2){
				if (gear == 4){
				}
				else{
					gear+=1;
				}
			}
			else if (speed < maxspeedgear-minusspeed){
				if (gear == 1){
				}
				else{
					gear-=1;
				}
			}
		}

		if (speed > maxspeedgear+10)
			brakein = true;
		else
			brakein = false;


		// Higher gears raise the cap and lower the torque. With maxspeed 200 and gkazitun 100,
		// gears 1 to 4 give caps 57, 100, 142 and 200 and torques 71, 50, 28 and 20. In gear 2,
		// speed 99 exceeds 98, so the bike shifts to gear 3; it shifts back down below 102.
		if (gear == 0){
			maxspeedgear = 0;
			gkazigear = 0;
		}
		else if (gear == 1){
			maxspeedgear = (int)(maxspeed/(3.5f));
			gkazigear = (int)(gkazitun/(7f/5f));
		}
		else if (gear == 2){
			maxspeedgear = (maxspeed/2);
			gkazigear = (int)(gkazitun/2);
		}
		else if (gear == 3){
			maxspeedgear = (int)(maxspeed/(7f/5f));
			gkazigear = (int)(gkazitun/3.5f);
		}
		else if (gear == 4){
			maxspeedgear = maxspeed;
			gkazigear = (int)(gkazitun/5);
		}
	}

}
