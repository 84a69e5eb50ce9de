/*
 * Each frame, pushes tuning values held in static fields onto physics components. soustapiso
 * becomes the hinge spring on soustapisoobj, soustampros the z drive spring on soustamprosobj,
 * freno the brake torque on rodaobj's WheelCollider, and gkazi the per-frame turn of rodarotation.
 * The go and stop flags gate the turn and the brake.
 */
using System;
using UnityEngine;

[Serializable]
public class ftiaksimoscript : MonoBehaviour
{


public GameObject soustapisoobj;
public GameObject soustamprosobj;
 
public Transform  rodarotation ;
public GameObject rodaobj;
public float  rodarpm ;
public int  gears ;

 [NonSerialized]
 public static  int maxspeed;

 [NonSerialized]
 public static  float  soustapiso ;
 
 [NonSerialized]
 public static  float  soustampros ;  
 
 [NonSerialized]
 public static  float  freno;
 
 [NonSerialized]
 public static  float  gkazi;
 
 [NonSerialized]
 public static  bool go ;
	
 [NonSerialized]
 public static  bool stop;
	
public ftiaksimoscript() {
gears = 1;
}

public virtual void  Start ()
{


}

public virtual void  FixedUpdate ()
{


}

public virtual void  Update ()
{
	
	// JointSpring is a struct, so it is copied, changed and assigned back; setting
	// hingeJoint.spring.spring directly would not compile.
	JointSpring hingespring = soustapisoobj.hingeJoint.spring;
	hingespring.spring = soustapiso;
	soustapisoobj.hingeJoint.spring = hingespring;
	
	// When bikeint is 2, the z drive is left as it is; 0 and 1 run the same code.
	if(bikeselect.bikeint == 2){

}else if(bikeselect.bikeint == 0){
	
	// A soustampros of 0 falls back to a positionSpring of 19.
	if(soustampros == 0){
 	JointDrive drive = soustamprosobj.GetComponent<ConfigurableJoint>().zDrive;
     	drive.positionSpring = 19;
     	soustamprosobj.GetComponent<ConfigurableJoint>().zDrive = drive;

	}else{
JointDrive  drive = soustamprosobj.GetComponent<ConfigurableJoint>().zDrive;
 	drive.positionSpring = soustampros;
 	soustamprosobj.GetComponent<ConfigurableJoint>().zDrive = drive;

}


}else if(bikeselect.bikeint == 1){
	
	if(soustampros == 0){
JointDrive  drive = soustamprosobj.GetComponent<ConfigurableJoint>().zDrive;
 	drive.positionSpring = 19;
 	soustamprosobj.GetComponent<ConfigurableJoint>().zDrive = drive;

	}else{
JointDrive  drive = soustamprosobj.GetComponent<ConfigurableJoint>().zDrive;
 	drive.positionSpring = soustampros;
 	soustamprosobj.GetComponent<ConfigurableJoint>().zDrive = drive;

}

}

if(go == true){
rodarotation.Rotate(Vector3.left * gkazi);
 }
// brakeTorque is written only while stop is true; clearing stop leaves the last value in place.
if(stop == true){rodaobj.GetComponent<WheelCollider>().brakeTorque = freno ;}



}
}
