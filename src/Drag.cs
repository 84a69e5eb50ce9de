/*
 * While ei is set, this counts the static DragTimer down and holds Rideing.netrual; when the
 * rounded timer reaches 0 it sets Go and sounds the horn once.
 */
using UnityEngine;

[System.Serializable]
public class Drag : MonoBehaviour {
	public static bool ei;
	public float timer1;
	public static bool Go;
	public static float DragTimer = 10;
	

	public AudioClip horn;
	public bool playhorn;
	public AudioClip hornstep;
	public virtual void Start () {
	

	}
	
	public virtual void Update () {
		
		// The timer counts as 0 once DragTimer is at most 0.5.
		timer1=Mathf.Round(DragTimer);
		if(ei)
		{
			Rideing.netrual = true;
		dragtimer();
		if( timer1==0)
		{
			playhorn = true;
			Go=true;
			ei=false;
			Rideing.netrual = false;
		}
		}	
		if(playhorn)
		{
			audio.PlayOneShot(horn);
			playhorn = false;
		}
	}

public virtual void dragtimer() {
	DragTimer -=Time.deltaTime;
}
}
