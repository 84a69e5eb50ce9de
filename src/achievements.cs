/*
 * Keeps one persistent object that shows an achievement banner when other code sets the static
 * achivement flag and sets giveachivement to 1, 2 or 3. Update picks the icon and text once per
 * id, guarded by an int flag, and restarts the animate coroutine, which slides the banner in and
 * out through the vertical offset of the GUI matrix. achivgui counts Timer down, then hides the
 * banner and clears achivement.
 */
using UnityEngine;
using System.Collections;

public class achievements : MonoBehaviour {

	public float native_width =800; 
	public float native_height = 450; 
	public float animatepos = 7; 
	/// <summary>
	/// Lerped down in achivgui; the banner hides once it rounds to 0.
	/// </summary>
	public float Timer = 7; 
	public AudioClip acA;
	/// <summary>
	/// Static so any script can raise an achievement without holding a reference.
	/// </summary>
	[System.NonSerialized]
	public static int giveachivement;
	[System.NonSerialized]
	public static bool showachivement;
	[System.NonSerialized]
	public static bool achivement;
	public GUIStyle gstyle;
	public GUIStyle gstyle2;
	public float uiofsetx;
	public float uiofsety;
	public float uiofsetz;
	public Texture achivementbackground;
	public Texture achivementicon;
	public string achivementline1;
	public string achivementline2;
	
	
	public Texture achivementTOP;
	public Texture brownachivementico;
	public Texture silverachivementico;
	public Texture goldachivementico;
	public Texture tireachivementico;
	public Texture firstmoddingico;
	public Texture gotunningico;
	public Texture money1ico;
	public Texture money100ico;
	public Texture money500ico;
	public Texture money1000ico;
		public Texture money5000ico;
		public Texture money10000ico;
		public Texture eastereggico;
		public Texture skinico;
		
		public Texture highscore1000ico;
		public Texture highscore5000ico;
		public Texture highscore10000ico;
		public Texture highscore20000ico;
		public Texture highscore30000ico;
		
		/// <summary>
		/// Per-id flags where 0 means not yet shown; they live only in this instance and are not
		/// saved.
		/// </summary>
		public int firstmoding;
	public int newtire;
	public int gotunning;
	
	
	public int firstmoney;
	public int first100money;
	public int first500money;
	public int first1000money;
	public int first5000money;
	public int first10000money;
	
	public int eastereggachivement;
	
	
	public int buy1skin;
	public int buy4skin;

		public int highscore1000;
		public int highscore5000;
		public int highscore10000;
		public int highscore20000;
		public int highscore30000;
	
	// Use this for initialization
	void Awake () {
		
		DontDestroyOnLoad(gameObject);
		// A copy arriving with a later scene finds the persistent one and destroys itself, so the
		// first instance survives.
		if(FindObjectsOfType(GetType()).Length > 1)
			Destroy(gameObject);
	}
	
	void Start () {
		
	
	}
	
public virtual	IEnumerator animate () {
	// Starts 90 pixels above and rises 3 per frame, reaching 0 after 30 frames; it then waits 4
	// seconds and moves back up until it passes -90.
	animatepos=-90;
	while(animatepos<0)
	{
		animatepos+=3;
	yield return null;
	}
	
	yield return new WaitForSeconds (4);	
	while(animatepos>=-90)
	{
		animatepos-=3;
		yield return null;
	}
	}
	
	
	// Update is called once per frame
	void Update () {
	if(achivement == true)
		{
		if (giveachivement == 1)
		{
			if(firstmoding == 0 )
			{
			audio.PlayOneShot(acA);
			// Stopping by name before starting restarts the slide from the top if a banner is
			// already moving; both calls use the string form, which StopCoroutine by name
			// requires.
			StopCoroutine ("animate");
			StartCoroutine ("animate");
			showachivement = true;
			// Tops the countdown up to 7 without shortening a larger value.
			if(Timer<7)
			Timer = 7;
			achivementicon =firstmoddingico;
			achivementline1 ="First MOD!";
			achivementline2 ="First bike modding!";
			firstmoding = 1;}
		}
		else if (giveachivement == 2)
		{
			if(newtire == 0 )
			{
			audio.PlayOneShot(acA);
			StopCoroutine ("animate");
			StartCoroutine ("animate");
			showachivement = true;
			if(Timer<7)
			Timer = 7;
			achivementicon =tireachivementico;
			achivementline1 ="New cool tires!";
			achivementline2 ="Get your first thin tires";
			newtire =1;}
		}
		else if (giveachivement == 3)
		{
			if(gotunning == 0 )
			{
			audio.PlayOneShot(acA);
			StopCoroutine ("animate");
			StartCoroutine ("animate");
			showachivement = true;
			if(Timer<7)
			Timer = 7;
			achivementicon =gotunningico;
			achivementline1 ="Tune UP!";
			achivementline2 ="Ready to wheelie?";
			gotunning = 1;}
		}
		}
	}

	
	
	// Unity Builtin Function
	void OnGUI()
	{
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		// animatepos and the offsets form the translation part, applied in screen pixels rather
		// than in scaled virtual units.
		GUI.matrix = Matrix4x4.TRS (new Vector3 (uiofsetx,animatepos,uiofsetz), Quaternion.identity, new Vector3 (rx, ry, 1));
		if(showachivement==true)
		achivgui();
		
	}
	
	public virtual void achivgui (){
		// 128.5 is half of the 257 width, which centers the banner at x 400.
		GUI.DrawTexture(new Rect (native_width/2-128.5f,7,257,75), achivementbackground);
		GUI.DrawTexture(new Rect (287,16,53,53), achivementicon);
		GUI.Label (new Rect (370, 14, 100, 40), achivementline1, gstyle);
		GUI.Label (new Rect (370, 50, 100, 40), achivementline2, gstyle2);
		// Closes a deltaTime/10 fraction of the gap per call, so from 7 it falls to 0.5 after
		// roughly 26 seconds if called once per frame; OnGUI normally runs several times per
		// frame, which makes this shorter.
		Timer = Mathf.Lerp(Timer, 0, Time.deltaTime/10);
		
		float roundNumber = Mathf.Round(Timer);
		
		// Rounding ends the display once Timer falls to 0.5 or below.
		if(roundNumber==0)
		{
			achivement = false;
			showachivement = false;
		}
	}
}
