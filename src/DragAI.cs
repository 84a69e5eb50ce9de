/*
 * Runs an AI drag bike. Start removes it in test-drive or wheelie-challenge mode. Otherwise it
 * picks a random look (materials, textures and active parts) and loads tuning values from the
 * static dificult level. Update spins the wheel meshes from the WheelCollider rpm. After Drag.Go
 * has been seen, it shapes motor torque by speed band. The static go flag stays set until
 * something else clears it; DragFinish clears it when the AI crosses the line.
 */
using UnityEngine;

[System.Serializable]
public class DragAI : MonoBehaviour {
	
	
	public static int dificult;
	public float startdevidelevel = 10;
	public float finishdevidelevel = 4;
	public float endinglevel;
	public int dific;


	public float diftopspeed;
	public float difstartspeed;
	public float difstartpower;
	public float diffinishpower;
	 

	
	public GameObject wheel;
	public GameObject[] wheelsobj;

	
	public static float AITimer;
	
	public static bool go;
	
	public float power = 7;
	public float speed;
	public float speedo;
	

	
	//extrastuff
	public int extraint;
	public GameObject extra1;
	public GameObject extra2;
	public GameObject extra3;
	//bkcolor1
	//bkcolor2
	
	public Material bkcolor1;
	public Material bkcolor2;
	
	//zanta
	public Material zantamat;
	public int zantaint;
	public Texture zanta1;
	public Texture zanta2;
	public Texture zanta3;
	public Texture zanta4;
	public Texture zanta5;
	
	//diskoplaka
	public int diskoplakaint;
	public Material diskoplakamat;
	public Texture diskoplaka1;
	public Texture diskoplaka2;
	public Texture diskoplaka3;
	public Texture diskoplaka4;
	
	public int bkcolor2int;
	public int eksatmisiint;
	public GameObject eksatmisi1;
	public GameObject eksatmisi2;
	public GameObject eksatmisi3;
	public GameObject eksatmisi4;
	
	public int lastixaint;
	public GameObject lastixa1;
	public GameObject lastixaP1;
	public GameObject lastixa2;
	public GameObject lastixaP2;
	
	public int clothesint;
	public Material clothemat;
	public Texture clothe1;
	public Texture clothe2;
	public Texture clothe3;
	public Texture clothe4;
	public Texture clothe5;
	
	public virtual void Start () {
	
	
	// Destroy takes effect at the end of the frame, so the rest of Start still runs on this call.
	if(DragGarage.TestDrive) Destroy (gameObject);
	if(Rideing.challengeWheelie) Destroy (gameObject);
	
	// Random.Range with ints excludes the maximum, so this gives 0..3, one for each case of the
	// colour switch below.
	bkcolor2int = Random.Range(0, 4);
	bkcolor1.color = new Color(Random.value, Random.value, Random.value);
	
	// Gives 0..2: 2 shows all three extras, 1 shows extra2 and extra3, 0 hides all.
	extraint = Random.Range(0, 3);
	
	// Gives 0..3; exactly one of the four eksatmisi objects ends up active.
	eksatmisiint = Random.Range(0, 4);
	
	// Gives 0..4, covering the five zanta textures.
	zantaint = Random.Range(0, 5);
	
	diskoplakaint = Random.Range(0, 4);
	
	// Gives 0 or 1; each value shows one lastixa pair and hides the other.
	lastixaint = Random.Range(0, 2);

	
	// 0 to 4, one for each of the five clothes.
	clothesint = Random.Range(0, 5);

	

	if (clothesint == 0) clothemat.mainTexture= clothe1;
	else if (clothesint == 1) clothemat.mainTexture= clothe2;
	else if (clothesint == 2) clothemat.mainTexture= clothe3;
	else if (clothesint == 3) clothemat.mainTexture= clothe4;
	else if (clothesint == 4) clothemat.mainTexture= clothe5;
	
	if (lastixaint ==0)
	{
	lastixa1.SetActive(true);
	lastixaP1.SetActive(true);
	lastixa2.SetActive(false);
	lastixaP2.SetActive(false);
	}
	else if (lastixaint ==1)
	{
	lastixa1.SetActive(false);
	lastixaP1.SetActive(false);
	lastixa2.SetActive(true);
	lastixaP2.SetActive(true);
	}
	if (diskoplakaint == 0) diskoplakamat.mainTexture= diskoplaka1;
	else if (diskoplakaint == 1) diskoplakamat.mainTexture= diskoplaka2;
	else if (diskoplakaint == 2) diskoplakamat.mainTexture= diskoplaka3;
	else if (diskoplakaint == 3) diskoplakamat.mainTexture= diskoplaka4;
	
	if (zantaint == 0) zantamat.mainTexture= zanta1;
	else if (zantaint == 1) zantamat.mainTexture= zanta2;
	else if (zantaint == 2) zantamat.mainTexture= zanta3;
	else if (zantaint == 3) zantamat.mainTexture= zanta4;
	else if (zantaint == 4) zantamat.mainTexture= zanta5;
	
	// The zanta material takes the same colour as bkcolor2, except when bkcolor2 is white, which
	// pairs with black.
	if (bkcolor2int ==0)
	{
	bkcolor2.color = Color.gray;
	zantamat.color = Color.gray;
	}
	else if (bkcolor2int ==1)
	{
	bkcolor2.color  = Color.black;
	zantamat.color = Color.black;
	}
	else if (bkcolor2int ==2)
	{
	bkcolor2.color  = Color.yellow;
	zantamat.color = Color.yellow;
	}
	else if (bkcolor2int ==3) 
	{
	bkcolor2.color  = Color.white;
	zantamat.color = Color.black;
	}
	if (extraint ==2)
	{
	extra1.SetActive(true);
	extra2.SetActive(true);
	extra3.SetActive(true);
	}
	else if (extraint ==1)
	{
	extra1.SetActive(false);
	extra2.SetActive(true);
	extra3.SetActive(true);
	}
	else if (extraint ==0)
	{
	extra1.SetActive(false);
	extra2.SetActive(false);
	extra3.SetActive(false);
	}

	if (eksatmisiint == 0)
	{
	eksatmisi1.SetActive(true);
	eksatmisi2.SetActive(false);
	eksatmisi3.SetActive(false);
	eksatmisi4.SetActive(false);
	}
	else if ( eksatmisiint == 1)
	{
	eksatmisi1.SetActive(false);
	eksatmisi2.SetActive(true);
	eksatmisi3.SetActive(false);
	eksatmisi4.SetActive(false);
	}
	else if ( eksatmisiint == 2)
	{
	eksatmisi1.SetActive(false);
	eksatmisi2.SetActive(false);
	eksatmisi3.SetActive(true);
	eksatmisi4.SetActive(false);
	}
	else if ( eksatmisiint == 3)
	{
	eksatmisi1.SetActive(false);
	eksatmisi2.SetActive(false);
	eksatmisi3.SetActive(false);
	eksatmisi4.SetActive(true);
	}
	
	
		// Each level sets the speed bands and power targets used in Update. A dificult outside
		// 1..6, including the default 0, keeps the inspector values.
		if(dificult == 1)
		{
			endinglevel = 0;
			finishdevidelevel = 4;
			startdevidelevel = 10;
			power = 5;
			diftopspeed = 41;
			difstartspeed = 12;
			difstartpower = 1.3f;
			diffinishpower = 2.6f;
		}
		else if(dificult == 2)
		{
			endinglevel = 0;
			finishdevidelevel = 4;
			startdevidelevel = 10;
			power = 6.6f;
			diftopspeed = 80;
			difstartspeed = 15;
			difstartpower = 4;
			diffinishpower = 3.4f;
		}
		else if(dificult == 3)
		{
			endinglevel = 0;
			finishdevidelevel = 4;
			startdevidelevel = 3;
			power = 7;
			diftopspeed = 103;
			difstartspeed = 40;
			difstartpower = 2.8f;
			diffinishpower = 2.7f;
		}
		else if(dificult == 4)
		{
			endinglevel = 9;
			finishdevidelevel = 4;
			startdevidelevel = 5;
			power = 6.2f;
			diftopspeed = 104;
			difstartspeed = 50;
			difstartpower = 5.8f;
			diffinishpower = 3.4f;
		}
		else if(dificult == 5)
		{
			endinglevel = 5;
			finishdevidelevel = 10;
			startdevidelevel = 5;
			power = 6.9f;
			diftopspeed = 123;
			difstartspeed = 50;
			difstartpower = 7;
			diffinishpower = 4.5f;
		}
		else if(dificult == 6) //Customf
		{
			endinglevel = 6;
			finishdevidelevel = 5;
			startdevidelevel = 5;
			power = 7;
			diftopspeed =  150;
			difstartspeed = 50;
			difstartpower = 4;
			diffinishpower = 6;		
		}
	}


	public virtual void Update () {

	// Turns by rpm/10 degrees per frame, so the visible spin rate depends on frame rate.
	wheelsobj[0].transform.Rotate(Vector3.left * wheel.GetComponent<WheelCollider>().rpm / 10);
	wheelsobj[1].transform.Rotate(Vector3.left * wheel.GetComponent<WheelCollider>().rpm / 10);
	 // speed is twice the forward velocity; speedo is rpm/10 and is the value the power bands
	 // compare against.
	 speed= (rigidbody.velocity.z * 2) ;
	 speedo = wheel.GetComponent<WheelCollider>().rpm / 10 ;
	 
	 // The wheel keeps no pitch: its angle about x is set to 0.
	 Vector3 wheelRotation = wheel.transform.eulerAngles;
	 // Vector3.up.x is 0, so the wheel's pitch is reset to zero every frame.
	 wheelRotation.x = Vector3.up.x;
	 wheel.transform.eulerAngles = wheelRotation;

	
		if(Drag.Go)
		{
		// AITimer only grows while Drag.Go is true, but go stays true after Go is cleared.
		AITimer += Time.deltaTime;
		go = true;
		}
		if(go)
		{
			// Below or at difstartspeed, power eases toward difstartpower. Between the bands it
			// eases toward diffinishpower. Above diftopspeed it eases toward 0. A bigger divisor
			// makes the change slower. At exactly diftopspeed no branch changes power. For
			// example, at level 1 with speedo 30, power moves toward 2.6 by deltaTime/4 of the
			// gap, about 0.4% per frame at 60 fps.
			if (speedo <= difstartspeed)power = Mathf.Lerp( power , difstartpower, Time.deltaTime/startdevidelevel  );  //ilk takilma zayinlik
			else if (speedo > difstartspeed)
				if (speedo < diftopspeed) power = Mathf.Lerp( power, diffinishpower, Time.deltaTime /finishdevidelevel  );	//orta kisim platlama
				else if (speedo > diftopspeed) 
					if(endinglevel >= 1) power = Mathf.Lerp(power, 0, Time.deltaTime/ endinglevel );	//sonuda yavasLama
					else   power = Mathf.Lerp(power, 0 , Time.deltaTime);
			// Unity reports pitch in 270..360 for negative angles, so this covers a negative pitch
			// of under 80 degrees. In that range drive is cut and a light brake is applied.
			if(transform.rotation.eulerAngles.x > 280)
			{
				wheel.GetComponent<WheelCollider>().motorTorque =0;
				wheel.GetComponent<WheelCollider>().brakeTorque = 4;
			}
			else 
			{
				// For example, power 7 gives a motor torque of 12.6.
				wheel.GetComponent<WheelCollider>().motorTorque = power * 1.8f;
				wheel.GetComponent<WheelCollider>().brakeTorque = 0;
			}
		}
		else
		{
			
			wheel.GetComponent<WheelCollider>().motorTorque = 0;
			// The brake depends on frame rate: at 60 fps t is 0.5, giving 30; at 30 fps or slower,
			// t clamps to 1 and gives 60.
			wheel.GetComponent<WheelCollider>().brakeTorque = Mathf.Lerp(0, 60, Time.deltaTime * 30);
		}
	}
}
