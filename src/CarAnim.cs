using UnityEngine;

[System.Serializable]
public class CarAnim : MonoBehaviour {
	
	
	public bool left;
	public float speed;
	public float where;
	public float from;
	
	void  Start (){
	}

	void SetPositionX (float value){
		Vector3 pos = transform.position;
		pos.x = value;
		transform.position = pos;
	}
	
	void  Update (){
		SetPositionX(Mathf.Lerp(transform.position.x,where, Time.deltaTime*speed));
		
		// Eases toward where and snaps back to from once within 15 units, making a loop.
		// Exponential easing never reaches where, so the 15 margin is what ends each pass; from
		// must lie outside that band.
		if(left==true){ //go left
			if(transform.position.x < where +15){//near the target, start over
				SetPositionX(from);
			}
		}
		else {//if not left go right 
			if(transform.position.x > where - 15){//near the target, start over
				SetPositionX(from);
			}
		}
	}
}
