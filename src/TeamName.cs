/*
 * Drives an on-screen keyboard for typing a team name of up to 12 characters, laid out in an
 * 800x450 virtual space that is scaled to the screen. OnGUI draws and handles every key on each
 * GUI event. Its confirm key either applies one of four exact-match cheat strings, or saves the
 * name to PlayerPrefs and sets loading. Update then hands control to LoadingFunct, which grows a
 * centered loading texture and loads the next scene by build index. DeLoad shrinks that texture
 * away when the scene opens, and only one of the two animations runs in a frame, with loading
 * taking precedence.
 */
using UnityEngine;

public class TeamName : MonoBehaviour {

	/// <summary>
	/// Virtual layout size; OnGUI divides the screen size by these to scale every rect, so at
	/// 1600x900 both factors are 2.
	/// </summary>
	public float native_width = 800;
	public float native_height = 450;
	public GUISkin UISKIN;
	public Texture Keyboard;
	public Texture Keyboard_Up;
	public Texture Keyboard_Down;
	public Texture Keyboard_Numb;
	/// <summary>
	/// Vertical offset of the keyboard texture in virtual pixels; 450 puts it just below the bottom
	/// edge and 0 puts it fully in view.
	/// </summary>
	public float keyboardh;
	public Texture choseteamnamebg;
	/// <summary>
	/// While false no keys are drawn and the keyboard slides back down.
	/// </summary>
	public bool keyboardOn = true;
	public string teamnamestring;
	public bool caps;
	public bool numbpad;
	public string[] BadWords;
	
	/// <summary>
	/// loading grows the overlay toward full size and then changes scene; deload shrinks it after
	/// the scene starts.
	/// </summary>
	public bool loading;
	public bool deload;
	public Texture loadingtexture;
	/// <summary>
	/// Side of the square loading overlay; 945 is wider than the 800-wide virtual screen, so at
	/// full size it covers everything.
	/// </summary>
	public float loadingw = 945;
	public float loadingh = 945;
	public int badword;
	public AudioClip xmasaudio;
	public AudioClip cheataudio;

	// Use this for initialization
	void Start () {

		// Start fully hidden so the keyboard slides up from the bottom.
		keyboardh = 450;
		
		// The first run shows the default "Team"; later runs show the last confirmed name.
		if (PlayerPrefs.HasKey("TeamName"))
			teamnamestring = PlayerPrefs.GetString("TeamName");
		else
			teamnamestring = "Team";
		
		// Begin with the overlay covering the screen and shrinking, so the scene is revealed from
		// behind it.
		loadingw = 945;
		loadingh = 945;
		deload = true;
	}

	// Update is called once per frame
	void Update () {
		// loading clears deload before the second check, so if both are set only the loading
		// animation runs.
		if(loading == true  )
		{deload = false;
			LoadingFunct();}
		if(deload== true  ) {
			loading = false;
			DeLoad();}
	}
	void OnGUI (){
		GUI.skin = UISKIN;
		// The float fields make this a float division even though the Screen sizes are ints.
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));

		GUI.DrawTexture(new Rect(0,keyboardh,800,450),Keyboard);
		GUI.DrawTexture(new Rect(0,0,800,450),choseteamnamebg);
		
		// Drawn after the background so the current name sits on top of it.
		GUI.Label(new Rect (10, 10, 100, 30), teamnamestring,GUI.skin.GetStyle("teamname"));
		
		// The texture picked here is the one drawn at the top of the next OnGUI call.
		if(!numbpad){
		if(caps==true)
			Keyboard = Keyboard_Up;
		else
			Keyboard = Keyboard_Down;}
		else
			Keyboard = Keyboard_Numb;

		// Every key below, including confirm, responds only while keyboardOn is true; otherwise
		// keyboardh eases back to 450.
		if(keyboardOn==true) {

		// Closes a deltaTime fraction of the remaining gap on each call, about 1/60 at 60 fps, so
		// the slide slows as it arrives.
		keyboardh = Mathf.Lerp(keyboardh,0,Time.deltaTime);
				
		// Character keys exist only while the name is under 12 characters, which caps its length
		// at 12; backspace, caps, confirm and the pad switch stay live.
		if(teamnamestring.Length<12)
		{
		if(numbpad==false){
		
		// Buttons have empty labels, so the visible letters come from the keyboard texture
		// underneath and these rects must match that artwork; rows sit at y 232, 295 and 359, with
		// columns 63 apart starting at x 18.
		if(GUI.Button(new Rect(18,232,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "Q";
			else
				teamnamestring = teamnamestring + "q";
		if(GUI.Button(new Rect(81,232,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "W";
			else
				teamnamestring = teamnamestring + "w";
		if(GUI.Button(new Rect(144,232,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "E";
			else
				teamnamestring = teamnamestring + "e";
		if(GUI.Button(new Rect(207,232,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "R";
			else
				teamnamestring = teamnamestring + "r";
		if(GUI.Button(new Rect(270,232,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "T";
			else
				teamnamestring = teamnamestring + "t";
		if(GUI.Button(new Rect(333,232,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "Y";
			else
				teamnamestring = teamnamestring + "y";
		if(GUI.Button(new Rect(396,232,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "U";
			else
				teamnamestring = teamnamestring + "u";
		if(GUI.Button(new Rect(459,232,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "I";
			else
				teamnamestring = teamnamestring + "i";
		if(GUI.Button(new Rect(522,232,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "O";
			else
				teamnamestring = teamnamestring + "o";
		if(GUI.Button(new Rect(585,232,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "P";
			else
				teamnamestring = teamnamestring + "p";
		if(GUI.Button(new Rect(18,295,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "A";
			else
				teamnamestring = teamnamestring + "a";
		if(GUI.Button(new Rect(81,295,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "S";
			else
				teamnamestring = teamnamestring + "s";
		if(GUI.Button(new Rect(144,295,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "D";
			else
				teamnamestring = teamnamestring + "d";
		if(GUI.Button(new Rect(207,295,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "F";
			else
				teamnamestring = teamnamestring + "f";
		if(GUI.Button(new Rect(270,295,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "G";
			else
				teamnamestring = teamnamestring + "g";
		if(GUI.Button(new Rect(333,295,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "H";
			else
				teamnamestring = teamnamestring + "h";
		if(GUI.Button(new Rect(396,295,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "J";
			else
				teamnamestring = teamnamestring + "j";
		if(GUI.Button(new Rect(459,295,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "K";
			else
				teamnamestring = teamnamestring + "k";
		if(GUI.Button(new Rect(522,295,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "L";
			else
				teamnamestring = teamnamestring + "l";
		// Symbol keys ignore caps.
		if(GUI.Button(new Rect(585,295,63,63),"",GUI.skin.GetStyle("keys")))
			teamnamestring = teamnamestring + "+";
		if(GUI.Button(new Rect(18,359,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "Z";
			else
				teamnamestring = teamnamestring + "z";
		if(GUI.Button(new Rect(81,359,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "X";
			else
				teamnamestring = teamnamestring + "x";
		if(GUI.Button(new Rect(144,359,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "C";
			else
				teamnamestring = teamnamestring + "c";
		if(GUI.Button(new Rect(207,359,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "V";
			else
				teamnamestring = teamnamestring + "v";
		if(GUI.Button(new Rect(270,359,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "B";
			else
				teamnamestring = teamnamestring + "b";
		if(GUI.Button(new Rect(333,359,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "N";
			else
				teamnamestring = teamnamestring + "n";
		if(GUI.Button(new Rect(396,359,63,63),"",GUI.skin.GetStyle("keys")))
			if(caps==true)
				teamnamestring = teamnamestring + "M";
			else
				teamnamestring = teamnamestring + "m";
		if(GUI.Button(new Rect(459,359,63,63),"",GUI.skin.GetStyle("keys")))
			teamnamestring = teamnamestring + "!";
		if(GUI.Button(new Rect(522,359,63,63),"",GUI.skin.GetStyle("keys")))
			teamnamestring = teamnamestring + "?";
		if(GUI.Button(new Rect(585,359,63,63),"",GUI.skin.GetStyle("keys")))
			teamnamestring = teamnamestring + "$";
		}
		else
		{
		// The number pad reuses the letter-grid rects; only one branch draws per call, so they
		// never overlap.
		if(GUI.Button(new Rect(18,232,63,63),"",GUI.skin.GetStyle("keys")))
				teamnamestring = teamnamestring + "7";
		if(GUI.Button(new Rect(81,232,63,63),"",GUI.skin.GetStyle("keys")))
				teamnamestring = teamnamestring + "8";
		if(GUI.Button(new Rect(144,232,63,63),"",GUI.skin.GetStyle("keys")))
				teamnamestring = teamnamestring + "9";

		if(GUI.Button(new Rect(18,295,63,63),"",GUI.skin.GetStyle("keys")))
				teamnamestring = teamnamestring + "4";
		if(GUI.Button(new Rect(81,295,63,63),"",GUI.skin.GetStyle("keys")))
				teamnamestring = teamnamestring + "5";
		if(GUI.Button(new Rect(144,295,63,63),"",GUI.skin.GetStyle("keys")))
				teamnamestring = teamnamestring + "6";

		if(GUI.Button(new Rect(18,359,63,63),"",GUI.skin.GetStyle("keys")))
				teamnamestring = teamnamestring + "1";
		if(GUI.Button(new Rect(81,359,63,63),"",GUI.skin.GetStyle("keys")))
				teamnamestring = teamnamestring + "2";
		if(GUI.Button(new Rect(144,359,63,63),"",GUI.skin.GetStyle("keys")))
				teamnamestring = teamnamestring + "3";
				
		// 0 sits in the fourth column of the top row.
		if(GUI.Button(new Rect(207,232,63,63),"",GUI.skin.GetStyle("keys")))
			teamnamestring = teamnamestring + "0";
		}

		}
		
		// The button is evaluated first, so it is drawn even when the name is empty; Remove then
		// drops the last character, e.g. "Team" becomes "Tea".
		if(GUI.Button(new Rect(656,232,127,63),"",GUI.skin.GetStyle("keys"))&& teamnamestring.Length>0)
		{
			teamnamestring = teamnamestring.Remove(teamnamestring.Length-1);
		}
		// Caps changes only letter case and the keyboard texture, not digits or symbols.
		if(GUI.Button(new Rect(656,295,127,63),"",GUI.skin.GetStyle("keys")))
		{
		if(caps==false)
			caps=true;
		else
			caps=false;
		}
			
		// Confirm key: an empty name does nothing; otherwise the text is compared exactly and
		// case-sensitively against the cheat strings before it is saved as a name.
		if(GUI.Button(new Rect(656,359,127,63),"",GUI.skin.GetStyle("keys")))
		{
			badword =0;
			
			if(teamnamestring.Length > 0)
			{	
				if(teamnamestring=="ksevrakotos")
				{
					audio.PlayOneShot (cheataudio);
				
					// Overwrites the stored money rather than adding to it; clearing the text
					// keeps the string from being saved as the team name.
					PlayerPrefs.SetFloat("Money",100000);
					PlayerPrefs.Save();
					teamnamestring = "";
				}
				else 			if(teamnamestring=="xmas")
				{
				// Works once only: after XmasCheat exists this branch does nothing, so the text
				// stays and is neither saved nor cleared.
				if( PlayerPrefs.HasKey("XmasCheat") )
				{}else{
					audio.PlayOneShot (xmasaudio);
					// A missing Money key reads as 0, so in that case the grant leaves 5000.
					PlayerPrefs.SetFloat("Money",PlayerPrefs.GetFloat("Money")+5000);
					PlayerPrefs.SetInt("XmasCheat",1);	
					
					teamnamestring = "";
					PlayerPrefs.Save();}
				}
				else 			if(teamnamestring=="vengosre")
				{
					audio.PlayOneShot (cheataudio);
					
					// Sets a static flag on another class; nothing is written to PlayerPrefs here.
					Rideing.turbocheat =true;
					teamnamestring = "";
				}else 			if(teamnamestring=="firstperson")
				{
					audio.PlayOneShot (cheataudio);
					teamnamestring = "";
					// Flips on each entry of the string.
					if(CameraDrag.FirstPerson ==false)
						CameraDrag.FirstPerson =true;
					else
						CameraDrag.FirstPerson =false;

				}
				else
				{
					// The name is saved before loading starts, so the next scene can read it.
					PlayerPrefs.SetString("TeamName",teamnamestring);
					PlayerPrefs.Save();
			
					loading=true;
				}
			}
	
		}
		
		// Switches between the letter grid and the number pad.
		if(GUI.Button(new Rect(322,177,157,42),"",GUI.skin.GetStyle("keys")))
		{
		if(numbpad==false)
			numbpad =true;
		else
			numbpad =false;
		}
		}
		else
			keyboardh = Mathf.Lerp(keyboardh,450,Time.deltaTime);
		
		// Centered on the virtual middle, so the rect grows and shrinks around (400, 225).
		if(loading==true || deload==true )
		GUI.DrawTexture(new Rect(native_width/2-loadingw/2,native_height/2-loadingh/2,loadingw,loadingh),loadingtexture);
	}

	/// <summary>
	/// Each call closes a deltaTime fraction of the gap to 945; a lerp never reaches its target, so
	/// the 941 threshold triggers the load. Starting below 20 at 60 fps, that takes roughly 320
	/// frames, about five seconds. loadedLevel+1 requires a next scene in the build list.
	/// </summary>
	public virtual void LoadingFunct 	() {
		loadingw = Mathf.Lerp(loadingw, 945, Time.deltaTime);
		loadingh = Mathf.Lerp(loadingh, 945, Time.deltaTime);
		
		if(loadingw > 941)
			Application.LoadLevel(Application.loadedLevel+1);
	}
	/// <summary>
	/// Runs three times faster than loading: at 60 fps it closes a twentieth of the gap per frame,
	/// so 945 drops below 20 in about 75 frames. deload then clears and the overlay stops drawing
	/// unless loading is set.
	/// </summary>
	public virtual void DeLoad 	() {
		loadingw = Mathf.Lerp(loadingw, 0, Time.deltaTime*3);
		loadingh = Mathf.Lerp(loadingh, 0, Time.deltaTime*3);
		
		if(loadingw < 20)
			deload=false;
	}
}
