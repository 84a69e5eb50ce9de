/*
 * A click clears bikeselect.custombikecolor and arms go. The next Update sets the bikeselect flag
 * whose name equals this object's name, then disarms.
 */
using UnityEngine;

public class newmodding : MonoBehaviour {

	public bool go = false;
	
	void OnMouseDown ()
	{
		bikeselect.custombikecolor = false;
		go = true;
	}

	void Update ()
	{
	
		if(go)
		{
			if(gameObject.name == "newmodingexatmisi")  bikeselect.newmodingexatmisi = true;
			else if(gameObject.name == "newmodingzanta") bikeselect.newmodingzanta = true;
			else if(gameObject.name == "newmodinglaspotiras")  bikeselect.newmodinglaspotiras = true;
			else if(gameObject.name == "newmodingfotaempros") bikeselect.newmodingfotaempros = true;
			else if(gameObject.name == "newmodingglx") bikeselect.newmodingglx = true;
			else if(gameObject.name == "ftiaksimo") bikeselect.ftiaksimo = true;
			// Cleared even when no name matches, so each click sets at most one flag, once.
			go = false;
		}
	}
}
