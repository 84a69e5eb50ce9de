/*
 * When clicked, plays a sound through cam's audio source and sets bikeselect.zantaint from the
 * object's name: zanta1 gives 0, zanta2 gives 1, zanta3 gives 2.
 */
using UnityEngine;




public class zantaselect : MonoBehaviour
{
	public Texture zantatextureselect;
	
	    	public AudioClip audioscrew;
		public GameObject cam;
				
 void Start () {

 }
	 	 
  	   
  void  Update (){
    
 }
 
 void  OnMouseDown() {
  cam.audio.PlayOneShot(audioscrew);
  
  
 // Any other name leaves zantaint unchanged, but the sound still plays.
 if (gameObject.name == "zanta1")
    {
    bikeselect.zantaint=0;
   
    }	
else if (gameObject.name == "zanta2")
	{
	bikeselect.zantaint=1;

    }	
else if (gameObject.name == "zanta3")
    {
    bikeselect.zantaint=2;
    }	
	Debug.Log("h zanta mpike");
}
 
 
}
