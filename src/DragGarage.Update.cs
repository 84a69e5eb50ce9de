/*
 * Runs the garage scene's per-frame logic: key toggles, a free camera that eases toward key-set
 * targets, day or night lighting from the clock, a money counter, touch scrolling and the width of
 * the active scroll menu. Update reads input and shared fields, then calls the other helpers in
 * order, so every one of them runs once per frame. Flags such as loading, deload, countsecs and
 * movec carry state across frames.
 */
using System;
using UnityEngine;


public partial class DragGarage  : MonoBehaviour{

public virtual void checkcolortype()
{
// Maps the material's exact shininess value to colortype (0.01 gives 1, 0.001 gives 3, 1 gives 2).
// Any other value leaves colortype unchanged.
if(bikecolormain.GetFloat("_Shininess") == 0.01f)colortype = 1;
else if(bikecolormain.GetFloat("_Shininess") == 0.001f)colortype = 3;
else if(bikecolormain.GetFloat("_Shininess") == 1)colortype = 2;
// A specular colour of exactly (50,50,50) gives colorptype 1. Any other colour gives 2.
if(bikecolormain.GetColor("_SpecColor") == new Color32(50,50,50,255))colorptype = 1;
else
colorptype = 2;
}
public virtual void debugshortcut ()
{
	// F10 flips the screenshot flag once per press.
	if(Input.GetKeyDown (KeyCode.F10))
	{
		if(screenshot == false) screenshot = true;
		else screenshot = false;
	}
}


public virtual void Update () {
if(loweffects == true)
{
loweffectobj.SetActive(true);
higheffecobj.SetActive(false);
}

else
{loweffectobj.SetActive(true);
higheffecobj.SetActive(true);

}
	// Once coffee reaches exactly 6, the turbo flag on Rideing is set. This block never clears it.
	if(coffee == 6) Rideing.turbocheat = true;
if(Input.GetKeyDown (KeyCode.F9))
{
if(freecam == true)
freecam = false;
else
freecam = true;
}

if(freecam == true)
{

// Pressing a key sets a target 50 units away on one axis. Releasing it resets the target to the
// current position, so the camera stops where it is. The right arrow lowers x and the left arrow
// raises it.
if(Input.GetKeyDown (KeyCode.Keypad0))
{
newposz = transform.position.z-50;
movec= true;
}

if(Input.GetKeyDown (KeyCode.KeypadPeriod))
{
newposz = transform.position.z+50;
movec= true;
}





if(Input.GetKeyUp (KeyCode.KeypadPeriod))
{
newposz = transform.position.z;
movec= true;
}

if(Input.GetKeyUp (KeyCode.Keypad0))
{
newposz = transform.position.z;
movec= true;
}





if(Input.GetKeyDown ("up"))
{
newposy = transform.position.y+50;
movec = true;
}

// Releasing up or down does not set movec. This only matters before any press has set it, because
// movec is never cleared.
if(Input.GetKeyUp ("up"))
{
newposy = transform.position.y;
}







if(Input.GetKeyDown ("down"))
{
newposy = transform.position.y-50;
movec = true;
}

if(Input.GetKeyUp ("down"))
{
newposy = transform.position.y;
}



if(Input.GetKeyDown ("right"))
{
newposx = transform.position.x-50;
movec= true;
}

if(Input.GetKeyUp ("right"))
{
newposx = transform.position.x;
}

if(Input.GetKeyDown ("left"))
{
newposx = transform.position.x+50;
movec= true;
}

if(Input.GetKeyUp ("left"))
{
newposx = transform.position.x;
}

if(movec == true)
{

Vector3 pos = transform.position;
pos.x = Mathf.Lerp(transform.position.x,newposx,Time.deltaTime*movecspeed);
transform.position = pos;
Vector3 pos1 = transform.position;
pos1.y = Mathf.Lerp(transform.position.y,newposy,Time.deltaTime*movecspeed);
transform.position = pos1;
Vector3 pos2 = transform.position;
pos2.z = Mathf.Lerp(transform.position.z,newposz,Time.deltaTime*movecspeed);
transform.position = pos2;
}




		// Look-at toggling and aiming happen only while freecam is on. If the target is missing,
		// the error is swallowed and the camera keeps its rotation.
		if (Input.GetKeyUp ("l"))
		{
			if(lookatC == true)
			lookatC = false;
			else
			lookatC = true;
		
		}
	
	if(lookatC == true)
		{
			try
{
	transform.LookAt(lookattarger.transform);
	}catch(Exception){}
		}
	
		}


if(Input.GetKeyDown ("m") && Input.GetKeyDown ("o"))
money +=1000;



if(Input.GetKeyDown ("b"))
{
AmbientObscurance.intensity = 0;
SunShafts.sunShaftIntensity = 0;

}

// Hours 17 to 5 count as night, so the else branch leaves only hours 6 to 16 as day. For example,
// 17:00 is night and 12:00 is day.
if(System.DateTime.Now.Hour >= 17 || System.DateTime.Now.Hour <= 5)
{
day = false;
}
else if(System.DateTime.Now.Hour <= 18 && System.DateTime.Now.Hour >= 4)
{
day = true;
}
// Photoshoot mode always uses the day skybox with the photoshoot ambient colour, whatever the
// hour.
if(photoshootenabled == false)
{
if(day == true)
{
RenderSettings.skybox = daysky;
RenderSettings.ambientLight = daycol;
nightlight.SetActive(false);
}
else
{
nightlight.SetActive(true);
RenderSettings.skybox = nightsky;
RenderSettings.ambientLight = nightcol;
}
}
else
{
RenderSettings.skybox = daysky;
RenderSettings.ambientLight = photocol;
nightlight.SetActive(false);
}

if(countsecs == true) sec += Time.deltaTime;

musicplayer.audiovolumesongs = musicplayervolume;
musicplayer.racevolume = ingamemusicvolume;
// The object's name serves as a one-shot flag. Renaming it back to "Reward" stops the save and
// bike refresh from repeating on later frames.
if(Reward.name == "Reward_True")
{
usedlevel = 0;
Debug.Log("Reward usedlevel");
SaveGameSettings();
bikechanges();
Reward.name = "Reward";
}
		date = System.DateTime.Now.ToString();
		// If all five slots hold -1, the selected slot falls back to 1.
		if(bikeslot1biketype == -1 && bikeslot2biketype == -1 && bikeslot3biketype == -1 && bikeslot4biketype == -1 && bikeslot5biketype== -1 )
		bikeslot = 1;
		
		
// Stepping by one before the lerp keeps the counter moving near the target. For example, at 998
// against 1000 the lerp alone gives 998.08, which truncates back to 998.
if(money_s >= money){
if(money_s <= money){}
else
money_s --;
}
else
money_s ++;

money_s = (int)Mathf.Lerp(money_s,money,Time.deltaTime*2);


if(touchscreen == true)
{
// Reading touch 0 throws when there is no touch. The catch then keeps the previous inx.
try{	inx = Input.GetTouch(0).deltaPosition.x;
	}catch( Exception ){}

	touchtx = Mathf.Lerp(touchtx,inx,Time.deltaTime);

	try{
	Vector2 touchinput = Input.GetTouch(0).deltaPosition;
// The drag delta is divided by the screen size and scaled to the native resolution, so a swipe
// moves the scroll the same amount on any screen.
touchinput.x = touchinput.x / Screen.width;
touchinput.y = touchinput.y / Screen.height;
touchinput.x = touchinput.x * native_width;
touchinput.y = touchinput.y * native_height;
	if (Input.touchCount > 0)
	{
if (Input.GetTouch(0).phase == TouchPhase.Moved)
 				{
 				 		countsecs = true;
 				 		
 				 		// Scrolling starts only after the drag has lasted longer than scrolldelay
 				 		// seconds. Ending the touch resets the timer and the touchingscroll flag.
 				 		if(sec <= scrolldelay)
 				 		{
 				 		
 				 		}
 				 		else
 				 		{
 				 		touchingscroll = true;
	scrollPosition = new Vector2(scrollPosition.x -touchinput.x*Screen.width/1000 * sensitivityscroll,scrollPosition.y+touchinput.y*Screen.height/500 * sensitivityscroll);
	}
 				}
 				
 		if(Input.GetTouch(0).phase == TouchPhase.Ended)
 				{
countsecs = false;
sec = 0;
touchingscroll = false;
}
 
}
	}catch (Exception){}
}

AudioListener.volume = AudioSimplyVol/10;
if (dophotoshootload == true)
{
StartCoroutine(photoshootloadfunct());
}
// Loading takes priority: it clears deload before running, so at most one of the two functions
// runs per frame.
if(loading == true){deload = false;
LoadingFunct();}
if(deload == true){loading = false;
DeLoad();}

	checkcolortype();
	debugshortcut();
	RotateCamera();
	if(scrollmenu == 13)changedepth();
	suspensionmoveanim();
	// The menu-1 width depends on stickermode. Menu numbers not listed keep the previous
	// maxscrollwidth.
	if(scrollmenu == 1)
	if(stickermode == true)
	maxscrollwidth = 1800;
	else
	maxscrollwidth = 1680;
	if(scrollmenu == 2)maxscrollwidth = 600;
	if(scrollmenu == 3)maxscrollwidth = 720;
	if(scrollmenu == 4)maxscrollwidth = 720;
	if(scrollmenu == 5)maxscrollwidth = 1080;
	if(scrollmenu == 6)maxscrollwidth = 1080;
	if(scrollmenu ==7)maxscrollwidth = 600;
	if(scrollmenu == 8)maxscrollwidth = 840;
	if(scrollmenu == 9)maxscrollwidth = 2040;
	if(scrollmenu == 10)maxscrollwidth = 1200;
	if(scrollmenu == 11)maxscrollwidth = 600;
	
	if(scrollmenu == 12)maxscrollwidth = 480;
	if(scrollmenu == 13)maxscrollwidth = 2880;
	if(scrollmenu == 14)maxscrollwidth = 600;
	if(scrollmenu == 15)maxscrollwidth = 600;
	if(scrollmenu == 61) maxscrollwidth = 1320;
 
 // Picks one of four exhaust menu sets from the bike type. Other values, such as -1, keep the
 // current set.
 if(biketype == 1 || biketype == 0){
scrollmenuexhust1 = scrollmenuexhust1type1;
scrollmenuexhust2 = scrollmenuexhust2type1;
scrollmenuexhust3 = scrollmenuexhust3type1;
scrollmenuexhust4 = scrollmenuexhust4type1;
scrollmenuexhust5 = scrollmenuexhust5type1;
scrollmenuexhust6 = scrollmenuexhust6type1;
scrollmenuexhust7 = scrollmenuexhust7type1;
scrollmenuexhust8 = scrollmenuexhust8type1;
}
if(biketype == 2 || biketype == 4){
scrollmenuexhust1 = scrollmenuexhust1type2;
scrollmenuexhust2 = scrollmenuexhust2type2;
scrollmenuexhust3 = scrollmenuexhust3type2;
scrollmenuexhust4 = scrollmenuexhust4type2;
scrollmenuexhust5 = scrollmenuexhust5type2;
scrollmenuexhust6 = scrollmenuexhust6type2;
scrollmenuexhust7 = scrollmenuexhust7type2;
scrollmenuexhust8 = scrollmenuexhust8type2;
}
if(biketype == 3){
scrollmenuexhust1 = scrollmenuexhust1type3;
scrollmenuexhust2 = scrollmenuexhust2type3;
scrollmenuexhust3 = scrollmenuexhust3type3;
scrollmenuexhust4 = scrollmenuexhust4type3;
scrollmenuexhust5 = scrollmenuexhust5type3;
scrollmenuexhust6 = scrollmenuexhust6type3;
scrollmenuexhust7 = scrollmenuexhust7type3;
scrollmenuexhust8 = scrollmenuexhust8type3;
}
if(biketype == 5){
scrollmenuexhust1 = scrollmenuexhust1type4;
scrollmenuexhust2 = scrollmenuexhust2type4;
scrollmenuexhust3 = scrollmenuexhust3type4;
scrollmenuexhust4 = scrollmenuexhust4type4;
scrollmenuexhust5 = scrollmenuexhust5type4;
scrollmenuexhust6 = scrollmenuexhust6type4;
scrollmenuexhust7 = scrollmenuexhust7type4;
scrollmenuexhust8 = scrollmenuexhust8type4;
}


// A biketype of -1 locks the scroll menu.
if(biketype == -1)scrollmenulocked = true;
else
scrollmenulocked = false;

if(GRAPHIC_INTERFACE == true)changephotoshoot();
	DepthOfField34.focalsizechange = Mathf.Lerp(DepthOfField34.focalsizechange,focuschange,Time.deltaTime*2);

// Bike type 5 turns on norace, and norace drives the message object.
if(biketype == 5)norace = true;
else
norace = false;

if(norace == true)noracemessenge.SetActive(true);
else
noracemessenge.SetActive(false);
		}




//////////////
//////Photoshoot Function
////////////////
public virtual void changephotoshoot()
{
// Every array is indexed by photoshootplaceint, so that index must be valid for all five arrays.
// In free camera mode, the camera sits at the chosen place plus the walking offsets with a fixed
// yaw. Otherwise the photoshootplace transform moves to that place instead.
if(freecam == true)
{
photocol = photoscene[photoshootplaceint];
lightsun.transform.rotation = Quaternion.Euler(photoscenerot[photoshootplaceint]);
photoshootplacespriteRenderer.sprite = photoshootplacebg[photoshootplaceint];
transform.position = new Vector3(photoshootplaces[photoshootplaceint].x+walkingx,photoshootplaces[photoshootplaceint].y+walkingy,photoshootplaces[photoshootplaceint].z+walkingz);
transform.rotation = Quaternion.Euler(0,111.7600f,0);
}
else
{
photocol = photoscene[photoshootplaceint];
photoshootplace.position = photoshootplaces[photoshootplaceint];
}
}
}
