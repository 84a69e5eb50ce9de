/*
 * Cycles the attached Light through red, green, blue and yellow, one second apart, over and over.
 */
using System.Collections;
using System;
using UnityEngine;

[Serializable]
public class christmaslights : MonoBehaviour
{
	public bool lightscolor;

public christmaslights() {
lightscolor = true;
}

public virtual void  Start ()
{

}

public virtual void  Update ()
{
// The coroutine clears lightscolor at once and sets it again only after its last step, so a new
// cycle starts only when the previous one has finished.
if(lightscolor == true){ StartCoroutine(lights1()); }
}


public virtual IEnumerator  lights1 ()
{

lightscolor = false;

   yield return new WaitForSeconds (1);
   GetComponent<Light>().color = Color.red;
   yield return new WaitForSeconds (1);
   GetComponent<Light>().color=Color.green;
   yield return new WaitForSeconds (1);
   GetComponent<Light>().color=Color.blue;
   yield return new WaitForSeconds (1);
   GetComponent<Light>().color = Color.yellow;
  
lightscolor = true;


}
}
