/*
 * Sets the static colls flag and logs when a collider tagged ground enters this trigger, except
 * while Driving.practice is true; nothing here clears the flag.
 */
using System;
using UnityEngine;

[Serializable]
public class laspotcoll : MonoBehaviour
{
 [NonSerialized]
 public static  bool colls  = false;
 
public virtual void  Start ()
{

}

public virtual void  Update ()
{

}
public virtual void  OnTriggerEnter ( Collider coll  )
{

	if(coll.gameObject.tag  == "ground"){
	
		if(Driving.practice == true){ return; }

		colls = true;
Debug.Log ( "hit" );

}

}
}
