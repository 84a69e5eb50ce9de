/*
 * Shows a loading texture after WaitSeconds, a space key press or a new touch, growing it from the
 * screen centre. It loads the next scene by build index once the texture is nearly full size.
 * Update starts LoadingFunct on each frame that loading is set, and each call eases loadingw and
 * loadingh one step toward 945. With internet reachable but ads not initialized or not ready, the
 * load waits five seconds first.
 */
using System.Collections;
using System;
using UnityEngine;
using UnityEngine.Advertisements;

[Serializable]
public class introDrag : MonoBehaviour
{
 public float native_width = 800;
 public float native_height = 450;
 public bool  loading ;
 public float  loadingw ;
 public float  loadingh ;
 public Texture loadingtexture ;
 public string hasteamname ;
 
 public string teamnamelevel ;



public int WaitSeconds ;


public virtual IEnumerator  Start ()
{

	yield return new WaitForSeconds(WaitSeconds);
	loading = true;

}

public virtual void  Update ()
{
	if (Input.GetKeyDown (KeyCode.Space )){ 
		loading = true;
		
	}
	
	
	if (Input.touchCount> 0) {
			if (Input.GetTouch(0).phase == TouchPhase.Began){
			
			 loading = true;
 }
			 
	}
	
	
	if (loading == true){

	StartCoroutine(LoadingFunct()) ;
	}
	

}


public virtual IEnumerator  LoadingFunct ()
{
loadingw = Mathf.Lerp(loadingw, 945, Time.deltaTime);
loadingh = Mathf.Lerp(loadingh, 945, Time.deltaTime);



if(loadingw > 941){
		if(Application.internetReachability != NetworkReachability.NotReachable){
			if(!Advertisement.isInitialized || !Advertisement.IsReady()){
				yield return new WaitForSeconds (5);
				Application.LoadLevel(Application.loadedLevel + 1);
			}else{
				Application.LoadLevel(Application.loadedLevel + 1);
			}
		}else{
			Application.LoadLevel(Application.loadedLevel + 1);
		}
	}
	
}

public virtual void  OnGUI ()
{
 
 // Scale to fit screen
  float  rx= Screen.width / native_width;
  float  ry= Screen.height / native_height;
  // GUI coordinates stay in an 800 by 450 space that the matrix scales to the screen, for example
  // x by 2.4 on a 1920 wide screen.
  GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity,  new Vector3 (rx, ry, 1.0f ));
  
   if (loading == true){
        // Centres the rectangle on the point 400, 225 of that space.
        GUI.DrawTexture(new Rect((native_width/2)-(loadingw/2), (native_height/2)-(loadingh/2), loadingw, loadingh), loadingtexture ); 
} 
  
  }
}
