/*
 * On start, renames this object English, Greek or Thai for translation.iy 0, 1 or 2; other values
 * keep its name.
 */
using System;
using UnityEngine;

[Serializable]
public class langindef : MonoBehaviour
{

public virtual void  Start ()
{

if(translation.iy == 0){
gameObject.name = "English";
}else if(translation.iy == 1){
gameObject.name = "Greek";
}else if(translation.iy == 2){
gameObject.name = "Thai";
}

}

public virtual void  Update ()
{

}
}
