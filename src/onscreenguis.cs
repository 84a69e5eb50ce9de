/*
 * Zeroes the y component of the rotation quaternion each frame, since Vector3.left.y is 0.
 */
using UnityEngine;

public class onscreenguis : MonoBehaviour {

	public Material colormat;
	
	void Start ()
	{
	
	}
	

	void Update () 
	{
	
	
	Quaternion rot = transform.rotation;
	rot.y=Vector3.left.y;
	transform.rotation = rot;
	}
}
