/*
 * Shows a full-screen sequence of loading textures, picked by mode from translation, then loads
 * the scene at the static loadinglevel. Driving.practice is checked before Driving.copmode, so
 * practice wins when both are set; otherwise the e textures are used. OnGUI draws loadingt each
 * frame, so the coroutine only swaps which texture is current.
 */
using System.Collections;
using System;
using UnityEngine;

[Serializable]
public class loading : MonoBehaviour
{
 public float native_width = 800;
 public float native_height = 450;
 public Texture loadingt;
 public Texture loadingtexture1p;
 public Texture loadingtexture2p;
 public Texture loadingtexture3p;
 
 public Texture loadingtexture1c;
 public Texture loadingtexture2c;
 
 public Texture loadingtexture1e;
 public Texture loadingtexture2e;
 
 public Texture loadingtexture1b;
 public Texture loadingtexture2b;
 
 [NonSerialized]
 public static int loadinglevel;

public virtual void  Start ()
{



	loadingtexture1p=translation.loading_p1; 
	loadingtexture2p=translation.loading_p2; 
	loadingtexture3p=translation.loading_p3; 
	
	loadingtexture1c=translation.loading_cop1;
	loadingtexture2c=translation.loading_cop1; 

	loadingtexture1e=translation.loading_e1;
	loadingtexture2e=translation.loading_e2;
}

public virtual void  Update ()
{

// Starts a new loadinggame coroutine every frame; each runs its own waits and ends with the same
// LoadLevel.
StartCoroutine(loadinggame());

}

 public virtual IEnumerator loadinggame ()
{
 
 if(Driving.practice == true){
loadingt = loadingtexture1p;
// Practice shows three textures over 4 seconds before loading; the other two modes show two
// textures over 5 seconds.
yield return new WaitForSeconds (2);
loadingt = loadingtexture2p;
yield return new WaitForSeconds (2);
loadingt = loadingtexture3p;
}
else if(Driving.copmode == true){

loadingt = loadingtexture1c;
yield return new WaitForSeconds (2);
loadingt = loadingtexture2c;
yield return new WaitForSeconds (3);

}else{

loadingt = loadingtexture1e;
yield return new WaitForSeconds (2);
loadingt = loadingtexture2e;
yield return new WaitForSeconds (3);
}


Application.LoadLevel(loadinglevel);

}


public virtual void  OnGUI ()
{

 

 // Scale to fit screen
  float rx = Screen.width / native_width;
  float  ry= Screen.height / native_height;
   
   
  GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity,  new Vector3 (rx, ry, 1.0f ));
         // Drawn at 800 by 450 in the scaled GUI space, so StretchToFill covers the whole screen
         // at any size, with alpha blending on.
         GUI.DrawTexture(new Rect(0,0,800,450), loadingt , ScaleMode.StretchToFill, true,0.0f);
  
}


}
