/*
 * Each frame, keeps the camera's height and depth locked to a rider object chosen by
 * killer.bikeint, adding offset_y and offset_z while leaving x unchanged. The object is looked up
 * by name every frame.
 */
using UnityEngine;

[System.Serializable]
public class Camerabehave : MonoBehaviour {
	
	public GameObject 	driver; 
	public GameObject driver2;
	public float offset_z;
	public float offset_y;
	
	
	
	void  Start (){
	}

	void SetPositionY (float value){
		Vector3 pos = transform.position;
		pos.y = value;
		transform.position = pos;
	}

	void SetPositionZ (float value){
		Vector3 pos = transform.position;
		pos.z = value;
		transform.position = pos;
	}
	
	void  Update (){
		// Values 2 and 3 both look up the object named bodysol; any other value leaves the camera
		// where it is.
		if(killer.bikeint ==0){
			driver =  GameObject.Find("YamahacryptonxBETA(Clone)");
			SetPositionY(driver.transform.position.y+offset_y);
			SetPositionZ(driver.transform.position.z+offset_z);
		}
		else if(killer.bikeint == 1) { 
			driver2 = GameObject.Find("yamahaznew(Clone)");
			SetPositionY(driver2.transform.position.y+offset_y);
			SetPositionZ(driver2.transform.position.z+offset_z);
		}
		else if(killer.bikeint == 2) { 
			driver2 = GameObject.Find("bodysol");
			SetPositionY(driver2.transform.position.y+offset_y);
			SetPositionZ(driver2.transform.position.z+offset_z);
		}
			else if(killer.bikeint == 3) { 
			driver2 = GameObject.Find("bodysol");
			SetPositionY(driver2.transform.position.y+offset_y);
			SetPositionZ(driver2.transform.position.z+offset_z);
		}
	}
}
