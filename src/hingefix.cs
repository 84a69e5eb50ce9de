/*
 * Each frame applies a zero force to this object's rigidbody.
 */
using System;
using UnityEngine;

[Serializable]
public class hingefix : MonoBehaviour
{
public virtual void  Awake ()
{
}

public virtual void  Start ()
{


}

public virtual void  Update ()
{

gameObject.rigidbody.AddForce(Vector3.zero);
}
}
