/*
 * Sets the finish line's z from the static lenght in Awake and finds the AI and Player objects by
 * tag in Start. Once Drag.Go has been seen, it checks each frame which of them reached the line
 * first. The first to cross sets the static winner and finish. An AI crossing also stops DragAI.go
 * and Drag.Go. A player crossing sets Rideing.dragend and pause even if the AI already won.
 */
using UnityEngine;

[System.Serializable]
public class DragFinish : MonoBehaviour {

	public static bool finish;
	public static string winner;
	public GameObject AI;
	public GameObject Player;
	public static bool go1;
	
	public static int lenght;
	public virtual void Awake () {
	// Lengths 0–3 map to z 495, 790, 1448 and 3709. Other values keep the scene position.
	if (lenght == 0 ) transform.position = new Vector3(transform.position.x, transform.position.y, 495);
	else if(lenght == 1 ) transform.position = new Vector3(transform.position.x, transform.position.y, 790);
	else if(lenght == 2 ) transform.position = new Vector3(transform.position.x, transform.position.y, 1448);
	else if(lenght == 3 ) transform.position = new Vector3(transform.position.x, transform.position.y, 3709);
	else if(lenght == 4 ) transform.position = new Vector3(transform.position.x, transform.position.y, 3709);
	
}
	public virtual void Start () {
	 AI = GameObject.FindGameObjectWithTag("AI");
	 Player = GameObject.FindGameObjectWithTag("Player");

	}
	 public virtual void Update () {
	 
	 // At length 4 the line stays 1000 units ahead of the player, so the player never reaches it.
	 if(lenght == 4 ) transform.position = new Vector3(transform.position.x, transform.position.y, Player.transform.position.z + 1000);
	 	if(Drag.Go) go1 = true;
	 	if(go1)
		{
			 
			// DragAI.Start destroys the AI bike in these modes, so this check is skipped for them.
			if(DragGarage.TestDrive == false && Rideing.challengeWheelie == false) 
				if(AI.transform.position.z >= transform.position.z) 
				{
				DragAI.go = false;
				Drag.Go = false;
				
						// Only the first crossing sets winner. finish is static and this class
						// never clears it.
						if (finish == false)
						{ 
						winner = "AI";
			    		finish = true;
						}
				}
				
			if(Player.transform.position.z >= transform.position.z)
					if (finish == false)
					{
					
					 	winner = "Player";
					    finish = true;
						Rideing.dragend = true;
						Rideing.pause = true; 
					}
					else 
						{
						Rideing.dragend = true;
						Rideing.pause = true; 
						}
		}
	
	}
}
