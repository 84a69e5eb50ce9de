/*
 * Spins four wheels about local x by half the rigidbody's world z velocity, in degrees per frame,
 * and sets Driving.cophit on any trigger entry.
 */
using UnityEngine;

public class skodawheels : MonoBehaviour {

	public Transform[] wheels;
	
	void Start ()
	{
	
	}

	void Update ()
	{
		wheels[0].Rotate( -(rigidbody.velocity.z/2)  ,0,0);
	
		wheels[1].Rotate( -(rigidbody.velocity.z/2) ,0,0);

		wheels[2].Rotate( -(rigidbody.velocity.z/2) ,0,0);

		wheels[3].Rotate( -(rigidbody.velocity.z/2) ,0,0);
	}

	void OnTriggerEnter ()
	{
		Driving.cophit = true;
	}


}
