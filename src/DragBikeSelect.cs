/*
 * In Awake, chooses the player's bike index from ArcadeGarage or DragGarage according to the
 * static arcade flag. It stores the index in the static biketype and instantiates the matching
 * prefab out of six. A LAN host spawns at mphost's position but still uses Startup's rotation. An
 * index outside 0..5 spawns nothing.
 */
using UnityEngine;

[System.Serializable]
public class DragBikeSelect : MonoBehaviour {
	/// <summary>
	/// Static, so other scripts can read the chosen index once this Awake has run.
	/// </summary>
	public static int biketype;
	public static bool arcade;

	public GameObject biketype0;
	public GameObject biketype1;
	public GameObject biketype2;
	public GameObject biketype3;
	public GameObject biketype4;
	public GameObject biketype5;
	public Transform Start1;
	public Transform testStart;
	public Transform Startup;
	public Transform mphost;
	


	public virtual void Awake () {
	// Startup ends up as Start1 whether TestDrive is set or not.
	if(DragGarage.TestDrive)Startup = Start1;
	else Startup = Start1;
	if(arcade) biketype = ArcadeGarage.biketype;
	else biketype =DragGarage.biketype;
	
		// The host branch differs from the other branch only in spawn position.
		if(MultiPlayerLAN.host)
			{
			if(biketype == 0) Instantiate(biketype0, mphost.position, Startup.rotation);
			else if(biketype == 1) Instantiate(biketype1, mphost.position, Startup.rotation); 
			else if(biketype == 2) Instantiate(biketype2, mphost.position, Startup.rotation); 
			else if(biketype == 3) Instantiate(biketype3, mphost.position, Startup.rotation); 
			else if(biketype == 4) Instantiate(biketype4, mphost.position, Startup.rotation); 
			else if(biketype == 5) Instantiate(biketype5, mphost.position, Startup.rotation); 
			}
			else{
			if(biketype == 0) Instantiate(biketype0, Startup.position, Startup.rotation);
			else if(biketype == 1) Instantiate(biketype1, Startup.position, Startup.rotation); 
			else if(biketype == 2) Instantiate(biketype2, Startup.position, Startup.rotation); 
			else if(biketype == 3) Instantiate(biketype3, Startup.position, Startup.rotation); 
			else if(biketype == 4) Instantiate(biketype4, Startup.position, Startup.rotation); 
			else if(biketype == 5) Instantiate(biketype5, Startup.position, Startup.rotation); 
			}
	

	}

	public virtual void Start () {

	}

	public virtual void Update () {

	}
}
