/*
 * Plays one of eight clips picked by DragGarage.exhustint on start and after each click, eases the
 * object along its local z axis toward 0, and turns two wheel transforms by the distance moved
 * each frame. A click only sets the static playexhust flag. The next Update sees the flag and
 * calls playexhustfunct, which clears it, so one click plays one clip. Start sets dooropen.open,
 * and Update clears it while local z is 3 or more.
 */
using System;
using UnityEngine;

[Serializable]
public class bikespawn : MonoBehaviour
{
 [NonSerialized]
 public static  bool playexhust ;

public 	int  exhustint ;
public 	AudioClip  exhust1aud ;
public 	AudioClip  exhust2aud ;
public 	AudioClip  exhust3aud ;
public 	AudioClip  exhust4aud ;
public 	AudioClip  exhust5aud ;
public 	AudioClip  exhust6aud ;
public 	AudioClip  exhust7aud ;
public 	AudioClip  exhust8aud ;

public float posz;

public Transform[] wheels; 
public Vector3 lastPosition;
public float speed; 

public virtual void  Start ()
{

exhustint = DragGarage.exhustint;

// Values outside 0 to 7 match no branch and play nothing.
if(exhustint == 0 ){ audio.PlayOneShot(exhust1aud); }
if(exhustint == 1 ){ audio.PlayOneShot(exhust2aud); }
if(exhustint == 2 ){ audio.PlayOneShot(exhust3aud); }
if(exhustint == 3 ){ audio.PlayOneShot(exhust4aud); }
if(exhustint == 4 ){ audio.PlayOneShot(exhust5aud); }
if(exhustint == 5 ){ audio.PlayOneShot(exhust6aud); }
if(exhustint == 6 ){ audio.PlayOneShot(exhust7aud); }
if(exhustint == 7 ){ audio.PlayOneShot(exhust8aud); }
dooropen.open=true;

lastPosition = transform.position;
 posz = 20.16638f;
}

public virtual void  Update ()
{

if(playexhust == true){ playexhustfunct(); }

// Lerp by deltaTime moves posz a share of the way to 0 each frame, so it slows as it nears 0: at
// 60 fps, 20.16638 becomes about 19.83 after one frame.
posz = Mathf.Lerp(posz,0,Time.deltaTime);


transform.localPosition = new Vector3(0,0,posz);

  


if(transform.localPosition.z >= 3){
dooropen.open=false;
 }


if(DragGarage.photoshootenabled == false){
// The distance moved since the last frame, so the wheels slow down with the bike.
speed = (transform.position - lastPosition).magnitude;
			// wheels must hold at least two entries.
			wheels[0].Rotate(Vector3.left * speed);
			wheels[1].Rotate(Vector3.left * speed);
lastPosition = transform.position;
}
}


public virtual void  FixedUpdate ()
{
 
}


public virtual void  playexhustfunct ()
{
exhustint = DragGarage.exhustint;
	   // Stop runs before PlayOneShot so the new clip does not layer over one still playing.
	   audio.Stop ();
	
if(exhustint == 0 ){ audio.PlayOneShot(exhust1aud); }
if(exhustint == 1 ){ audio.PlayOneShot(exhust2aud); }
if(exhustint == 2 ){ audio.PlayOneShot(exhust3aud); }
if(exhustint == 3 ){ audio.PlayOneShot(exhust4aud); }
if(exhustint == 4 ){ audio.PlayOneShot(exhust5aud); }
if(exhustint == 5 ){ audio.PlayOneShot(exhust6aud); }
if(exhustint == 6 ){ audio.PlayOneShot(exhust7aud); }
if(exhustint == 7 ){ audio.PlayOneShot(exhust8aud); }
	 playexhust = false;


}


public virtual void  OnMouseDown ()
{
 playexhust =true;
}
}
