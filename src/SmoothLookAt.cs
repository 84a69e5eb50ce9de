using System;
using UnityEngine;

/// <summary>
/// On the camera: every LateUpdate turns the camera smoothly towards the static target, the part of
/// the garage that the menus point it at; with no target it keeps its rotation.
/// </summary>
[Serializable]
public class SmoothLookAt : MonoBehaviour
{
	[NonSerialized]
	public static Transform target;
	public float damping = 6;

	public virtual void LateUpdate ()
	{
		if (target == null)
			return;
		Quaternion look = Quaternion.LookRotation(target.position - transform.position);
		transform.rotation = Quaternion.Slerp(transform.rotation, look, Time.deltaTime * damping);
	}
}
