using System;
using UnityEngine;

/// <summary>
/// Records the screen resolution once, when the game starts, so that the graphics levels of the
/// garage scale from the device's own resolution and not from one already lowered.
/// </summary>
[Serializable]
public class StartGraphics : MonoBehaviour
{
	[NonSerialized]
	public static Vector2 Original_Resolution;

	public virtual void Start ()
	{
		if (Original_Resolution.x == 0)
			Original_Resolution = new Vector2(Screen.currentResolution.width, Screen.currentResolution.height);
	}
}
