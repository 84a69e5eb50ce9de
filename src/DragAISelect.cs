/*
 * In Awake, spawns the AI bike prefab that matches DragAI.dificult at the start transform. Levels
 * 1–2 use bk1 and levels 3–6 use bk2. Any other level keeps biketype's inspector value. Because it
 * spawns in Awake, the bike exists before any Start in the scene runs.
 */
using UnityEngine;

[System.Serializable]
public class DragAISelect : MonoBehaviour {

	public GameObject bk1; //DragAI
	public GameObject bk2; //DragAIstreetcutom
	public GameObject bk3; //DragAIprosssss

	public Transform start;
	public int biketype;
	public virtual void Awake () {
	if(DragAI.dificult == 1)   biketype = 0; //DragAI
	else if(DragAI.dificult == 2)   biketype = 0; //DragAI
	else if(DragAI.dificult == 3)  biketype = 1; //DragAIstreetcutom
	else if(DragAI.dificult == 4)  biketype = 1; //DragAIstreetcuston
	else if(DragAI.dificult == 5)  biketype = 1; //DragAIstreetcutommax
	else if(DragAI.dificult == 6)  biketype = 1; //DragAIstreetcutommax

	if(biketype == 0 )Instantiate(bk1, start.position, start.rotation);
	else if(biketype == 1 )Instantiate(bk2, start.position, start.rotation);
	else if(biketype == 2 )Instantiate(bk3, start.position, start.rotation);
	}

	public virtual void Start () {

	}

	public virtual void Update () {

	}
	
}
