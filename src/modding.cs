/*
 * A click clears bikeselect.custombikecolor and makes moding1 the SmoothLookAt.target.
 */
using System;
using UnityEngine;

[Serializable]
public class modding : MonoBehaviour
{

public Camera camera1;
public Transform moding1;

public virtual void  OnMouseDown ()
{
bikeselect.custombikecolor =false;
SmoothLookAt.target = moding1;

}
}
