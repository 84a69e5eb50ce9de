/*
 * Has empty Start and Update and no fields, so attaching it changes nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class menucamera : MonoBehaviour
{


public virtual void  Start ()
{

}

public virtual void  Update ()
{

}
}
