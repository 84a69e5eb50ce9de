using UnityEngine;
using System.Collections;

[System.Serializable]
public class CountTime : MonoBehaviour {


	
	
	
	public float native_width = 800;
	public float native_height = 450;
	
	public int lastDay;
	public int today;
	
	public Texture tokenimg;
	
	public float theight = -90;
	public bool givetoken;
	public bool showtoken;
	
	public virtual void Start () {

	// A first install starts with one token.
	if(PlayerPrefs.HasKey("token"))DragGarage.token=PlayerPrefs.GetInt("token");
	else DragGarage.token=1;
	// The day is counted from the start of the calendar, so the same day of a later month is a new
	// day.
	today = (int)(System.DateTime.Now.Date - System.DateTime.MinValue).TotalDays;
	if(PlayerPrefs.HasKey("lastday")) lastDay=PlayerPrefs.GetInt("lastday");
	else lastDay = today - 1;

	// With no saved day, lastDay is yesterday, so the first launch grants a token.
	if (today == lastDay) return ; //yenigun oldugunu kontrol et
	// Offline launches give nothing and leave lastday unchanged, so the token can still be claimed
	// later that day.
	if(Application.internetReachability != NetworkReachability.NotReachable)
	{
		givetoken = true;
		showtoken = true;
		DragGarage.token++;
		PlayerPrefs.SetInt("token",DragGarage.token);
		PlayerPrefs.SetInt("lastday",today); 
		PlayerPrefs.Save();
	}

	}

	public virtual void Update () {


	// Each tap or key press starts a new movet coroutine; several can run together but each only
	// clears the same two flags.
	if (Input.touchCount > 0) if (Input.GetTouch(0).phase == TouchPhase.Began) StartCoroutine(movet());
	if(Input.anyKeyDown) StartCoroutine(movet());

	}



public virtual void OnGUI(){
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;

	GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
	GUI.depth=(-1);

	if(givetoken)
	theight =  Mathf.Lerp (theight , 0, Time.deltaTime ); 
	else
	theight = Mathf.Lerp(theight , -90, Time.deltaTime* 10 );
	if(showtoken)
	GUI.DrawTexture(new Rect(332, theight, 136, 71), tokenimg);
	

}
public virtual IEnumerator movet () {
	givetoken = false;
	yield return new WaitForSeconds(1);
	showtoken = false;

}

}
