/*
 * Clicking plays a sound and flips the selected bike's material between near-black and grey: a
 * bikeint of 0 uses fotamat, 1 uses fotazmat, and other values change nothing.
 */
using UnityEngine;

public class allagifota : MonoBehaviour {
public Material fotamat;
public Material fotazmat;	
public AudioClip audioscrew;
public GameObject cam;

	// Use this for initialization
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {
		
	}
	
public virtual	void  OnMouseDown ()
{
cam.audio.PlayOneShot(audioscrew);
	if(bikeselect.bikeint == 0)
			if(fotamat.color == new Color(.03f,.03f,.03f,1) )
			fotamat.color = new Color(.6f,.6f,.6f,1);
			else
			fotamat.color = new Color(.03f,.03f,.03f,1);
			else
			if(bikeselect.bikeint == 1)
			if(fotazmat.color == new Color(.03f,.03f,.03f,1) )
			fotazmat.color = new Color(.6f,.6f,.6f,1);
			else
			fotazmat.color = new Color(.03f,.03f,.03f,1);
}
}
