/*
 * A mode-select menu where a static index (0 for the menu, 1 for simulation, 2 for arcade) picks a
 * camera position and rotation from two arrays, and Update eases the camera toward that pair each
 * frame. OnGUI draws the buttons and caption on an 800x450 layout scaled to the screen. Pressing
 * Start after picking a mode stores a garage scene name and sets the static loading flag. Update
 * then grows a centered overlay until it is almost full size and loads that scene. On Start the
 * overlay shrinks away instead.
 */
using UnityEngine;

[System.Serializable]
public class GameModeSelectScene : MonoBehaviour 
{
	//Base resolution
	public float native_width = 800;
	public float native_height = 450;
	
	//Camera stuff
	   public static int cameralook;
	   public float speed = 1.0f;
	   
	//Background style
	   public GUISkin guis;
	
	//Smooth the camera movement between cam positions
	   public float rotationSmooth = 1;
	   public float positionSmooth = 1;
	
	//Cam positions
	   public Vector3[] caml;
	   public Vector3[] rotl;
	
	//Current campos
	   public Vector3 campos;
	   public Vector3 camRot;
	   
	//Back button
		public Texture backbutton;
		
	//Text
		public string lowtext;
		public float bpos = 0.0f;
		
	//Sounds
		public AudioClip clickSound;
	   
    //Load level
		public static string leveltoload;
	
	//Awake
	void Awake() 
	{
		// loading is static, so it keeps its value across scene loads; clearing it here stops a
		// new scene from starting the grow-and-load loop again.
		loading = false;   
	}
	
	//Start
	void Start () 
	{
		deload = true;
	}
	
	public float loadingw = 0.0f, loadingh = 0.0f;
	public Texture loadingtexture;
	public bool deload = false;
	static public bool loading = false;
	//Update
	void Update () 
	{
		// If both flags are set, loading wins, because it clears deload before deload is checked.
		if(loading == true)
		{
			deload = false;
			LoadingFunct();
		}
		if(deload == true)
		{
			loading = false;
			DeLoad();
		}
		// The arrays need at least three entries; any other index keeps the last target.
		if(cameralook == 0)
		{
			campos = caml[0];
			camRot = rotl[0];
		}
		else if(cameralook == 1)
		{
			campos = caml[1];
			camRot = rotl[1];
		}
		else if(cameralook == 2)
		{
			campos = caml[2];
			camRot = rotl[2];
		}
		
		////////////////Make the camera look & move// to the next position and roation
		transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(camRot), Time.deltaTime * rotationSmooth);
		transform.position = Vector3.Lerp(transform.position, campos, Time.deltaTime * positionSmooth);
	}
	
	//GUI
	void OnGUI()
	{
		GUI.skin = guis;
		//Setup new base resolution and calculate new Screen element movement points
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));
		
		// The back button slides off-screen to y -140 on the menu and to y 20 otherwise.
		if(cameralook == 0)
		bpos = Mathf.Lerp(bpos, -140, Time.deltaTime);
		else
		bpos = Mathf.Lerp(bpos, 20, Time.deltaTime);
		if(GUI.Button(new Rect(20, bpos, 120, 120), "", GUI.skin.GetStyle("backbutton")))
		{
			cameralook = 0;
			audio.PlayOneShot(clickSound);
		}
		
		// The caption is drawn before its text and size are updated, so a change shows from the
		// next OnGUI call.
		GUI.Label(new Rect(15, 315, 770, 100), lowtext, GUI.skin.GetStyle("lowtext"));
		if(cameralook == 0)
		{
			GUI.skin.GetStyle("lowtext").fontSize = 45;
			lowtext = "Choose a mode";
		}
		else if(cameralook == 1)
		{
			GUI.skin.GetStyle("lowtext").fontSize = 29;
			lowtext = "Simulation Mode is all about getting your bike to the higher performance possible.";
		}
		else if(cameralook == 2)
		{
			GUI.skin.GetStyle("lowtext").fontSize = 29;
			lowtext = "Arcade Mode is all about getting to enjoying a ride right away without a hustle!";
		}
		
		// The choice of mode, then the start of the chosen one.
		if(cameralook == 0)
		{
			if(GUI.Button(new Rect(120, 150, 260, 120), "Simulation Mode", GUI.skin.GetStyle("modebutton")))
			{
				cameralook = 1;
				audio.PlayOneShot(clickSound);
			}
			if(GUI.Button(new Rect(420, 150, 260, 120), "Arcade Mode", GUI.skin.GetStyle("modebutton")))
			{
				cameralook = 2;
				audio.PlayOneShot(clickSound);
			}
		}
		else if(GUI.Button(new Rect(300, 200, 200, 80), "Start", GUI.skin.GetStyle("modebutton")))
		{
			// Any mode other than 1 loads the arcade garage.
			leveltoload = cameralook == 1 ? "DragGarage" : "ArcadeGarage";
			loading = true;
			audio.PlayOneShot(clickSound);
		}
		
		if(loading == true || deload == true)
		GUI.DrawTexture(new Rect(native_width/2-loadingw/2, native_height/2-loadingh/2, loadingw, loadingh), loadingtexture);
	}
	
	//LoadingFunct
	public void LoadingFunct()
	{
		loadingw = Mathf.Lerp(loadingw, 945, Time.deltaTime);
		loadingh = Mathf.Lerp(loadingh, 945, Time.deltaTime);
		
		// Lerp never reaches 945, so the scene loads once the width passes 941.
		if(loadingw > 941)
		Application.LoadLevel(leveltoload);
	}
	
	//DeLoad
	public void DeLoad()
	{
		loadingw = Mathf.Lerp(loadingw, 0, Time.deltaTime*5);
		loadingh = Mathf.Lerp(loadingh, 0, Time.deltaTime*5);
		
		// The overlay shrinks five times faster than it grows and stops below 40 wide.
		if(loadingw < 40)
		deload = false;
	}
}
