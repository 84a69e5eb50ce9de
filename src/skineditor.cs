/*
 * Shows one of two bike objects and eases the sky, box, ambient light and three light intensities
 * toward day or night targets each frame. Dragging turns the bike pivot and scrolling moves the
 * camera along z. Apply reads a text file under the data folder and loads its contents as an image
 * address for skinMaterial's texture.
 */
using UnityEngine;
using System.Collections;

public class skineditor : MonoBehaviour 
{
	public GUISkin EditorSkin;

	public GameObject bikepivot;
	public float speed = 300f;
	public string FileUrl;
	public string skinpath;
	public Material skinMaterial;
	public Color[] ColorSkyB;
	public Color[] BoxColor;
	public Material boxmat;
	public bool dark = false;
	public Light[] lights;
	public float[] lightint;
	public float[] lightintNight;
	public Color32 AmbientColorDay;
	public Color32 AmbientColorNight;
	public bool tuned=false;
	public GameObject[] bikes;
	
	void Start ()
	{

		Debug.Log(Application.dataPath + "/" + FileUrl);

		
		
	}

	void Update ()
	{
	// bikes[1] shows when tuned and bikes[0] otherwise, so the array needs at least two entries.
	if(tuned)
	{
		bikes[1].SetActive(true);
		bikes[0].SetActive(false);
	}
	else
	{
		bikes[0].SetActive(true);
		bikes[1].SetActive(false);
	}

	if(dark)
	{
		// Lerp by deltaTime approaches the target without reaching it; at 60 fps each frame closes
		// about 1/60 of the remaining gap. Index 1 of each array is the dark setting.
		camera.backgroundColor = Color.Lerp(camera.backgroundColor,ColorSkyB[1],Time.deltaTime);
		boxmat.color = Color.Lerp(boxmat.color,BoxColor[1],Time.deltaTime);
		RenderSettings.ambientLight = Color32.Lerp(RenderSettings.ambientLight,AmbientColorNight,Time.deltaTime);
		lights[0].intensity = Mathf.Lerp(lights[0].intensity,lightintNight[0],Time.deltaTime);
		lights[1].intensity = Mathf.Lerp(lights[1].intensity,lightintNight[1],Time.deltaTime);
		lights[2].intensity = Mathf.Lerp(lights[2].intensity,lightintNight[2],Time.deltaTime);

			
	}
	else
	{
		camera.backgroundColor = Color.Lerp(camera.backgroundColor,ColorSkyB[0],Time.deltaTime);
		boxmat.color = Color.Lerp(boxmat.color,BoxColor[0],Time.deltaTime);
		RenderSettings.ambientLight = Color32.Lerp(RenderSettings.ambientLight,AmbientColorDay,Time.deltaTime);
		lights[0].intensity = Mathf.Lerp(lights[0].intensity,lightint[0],Time.deltaTime);
		lights[1].intensity = Mathf.Lerp(lights[1].intensity,lightint[1],Time.deltaTime);
		lights[2].intensity = Mathf.Lerp(lights[2].intensity,lightint[2],Time.deltaTime);
		
		

	}

	if(Input.GetMouseButton(0)) bikepivot.transform.Rotate(new Vector3(0, -Input.GetAxis("Mouse X"), 0) * Time.deltaTime*speed);

		var camz = camera.transform.position;
		// A positive scroll axis moves the camera toward negative z by 4 units per unit of scroll.
		camz.z = camera.transform.position.z - Input.GetAxis("Mouse ScrollWheel")*4 ;
	camera.transform.position=camz;

	}

	void OnGUI ()
	{
	GUI.skin = EditorSkin;
	
	// Buttons stack upward from the bottom in 90-pixel steps. On a 450-pixel screen, Apply sits at
	// y 360, Dark/Light at 270 and Tuned at 180.
	if(GUI.Button(new Rect(10,Screen.height-80-10,110,80),"Apply")) StartCoroutine(Getfileurl());
	
			
		if(GUI.Button(new Rect(10,Screen.height-80-10-80-10-80-10,110,80),"Tuned"))
		{
			if(tuned==false) tuned = true;
			else tuned = false;
		}	
		
		if(GUI.Button(new Rect(10,Screen.height-80-10-80-10,110,80),"Dark/Light Background"))
		{
			if(dark) dark=false;
			else dark = true;
		}		
	
	}

	IEnumerator Getfileurl  ()
	{
		WWW ProgramURL = new WWW("file:///" + Application.dataPath + "/" + FileUrl);
 		yield return ProgramURL;
		// The file's text becomes the URL for the second request.
		skinpath = ProgramURL.text;
        StartCoroutine( DownloadImage());
	}

	 IEnumerator DownloadImage()
     {
          WWW www = new WWW(skinpath);
          yield return www;
          // If the load fails, the material keeps its current texture.
          if (www.error == null) skinMaterial.mainTexture = www.texture;
     }

}
