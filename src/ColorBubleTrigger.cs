/*
 * Clicking this object sets the static BikeStore.colorbublebig and clears pricetagbig. Update then
 * shows or hides all six colour objects each frame to match the flag, so any script that clears it
 * hides them again.
 */
using UnityEngine;

[System.Serializable]
public class ColorBubleTrigger : MonoBehaviour {

	
	public GameObject color1;
	public GameObject color2;
	public GameObject color3;
	public GameObject color4;
	public GameObject color5;
	public GameObject color6;
	
	
	public virtual void Start () {
	}
	public virtual void Update () {
		if(BikeStore.colorbublebig)
		{
		color1.SetActive(true);
		color2.SetActive(true);
		color3.SetActive(true);
		color4.SetActive(true);
		color5.SetActive(true);
		color6.SetActive(true);
		}
		else
		{
		color1.SetActive(false);
		color2.SetActive(false);
		color3.SetActive(false);
		color4.SetActive(false);
		color5.SetActive(false);
		color6.SetActive(false);
		}
			

	
	}
	
	
/// <summary>
/// OnMouseDown fires only if this object has a collider.
/// </summary>
public virtual void OnMouseDown() {
BikeStore.colorbublebig = true;
BikeStore.pricetagbig = false;

}
}
