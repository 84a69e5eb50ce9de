using System;
using UnityEngine;

[Serializable]
public class k : MonoBehaviour
{
  public virtual void Start()
  {
  }

  public virtual void Update()
  {
    // Vector3.up.x and Vector3.left.z are both 0, so this zeroes the raw quaternion x and z
    // components every frame without renormalising.
    float upX = Vector3.up.x;
    Quaternion rotation1 = this.transform.rotation;
    rotation1.x = upX;
    this.transform.rotation = rotation1;
    float leftZ = Vector3.left.z;
    Quaternion rotation2 = this.transform.rotation;
    rotation2.z = leftZ;
    this.transform.rotation = rotation2;
  }
}
