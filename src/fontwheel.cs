/*
 * Clears the static rodasikomeni flag, which starts true, when a collider tagged ground enters
 * this trigger; nothing here sets it back.
 */
using System;
using UnityEngine;

[Serializable]
public class fontwheel : MonoBehaviour
{
 [NonSerialized]
 public static  bool rodasikomeni  = true;

public virtual void  Start ()
{

}

public virtual void  Update ()
{

}


public virtual void  OnTriggerEnter ( Collider coll  )
{

if(coll.gameObject.tag  == "ground"){
 
 rodasikomeni = false;
 
}

}
}
