using UnityEngine;

public class ambientgarage : MonoBehaviour {

public bool playing;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
		playing = musicplayer.playnow;
		// Checked every frame: silent while music plays, 0.169 otherwise.
		if(musicplayer.playnow==true)
			GetComponent<AudioSource>().volume = 0;
		else
			GetComponent<AudioSource>().volume = 0.169f;
	}
	
}
