/*
 * Each frame eases the local rotation toward rotate1 while the static open flag is true and toward
 * rotate2 otherwise.
 */
using System;
using UnityEngine;

[Serializable]
public class dooropen : MonoBehaviour
{
 [NonSerialized]
 public static  bool open ;


public 	Vector3  rotate1;
public 	Vector3  rotate2;

public virtual void  Start ()
{
rotate1 = new Vector3(360, 270, -180);
rotate2 = new Vector3(270, 90, -360);


}

public virtual void  Update ()
{
// Slerp by deltaTime times a rate covers a share of the remaining angle per frame, so opening
// (rate 4) runs about twice as fast as closing (rate 2).
if(open == true){ transform.localRotation = Quaternion.Slerp(transform.localRotation, Quaternion.Euler(rotate1),Time.deltaTime*4); }else{
transform.localRotation = Quaternion.Slerp(transform.localRotation, Quaternion.Euler(rotate2),Time.deltaTime*2); }


}

}
