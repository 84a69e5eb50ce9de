using System;
using UnityEngine;

/// <summary>
/// On the rider: touching the ground with the rider's trigger loses the race. Each race starts
/// with the flag lowered.
/// </summary>
[Serializable]
public class PlayerHit : MonoBehaviour
{
	[NonSerialized]
	public static bool playerLose;

	public virtual void Start ()
	{
		playerLose = false;
	}

	public virtual void OnTriggerEnter (Collider coll)
	{
		if (coll.gameObject.tag == "ground")
			playerLose = true;
	}
}
