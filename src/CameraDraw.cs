/*
 * Sets the camera's far clip plane from the saved DrawDistance preference, otherwise 300.
 */
using UnityEngine;

[System.Serializable]
public class CameraDraw : MonoBehaviour {
	
	void  Awake (){

		if(PlayerPrefs.HasKey("DrawDistance") ){ 
		camera.farClipPlane = PlayerPrefs.GetFloat("DrawDistance");
		}
		else { 
			camera.farClipPlane =300;
		}
		
	}
}
