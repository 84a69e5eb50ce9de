using UnityEngine;

public partial class DragGarage : MonoBehaviour 	{

/// <summary>
/// Static fields are never serialized by Unity anyway; values persist across scene loads for the
/// session and reset only when the domain reloads.
/// </summary>
[System.NonSerialized]
	static public int bikeslot=1;	//Identificate the first bike slot by default(this is the slot the player will start with, only works with multiple bike slots, its only used in levelmenu, then it will be always changing by the player)
[System.NonSerialized]
static public string skinUrl="Paste Url Here:";	//This is the default url for the player´s skin in multiplayer modes
[System.NonSerialized]
   static public int levelunlock=1; 	//Identify the first level unlocked by default (In 1=Airstrip(Find the order of the levels in the inspector))
}
