/*
 * Shows two caution sprites one after another, then loads the next scene unless the static error
 * flag is set. In that case it draws an error image with two buttons instead. Start is a timed
 * script: the first caution runs for 9 s, the second for 5 s, and all fade out for 3 s, so the
 * scene changes at about 17 s. Update fades each sprite's alpha toward the target that Start's
 * flags select. OnGUI scales an 800x450 layout to the screen.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Cautions : MonoBehaviour {

	
	public float native_width = 800;
	public float native_height = 450;
	
	public SpriteRenderer caution1;
	public SpriteRenderer caution2;
	public bool firstcaution;
	public float opacity1;
	public float opacity2;
	public bool end;
	public GUISkin UISKIN;
	public static bool error;
	public bool errormessege;
	public Texture errorimage;
	
	public static bool skip;
	
	public virtual void Awake () {
	QualitySettings.SetQualityLevel(2, true);
	// In Unity, -1 is the never-sleep setting, so the screen stays on during the cautions.
	Screen.sleepTimeout=(-1);
}

	public virtual IEnumerator Start () {
	firstcaution = true;
	caution1.color = new Color32(255, 255, 255, 0);
	caution2.color = new Color32(255, 255, 255, 0);
	yield return new WaitForSeconds (9);
	firstcaution = false;
	yield return new WaitForSeconds (5);
	end = true;
	yield return new WaitForSeconds (3);
	if (error==false) Application.LoadLevel (Application.loadedLevel + 1);
	else errormessege = true;

}

public virtual void Update () {
	if (skip)
	{
	if (Input.GetKeyDown (KeyCode.Space)) Application.LoadLevel (Application.loadedLevel + 1);
	if (Input.touchCount > 0)
            if (Input.GetTouch(0).phase == TouchPhase.Began) Application.LoadLevel (Application.loadedLevel + 1);
        
	}
	if(end)
	{
		// Lerp with t = deltaTime*2 closes a share of the remaining gap each frame: at 60 fps t is
		// about 0.033, so fading in from 0 reaches about 8.5 after one frame.
		opacity1 = Mathf.Lerp (opacity1, 0, Time.deltaTime * 2 );
		opacity2 = Mathf.Lerp (opacity2, 0, Time.deltaTime * 2 );
	}
	else if(firstcaution)
	{
	opacity1 = Mathf.Lerp (opacity1, 255, Time.deltaTime * 2 );
	opacity2 = Mathf.Lerp (opacity2, 0, Time.deltaTime * 2 );
	}
	else
	{
	opacity2 = Mathf.Lerp (opacity2, 255, Time.deltaTime * 2 );
	opacity1 = Mathf.Lerp (opacity1, 0, Time.deltaTime * 2 );
	}
	// Mathf.Lerp clamps t to 0..1, so the opacities stay within 0..255 and the byte cast only
	// drops the fraction.
	caution1.color = new Color32(255, 255, 255, (byte)opacity1);
	caution2.color = new Color32(255, 255, 255, (byte)opacity2);
}
public virtual void OnGUI(){
		GUI.skin = UISKIN;
		// Screen.width is an int divided by a float, so the result is a fractional scale; a
		// 1600x900 screen gives rx = ry = 2.
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;

	GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
	if (errormessege)
	{
	GUI.DrawTexture(new Rect(0, 0, 800, 450), errorimage);
	if (GUI.Button(new Rect(52, 323, 274, 101), "continue")) Application.LoadLevel (Application.loadedLevel + 1);
	if (GUI.Button(new Rect(474, 323, 274, 101), "troubleshoot")) Application.LoadLevel ("downloadobb");
	}
}



}
