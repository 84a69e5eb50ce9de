/*
 * Picks a random track, plays it, and after the clip's length moves to the next track in a ring.
 * The volume is read each frame from a static race or menu level. Update drives every restart:
 * whatever clears playnow (clip end, the G key, silence) makes the next frame advance trackindex
 * and start playmusic again. Each new clip slides in a song and author banner, and returnmusic
 * publishes the current title.
 */
using UnityEngine;
using System.Collections;
public class musicplayer : MonoBehaviour {

	public GUIStyle songstyle;
	public GUIStyle authorstyle;
	public float trackindex =0;
	public float tracknumb;
	public static bool playnow = false;
	public bool showsong = false;
	public int maxtracks = 5;
	public AudioClip track1;
	public string author1;
	public AudioClip track2;
	public string author2;
	public AudioClip track3;
	public string author3;
	public AudioClip track4;
	public string author4;
	public AudioClip track5;
	public string author5;
	public AudioClip track6;
	public string author6;
	public string songname;
	public string author;
	public static string returnmusic;
	public float heightpos=65;
	public static float audiovolumesongs;
	public static float racevolume;
	public float Volume;
	public int animatepos=0;
	
	public float native_width = 800;
	public float native_height = 450;
	
	public bool Race;
	
		
	void Awake ()
	{
	
	}

	void startplaying ()
	{
	}

	void Start ()
	{
		// Random.Range with int bounds excludes maxtracks, so the default 5 gives 0 to 4; track6
		// is only reached when maxtracks is 6.
		trackindex = Random.Range(0,maxtracks);
		if(Race) Volume = racevolume;
		else Volume = audiovolumesongs;
		// At zero volume nothing starts here; once the volume rises, Update sees playnow false and
		// starts playback.
		if(Volume==0) audio.clip = null;
		else
		{
			trackindex = Random.Range(0,maxtracks);
  			playnow=true;
			StartCoroutine("playmusic");

		}
	}
	
	void Update () 
	{
	if(Race) Volume = racevolume;
	else 
	{
			GetComponent<AudioSource>().minDistance=6;
			Volume = audiovolumesongs;
	}
	// returnmusic is static, so the current title can be read without a reference to this object.
	if(Volume>0) returnmusic = author + " " + songname;
	else if(Volume==0)returnmusic = "Nothing";
	
	// Clearing playnow here lets the branch below advance and restart in the same frame, which
	// makes G a skip key.
	if(Input.GetKeyDown(KeyCode.G)) playnow=false;
		audio.volume = Volume;
		if(Volume==0)
		{
			playnow=false;
			audio.clip = null;
		}
		else
		{
			if(playnow==false)
			{
				audch();
				playnow = true;
				// The last clip's wait stops, so that it cannot end this clip early.
				StopCoroutine("playmusic");
				StartCoroutine("playmusic");
			}
		}
		
	
	}

	void audch ()
	{
		// Keeps the index in 0 to maxtracks-1: with maxtracks 5, index 4 goes to 0.
		if(trackindex== maxtracks-1) trackindex =0;
		else trackindex++;
	}
	

	/// <summary>
	/// Only the block matching trackindex runs. It sets the clip, records its name and author for
	/// the banner, and after the clip's length clears playnow so that Update moves on.
	/// </summary>
	IEnumerator playmusic  ()
	{
		if(trackindex==0)
		{
			audio.clip = track1;
			audio.Play();
			songname = audio.clip.name;
			author = author1;
			StartCoroutine(showsonggui());
			// Waits out the clip length, not playback state; a clip cut short by G or by silence
			// has this wait stopped when the next clip starts.
			yield return new WaitForSeconds(audio.clip.length);
			playnow=false;
		}
		if(trackindex==1)
		{
			audio.clip = track2;
			audio.Play();
			songname = audio.clip.name;
			author = author2;
			StartCoroutine(showsonggui());
			yield return new WaitForSeconds(audio.clip.length);
			playnow=false;
		}
		if(trackindex==2)
		{
			audio.clip = track3;
			audio.Play();
			songname = audio.clip.name;
			author = author3;
			StartCoroutine(showsonggui());
			yield return new WaitForSeconds(audio.clip.length);
			playnow=false;
		}
		if(trackindex==3)
		{
			audio.clip = track4;
			audio.Play();
			songname = audio.clip.name;
			author = author4;
			StartCoroutine(showsonggui());
			yield return new WaitForSeconds(audio.clip.length);
			playnow=false;
		}
		if(trackindex==4)
		{
			audio.clip = track5;
			audio.Play();
			songname = audio.clip.name;
			author = author5;
			StartCoroutine(showsonggui());
			yield return new WaitForSeconds(audio.clip.length);
			playnow=false;
		}
		if(trackindex==5)
		{
			audio.clip = track6;
			audio.Play();
			songname = audio.clip.name;
			author = author6;
			StartCoroutine(showsonggui());
			yield return new WaitForSeconds(audio.clip.length);
			playnow=false;
		}
	}

	IEnumerator animatemusicshow ()
	{
		// Slides in from -289 by 125 per frame (-289, -164, -39, 86) and stops at 86. It holds
		// four seconds, then steps back down to -289.
		animatepos = -289;
		while(animatepos<0)
		{
			animatepos+=125; yield return null;
		}
		yield return new WaitForSeconds(4);
		while(animatepos>-289)
		{
			animatepos-=125; yield return null;
		}
	}

	IEnumerator showsonggui ()
	{
		// showsong stays true until the awaited animation ends, and then the labels stop drawing.
		showsong = true;
		StartCoroutine(animatemusicshow());
		yield return StartCoroutine(animatemusicshow());
		showsong = false;
	}

	void OnGUI ()
	{
		
		// Scales GUI drawing so that positions are in an 800x450 layout; a 1600x900 screen gives
		// rx = ry = 2.
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity,
		   new Vector3(rx, ry, 1)); 
		
		if(showsong)
		{
			// Title and author share one rect, so any offset between them comes from the two
			// styles.
			GUI.Label(new Rect(animatepos,heightpos,288,66), songname,songstyle);
			GUI.Label(new Rect(animatepos,heightpos,288,66), author,authorstyle);
		}
	}

	void OnMouseDown ()
	{
	
	}

}
