/*
 * Cycles the static laspots through 0, 1, 2 and back to 0 on each click, while Update shows a
 * matching label and copies the value into bikeselect.extrastatus.
 */
using UnityEngine;

public class allagilaspotira : MonoBehaviour {
	
[System.NonSerialized]
public static int laspots;
public TextMesh guitext;
	
public AudioClip audioscrew;
public GameObject cam;
	// Use this for initialization
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {
		if(laspots==0)
		{
			guitext.text = "me laspotira";
			bikeselect.extrastatus=0;
		}
		if(laspots==1)
		{
			guitext.text = "xoreis laspotira";
			bikeselect.extrastatus=1;
		}
		if(laspots==2)
		{
			guitext.text = "dragster";
			bikeselect.extrastatus=2;
		}
	}
	
public virtual void  OnMouseDown ()
{
	cam.audio.PlayOneShot(audioscrew);
	// extrastatus is not changed here, so only one of these three checks fires per click.
	if(bikeselect.extrastatus==0)
		laspots =1;
	if(bikeselect.extrastatus==1)
		laspots =2;		
	if(bikeselect.extrastatus==2)
		laspots =0;
}
}
