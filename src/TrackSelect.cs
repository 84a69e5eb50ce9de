using System;
using UnityEngine;

/// <summary>
/// The track of the chosen race; the garage's race choice sets it.
/// </summary>
[Serializable]
public class TrackSelect : MonoBehaviour
{
	[NonSerialized]
	public static int trackint = 1;
}
