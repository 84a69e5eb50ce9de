/*
 * On Awake, instantiates one of bike1 to bike4, chosen by the static bikeint, at a fixed spawn
 * point. It also hands this transform, riderlook and maincamera to Driving's static fields.
 * Anything that enters this trigger is destroyed.
 */
using System;
using UnityEngine;

[Serializable]
public class killer : MonoBehaviour
{
	public Transform  bike1;
	public Transform  bike2;
	public Transform  bike3;
	public Transform  bike4;
	
	public Transform riderlook;
	
	public Camera maincamera;
	
	 [NonSerialized]
	 public static  int bikeint;
 

public virtual void  Awake ()
{


if(bikeint == 0){
// bike1 alone uses a different height and a 270 degree x rotation; the other three share one pose.
Vector3 spawnpos = new Vector3(1038.641f, 0.4847132f, 957.6158f);
Quaternion spawnrot = Quaternion.Euler (270, 180, 0);

// These are set before Instantiate, which runs Awake on the new object's scripts, so those scripts
// already see the values.
Driving.killerobj = this.transform;
Driving.riderlook = riderlook;
Driving.maincamera = maincamera;

Instantiate (bike1, spawnpos, spawnrot);
}

if(bikeint == 1){
Vector3 spawnpos = new Vector3(1038.641f, -0.9243259f, 957.6158f);
Quaternion spawnrot = Quaternion.Euler (0, 180, 0);

Driving.killerobj = this.transform;
Driving.riderlook = riderlook;
Driving.maincamera = maincamera;

Instantiate (bike2, spawnpos, spawnrot);
}

if(bikeint == 2){
Vector3 spawnpos = new Vector3(1038.641f, -0.9243259f, 957.6158f);
Quaternion spawnrot = Quaternion.Euler (0, 180, 0);

Driving.killerobj = this.transform;
Driving.riderlook = riderlook;
Driving.maincamera = maincamera;

Instantiate (bike3, spawnpos, spawnrot);
}

if(bikeint == 3){
Vector3 spawnpos = new Vector3(1038.641f, -0.9243259f, 957.6158f);
Quaternion spawnrot = Quaternion.Euler (0, 180, 0);

Driving.killerobj = this.transform;
Driving.riderlook = riderlook;
Driving.maincamera = maincamera;

Instantiate (bike4, spawnpos, spawnrot);
}



}
public virtual void  OnTriggerEnter ( Collider other  )
{
// Destroys the whole game object of any collider that enters, whatever its tag.
Destroy(other.gameObject);
}
}
