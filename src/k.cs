/*
 * Each frame sets the rotation quaternion's x and z components to 0, the values of Vector3.up.x
 * and Vector3.left.z, leaving y and w unchanged.
 */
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
    Quaternion rotation1 = this.transform.rotation;
    rotation1.x = Vector3.up.x;
    this.transform.rotation = rotation1;
    Quaternion rotation2 = this.transform.rotation;
    rotation2.z = Vector3.left.z;
    this.transform.rotation = rotation2;
  }
}
