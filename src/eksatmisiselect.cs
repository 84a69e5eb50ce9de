/*
 * A click plays audioscrew through the AudioSource on cam and, for objects named eksatmisi,
 * eksatmisi1, eksatmisi2 or eksatmisi3, stores 0 to 3 in bikeselect.eksatmisi.
 */
using System;
using UnityEngine;

[Serializable]
public class eksatmisiselect : MonoBehaviour
{
public 	AudioClip  audioscrew;

public GameObject cam;

public virtual void  Start ()
{


}

public virtual void  Update ()
{



}


public virtual void  OnMouseDown ()
{
cam.audio.PlayOneShot(audioscrew);


if(gameObject.name == "eksatmisi"){ bikeselect.eksatmisi=0; }
if(gameObject.name == "eksatmisi1"){ bikeselect.eksatmisi=1; }
if(gameObject.name == "eksatmisi2"){ bikeselect.eksatmisi=2; }
if(gameObject.name == "eksatmisi3"){ bikeselect.eksatmisi=3; }

}
}
