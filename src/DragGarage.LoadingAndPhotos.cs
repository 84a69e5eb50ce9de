/*
 * Handles the garage's scene transitions and media. It eases the bike body toward a suspension
 * height and fades a loading overlay and audio out before a level load, then back in afterwards.
 * It also saves screenshots as JPG files and applies skin textures fetched from a URL or a stored
 * file path. The per-frame methods move values with Lerp and Time.deltaTime, so they converge only
 * when called on every frame. LoadWWW in download mode writes the skin as a PNG and stores its
 * file URL in PlayerPrefs, and LoadCustomSkinPath reads that URL back to reapply the skin.
 */
using UnityEngine;

using System.Collections;
using System.IO;


public partial class DragGarage : MonoBehaviour
{
	//bike suspension
	public virtual void suspensionmoveanim ()
	{
		// A biketype of -1 leaves the body where it is.
		if (biketype == - 1) {
						return;
				}
		Vector3 pos = bikebody.transform.localPosition;
		// Each call closes a deltaTime share of the gap; at 60 fps that is about 1.7% of the
		// remaining distance per frame.
		pos.y = Mathf.Lerp(bikebody.transform.localPosition.y, bsuspension, Time.deltaTime);
		bikebody.transform.localPosition = pos;
	}

	public virtual void changedepth ()
	{
		if (changedepthbool)
						focuschange = -50;
		else
			focuschange = 0;
	}

	public virtual void LoadingFunct ()
	{
		AudioSimplyVol = Mathf.Lerp(AudioSimplyVol, 0, Time.deltaTime );
		loadingw = Mathf.Lerp(loadingw, 945, Time.deltaTime );
		loadingh = Mathf.Lerp(loadingh, 945, Time.deltaTime );
		// Lerp toward 945 only approaches it, so the test uses 941, which is reached once the
		// overlay is within 4 units of the target.
		if (loadingw > 941) {	
			//save the last slot for agile backing
			lastslot = bikeslot;
			// The slot is saved before LoadLevel so that the next scene can read it from
			// PlayerPrefs.
			PlayerPrefs.SetInt("lastslot", lastslot);
			PlayerPrefs.Save();
			Application.LoadLevel(loadlevel);
						}
	}

	public virtual void DeLoad ()
	{
		AudioSimplyVol = Mathf.Lerp(AudioSimplyVol, 10, Time.deltaTime * 1);
		loadingw = Mathf.Lerp(loadingw, 0, Time.deltaTime * 5);
		loadingh = Mathf.Lerp(loadingh, 0, Time.deltaTime  * 5);
		// Both the overlay and the volume must be nearly settled, at width under 40 and volume
		// above 9.9 of 10, before deload is cleared.
		if (loadingw < 40 && AudioSimplyVol > 9.9f)
						deload = false;
	}

	public virtual void LateUpdate ()
	{
		// The request is taken at once, so one request saves one picture.
		if (screenshot) {
				screenshot = false;
				StartCoroutine_Auto( doscreenshot () );
		}
	}
	//simple readable screenshot
	public virtual IEnumerator doscreenshot()
	{
						datestr = date;
						// Slashes would act as path separators inside the file name, so they
						// become dashes, and colons are dropped.
						var datefixed = datestr.Replace("/", "-");
						datefixed = datefixed.Replace(":", string.Empty);
						// ReadPixels needs the finished frame, so capture waits until rendering
						// ends.
						yield  return  new WaitForEndOfFrame();
						
						var width = Screen.width;
						var height = Screen.height;
						Texture2D tex = new Texture2D(width, height, TextureFormat.RGB24, false);
						tex.ReadPixels(new Rect(0, 0, width, height), 0, 0);
						tex.Apply();
						byte[] bytes = tex.EncodeToJPG (100);
						Destroy (tex);
						if (touchscreen) {
								// On touch devices the picture is written under persistentDataPath
								// and then moved into the shared pictures folder; any failure only
								// sets DebugString.
								if (Directory.Exists ("/sdcard/Pictures/RalveliaSim/")) {
						
								} else {
										try {
												Directory.CreateDirectory("/sdcard/Pictures/RalveliaSim/");
										} catch (System.Exception){
												DebugString = "Cannot create a folder direction." ;
										}
								}				
								try {			
										File.WriteAllBytes (Application.persistentDataPath + "/RalveliaSim" + datefixed + ".jpg", bytes);
										File.Move (Application.persistentDataPath + "/RalveliaSim" + datefixed + ".jpg", "/sdcard/Pictures/RalveliaSim" + "/RalveliaSim" + datefixed + ".jpg");
										DebugString = "Saved. " + "/sdcard/Pictures/RalveliaSim" + "/RalveliaSim" + datefixed + ".jpg" ;
								} catch (System.Exception){
										DebugString = "Cannot save a picture." ;
								}
						} else {
								try {
										// Other platforms write the picture next to
										// Application.dataPath.
										File.WriteAllBytes (Application.dataPath + "/RalveliaSim" + datefixed + ".jpg", bytes);
										DebugString = "Saved. " +  Application.dataPath + "/RalveliaSim" + datefixed + ".jpg";
								} catch (System.Exception){
										DebugString = "Cannot save a picture." ;
								}
						}
						GetComponent<AudioSource>().PlayOneShot(photoaud);
						yield  return  new WaitForSeconds(0.1f);
						screenshot = false;
		
	}
	
		public virtual IEnumerator photoshootloadfunct ()
	{
				// While photo mode is on, movement speeds are raised; after two seconds one Lerp
				// step shrinks the load size, and below 4 the flag clears and the speeds reset.
				if (photoshootenabled) {
						walkingspeed = 1000;
						rotatespeed = 100;
				} else {
						rotatespeed = 0.8f; 
						walkingspeed = 7; 
				}
				yield  return  new WaitForSeconds(2);
				photoshootloadsize = Mathf.Lerp(photoshootloadsize, 0, Time.deltaTime * 4 );
				if (photoshootloadsize < 4) {
						dophotoshootload = false;
						rotatespeed = 0.8f; 
						walkingspeed = 7; 
				}
	}
	
	public virtual IEnumerator showphotoshootbuttons ()
	{
				yield  return  new WaitForSeconds(4); 
				// The factor Time.time/200 grows with play time: at 100 seconds it is 0.5, and
				// from 200 seconds on the slider jumps straight to its target.
				photoshoothsliderpos = Mathf.Lerp(photoshoothsliderpos, 410, Time.time / 200);
				photoshootvsliderpos =  Mathf.Lerp(photoshootvsliderpos, 700, Time.time / 200) ;
	
	}
	
	public virtual IEnumerator LoadWWW (

		bool download
	) {
		// The 4x4 size is only a start, because LoadImageIntoTexture resizes the texture to fit
		// the image.
		Texture2D tex = new Texture2D(4, 4, TextureFormat.RGB24, false);
				WWW www =  new WWW(skinUrl);
				skinloading =  true;
				yield  return www;
				if (www != null)
						 skinloading = false;
				
				// A failed fetch leaves no image to keep or show.
				if (www.error != null)
						DebugString = "Wrong URL." ;
				else if (download) {
						try {
								www.LoadImageIntoTexture (tex);
								byte[] bytes = tex.EncodeToPNG ();
								Destroy (tex);
								if (Directory.Exists (Application.persistentDataPath + "/Skins/")) {
						
								} else {
										try {
												Directory.CreateDirectory(Application.persistentDataPath + "/Skins/");
										} catch (System.Exception){
												DebugString = "Cannot create a folder direction.";
										}
								}
								// The fixed file name means each download overwrites the previous
								// skin.
								File.WriteAllBytes (Application.persistentDataPath + "/Skins/" + "Downloaded_Skin" + ".png", bytes);
								DebugString = "Saved at. " + Application.persistentDataPath + "/Skins/" + "Downloaded_Skin" + ".png" ;
								skinUrl = Application.persistentDataPath + "/Skins/" + "Downloaded_Skin" + ".png" ;
								skincustom = tex;
								skinUrl = "file:///" + Application.persistentDataPath + "/Skins/" + "Downloaded_Skin" + ".png";
								skinUrl.Replace("/", @"\");
								PlayerPrefs.SetString("skinUrl",skinUrl);
								PlayerPrefs.Save();
								skinint = 13;
								StartCoroutine_Auto ( LoadCustomSkinPath() );
								bikechanges();
								SaveGameSettings ();
						} catch (System.Exception){
								DebugString = "Wrong URL." ;
						}		
				} else {
						try {
								www.LoadImageIntoTexture (tex);
				 				skincustom = tex;
				 				bikecolormain.color = Color.white;
				 				bikecolormain.mainTexture = skincustom;
						} catch (System.Exception) {
				 				DebugString = "Wrong URL." ;
						}
					}
				www.Dispose ();
	}
		//survives from game to game
	public virtual IEnumerator LoadCustomSkinPath ()
	{
				skinUrl = PlayerPrefs.GetString("skinUrl");
				Texture2D tex = new Texture2D(4, 4, TextureFormat.RGB24, false);
				WWW www =  new WWW(skinUrl);
				yield  return www;
				try {
						// The scheme prefix is removed so that File.Exists can check the plain
						// disk path.
						string path = skinUrl.Replace("file:///", string.Empty);
						if (File.Exists (path)) {
								 www.LoadImageIntoTexture (tex);
								 skincustom = tex;
								 bikecolormain.color = Color.white;
								 bikecolormain.mainTexture = skincustom;
						}else
				 			DebugString = "Skin path don't exists";
				} catch (System.Exception){
						
				 			DebugString = "Skin path don't exists";
				}
	}
	
	public virtual void debuger (string log)
	{
		// The log argument is ignored, and the call only clears the shown message.
		DebugString = null;
	}
}
