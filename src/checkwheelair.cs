/*
 * Casts a ray straight down each frame and writes the result to Rideing.frontwheelground or
 * Rideing.backwheelground, chosen by frontwheel.
 */
using System;
using UnityEngine;

[Serializable]
public class checkwheelair : MonoBehaviour
{
 public float  distToGround;
 public bool  frontwheel ;

public virtual void  Start ()
{

   distToGround = 0.81f;
}

public virtual bool  IsGrounded ()
{
   // The ray is distToGround plus 0.1 long, so 0.91 after Start.
   return   Physics.Raycast(transform.position, -Vector3.up, distToGround + 0.1f) ;
}

public virtual void  Update ()
{


if(IsGrounded()){
 
 if(frontwheel== true){
Rideing.frontwheelground =true;
 }else{Rideing.backwheelground =true;
 }
}else{
 

if(frontwheel== true){ 
Rideing.frontwheelground =false;
}else{Rideing.backwheelground =false;
}
}

}
}
