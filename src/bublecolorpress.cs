/*
 * Clicking an object named c1 to c6 stores the matching number 1 to 6 in BikeStore.bikecolorint
 * and clears BikeStore.colorbublebig.
 */
using System;
using UnityEngine;

[Serializable]
public class bublecolorpress : MonoBehaviour
{

public virtual void  Start ()
{

}

public virtual void  Update ()
{


}

public virtual void  OnMouseDown ()
{
	if(gameObject.name == "c1"){ BikeStore.bikecolorint = 1;}
	if(gameObject.name == "c2"){ BikeStore.bikecolorint = 2;}
	if(gameObject.name == "c3"){ BikeStore.bikecolorint = 3;}
	if(gameObject.name == "c4"){ BikeStore.bikecolorint = 4;}
	if(gameObject.name == "c5"){ BikeStore.bikecolorint = 5;}
	if(gameObject.name == "c6"){ BikeStore.bikecolorint = 6;}
	
	// This runs on every click, even when the name matches none of the six.
	BikeStore.colorbublebig = false;
		
	
}
}
