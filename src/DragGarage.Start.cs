/*
 * Sets up the garage scene when the component starts. It resets flags and motion values, restores
 * the last used slot from PlayerPrefs and adds a seasonal prop and texture in January and
 * December. It then runs the load and refresh methods in a fixed order. When bikestorebuy is set,
 * it turns the pending purchase (bikestorebike, bikestoreslot, bikestorebikecolor) into a reset
 * slot with a bike type, material colors and part indices. It then saves and reloads that state
 * and turns the view toward the bike. Finally it picks touch input by device type, clamps
 * usedlevel, shows teamname and saves settings; the work is shared through DragGarage fields and
 * static fields of DragBikeSelect, MultiPlayerLAN and HSController.
 */
using UnityEngine;

public partial class DragGarage : MonoBehaviour
{
	/// <summary>
	/// Unity calls Start once for this component before its first frame update. Because it is
	/// virtual, a subclass can override it and replace this whole sequence.
	/// </summary>
	public virtual void Start()
	{
		multiBet = 0;
		lightsun.intensity = 1.29f;
		rotatespeed = 0.8f;
		walkingspeed = 7;
		// These static flags are cleared so later reads of DragBikeSelect.arcade and
		// MultiPlayerLAN.multiplayer see false. As statics, they would otherwise keep whatever
		// value was last assigned to them.
		DragBikeSelect.arcade = false;
		MultiPlayerLAN.multiplayer = false;
		// biketun starts false here and becomes true only at the end of the purchase branch below.
		biketun = false;
		loadingw = 945;
		loadingh = 945;
		deload = true;
		photoshootenabled = false;
		// Fixed starting pose for this object's transform. The purchase branch does not change it;
		// it only changes rotateto and the walking values.
		transform.position = new Vector3(0, 1.38f, -10.16344f);
		transform.rotation = Quaternion.Euler(new Vector3(5.895106f, 141.1421f, 0));
		// PlayerPrefs keeps this key across sessions, and slot 1 is used when it is absent. Within
		// this method the key is written only after a store purchase, and only when biketype is
		// not -1.
		if(PlayerPrefs.HasKey("lastslot"))
			lastslot = PlayerPrefs.GetInt("lastslot");
		else
			lastslot = 1;
		
		// DateTime.Now reads the local clock, so xmas is true for all of January and December and
		// false in every other month. It is recomputed on each start.
		if(System.DateTime.Now.Month == 1 || System.DateTime.Now.Month == 12) 
			xmas = true;
		else
			xmas = false;
		// The prefab is spawned at a fixed world point with zero rotation and no parent, and
		// outsidematerial's mainTexture is replaced. Nothing in this method restores the texture
		// in other months.
		if(xmas)
		{
			Instantiate(xmasprefab, new Vector3(0.1393967f, -0.08100921f, 0.6129897f), Quaternion.Euler(new Vector3(0, 0, 0)));
			outsidematerial.mainTexture = snowtexture;
		}
		// bikeslot is taken from lastslot before the load calls, so any of them that read bikeslot
		// use the remembered slot. A purchase below can still move bikeslot to another slot.
		bikeslot = lastslot;
		// Load order is store data, then saved bikes, then bikechange and search, then game
		// settings, then bikechanges. The purchase branch calls the same methods in its own
		// sequence, so a change to this order may need a matching change there.
		StoreLoad();
		LoadBikesSave();
		bikechange();
		search();
		LoadGameSettings();
		bikechanges();
		// Default view target and walking values. A purchase replaces them with bikelook and a
		// second set of walking values.
		rotateto = defaultlook;
		walkingx = 2.9f;
		walkingy = -0.48f;
		walkingz = -3.62f;
		// bikestorebuy marks a pending store purchase and is cleared at the end of this block.
		// bikestorebike picks the model (1 to 6), bikestoreslot the slot (1 to 5) and
		// bikestorebikecolor the paint (1 to 6). A value outside its range matches no branch of
		// its chain.
		if(bikestorebuy)
		{
			// Each bikestorebike value n writes biketype n - 1 into the chosen slot's field. For
			// example, bikestorebike 1 with bikestoreslot 3 sets bikeslot to 3, calls ResetSlot
			// and LoadGameSettings, then stores 0 in bikeslot3biketype.
			if(bikestorebike == 1)
			{
				// ResetSlot and LoadGameSettings run before the type assignment, so the type
				// written here comes after anything they set. If bikestoreslot is outside 1 to 5,
				// no slot is reset, bikeslot keeps lastslot, and the paint and part values below
				// are still applied.
				if(bikestoreslot == 1)
				{
					bikeslot = 1;
					ResetSlot();
					LoadGameSettings();
					bikeslot1biketype = 0;
				}
				else if(bikestoreslot == 2)
				{
					bikeslot = 2;
					ResetSlot();
					LoadGameSettings();
					bikeslot2biketype = 0;
				}
				else if(bikestoreslot == 3)
				{
					bikeslot = 3;
					ResetSlot();
					LoadGameSettings();
					bikeslot3biketype = 0;		
				}
				else if(bikestoreslot == 4)
				{
					bikeslot = 4;
					ResetSlot();
					LoadGameSettings();
					bikeslot4biketype = 0;
				}
				else if(bikestoreslot == 5)
				{
					bikeslot = 5;
					ResetSlot();
					LoadGameSettings();
					bikeslot5biketype = 0;
				}
				// Each paint choice sets the main color, shininess 0.6 and a specular color, plus
				// the secondary, inner, outer and metal material colors, and clears
				// bikecolor2carbonint. If bikestorebikecolor is outside 1 to 6, every material
				// keeps its loaded color.
				if(bikestorebikecolor == 1)
				{
					bikecolormain.color = new Color32(187, 15, 15, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 12);
					bikecolor2.color = new Color32(255, 255, 255, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(208, 208, 208, 255);
					zantaout.color = new Color32(208, 208, 208, 255);
					bikecolormetal.color = new Color32(255, 255, 255, 255);
				}
				else if(bikestorebikecolor == 2)
				{
					bikecolormain.color = new Color32(12, 30, 106, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(255, 255, 255, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(208, 208, 208, 255);
					zantaout.color = new Color32(208, 208, 208, 255);
					bikecolormetal.color = new Color32(255, 255, 255, 255);
				}
				else if(bikestorebikecolor == 3)
				{ 
					bikecolormain.color = new Color32(49, 81, 221, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(255, 255, 255, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(208, 208, 208, 255);
					zantaout.color = new Color32(208, 208, 208, 255);
					bikecolormetal.color = new Color32(255, 255, 255, 255);
				}
				else if(bikestorebikecolor == 4)
				{
					bikecolormain.color = new Color32(28, 139, 28, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(255, 255, 255, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(208, 208, 208, 255);
					zantaout.color = new Color32(208, 208, 208, 255);
					bikecolormetal.color = new Color32(255, 255, 255, 255);
				}
				else if(bikestorebikecolor == 5)
				{
					bikecolormain.color = new Color32(220, 204, 29, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(255, 255, 255, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(208, 208, 208, 255);
					zantaout.color = new Color32(208, 208, 208, 255);
					bikecolormetal.color = new Color32(255, 255, 255, 255);
				}
				else if(bikestorebikecolor == 6)
				{
					bikecolormain.color = new Color32(22, 21, 32, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(255, 255, 255, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(208, 208, 208, 255);
					zantaout.color = new Color32(208, 208, 208, 255);
					bikecolormetal.color = new Color32(255, 255, 255, 255);
				}
				// For bikestorebike 1 and 2, this replaces the specular color that the chosen
				// paint branch set. Models 3 to 6 keep the specular value from their own branch.
				bikecolormain.SetColor("_SpecColor", new Color32(255, 255, 255, 255));
				// Part values for a new bike of this model: rims, exhaust and extra go to 0,
				// handle color goes to 1 with handlebuy1 set, and usedlevel restarts at 0. These
				// run even when no slot or paint branch matched.
				rimint = 0;
				exhustint = 0;
				extraint = 0;
				handlecolorint = 1;
				handlebuy1 = 1;
				usedlevel = 0;
			}
			else if(bikestorebike == 2)
			{
				// bikestorebike 2 follows the same slot pattern but writes biketype 1. For
				// example, bikestoreslot 5 gives bikeslot5biketype = 1.
				if(bikestoreslot == 1)
				{
					bikeslot = 1;
					ResetSlot();
					LoadGameSettings();
					bikeslot1biketype = 1;
				}
				else if(bikestoreslot == 2)
				{
					bikeslot = 2;
					ResetSlot();
					LoadGameSettings();
					bikeslot2biketype = 1;
				}
				else if(bikestoreslot == 3)
				{
					bikeslot = 3;
					ResetSlot();
					LoadGameSettings();
					bikeslot3biketype = 1;		
				}
				else if(bikestoreslot == 4)
				{
					bikeslot = 4;
					ResetSlot();
					LoadGameSettings();
					bikeslot4biketype = 1;
				}
				else if(bikestoreslot == 5)
				{
					bikeslot = 5;
					ResetSlot();
					LoadGameSettings();
					bikeslot5biketype = 1;
				}
				// The paint table for this model matches the first model's main colors except for
				// choice 4. Afterwards the same specular override and part values follow.
				if(bikestorebikecolor == 1)
				{
					bikecolormain.color = new Color32(187, 15, 15, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(255, 255, 255, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(208, 208, 208, 255);
					zantaout.color = new Color32(208, 208, 208, 255);
					bikecolormetal.color = new Color32(255, 255, 255, 255);
				}
				else if(bikestorebikecolor == 2)
				{
					bikecolormain.color = new Color32(12, 30, 106, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(255, 255, 255, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(208, 208, 208, 255);
					zantaout.color = new Color32(208, 208, 208, 255);
					bikecolormetal.color = new Color32(255, 255, 255, 255);
				}
				else if(bikestorebikecolor == 3)
				{ 
					bikecolormain.color = new Color32(49, 81, 221, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(255, 255, 255, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(208, 208, 208, 255);
					zantaout.color = new Color32(208, 208, 208, 255);
					bikecolormetal.color = new Color32(255, 255, 255, 255);
				}
				else if(bikestorebikecolor == 4)
				{
					bikecolormain.color = new Color32(66, 157, 196, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(255, 255, 255, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(208, 208, 208, 255);
					zantaout.color = new Color32(208, 208, 208, 255);
					bikecolormetal.color = new Color32(255, 255, 255, 255);
				}
				else if(bikestorebikecolor == 5)
				{
					bikecolormain.color = new Color32(220, 204, 29, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(255, 255, 255, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(208, 208, 208, 255);
					zantaout.color = new Color32(208, 208, 208, 255);
					bikecolormetal.color = new Color32(255, 255, 255, 255);
				}
				else if(bikestorebikecolor == 6)
				{
					bikecolormain.color = new Color32(22, 21, 32, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(255, 255, 255, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(208, 208, 208, 255);
					zantaout.color = new Color32(208, 208, 208, 255);
					bikecolormetal.color = new Color32(255, 255, 255, 255);
				}
				bikecolormain.SetColor("_SpecColor", new Color32(255, 255, 255, 255));
				rimint = 0;
				exhustint = 0;
				extraint = 0;
				handlecolorint = 1;
				handlebuy1 = 1;
				usedlevel = 0;
			}
			else if(bikestorebike == 3)
			{
				// bikestorebike 3 writes biketype 2. Its paint branches give bikecolor2 a dark
				// value and set rimint inside each branch rather than after the chain.
				if(bikestoreslot == 1)
				{
					bikeslot = 1;
					ResetSlot();
					LoadGameSettings();
					bikeslot1biketype = 2;
				}
				else if(bikestoreslot == 2)
				{
					bikeslot = 2;
					ResetSlot();
					LoadGameSettings();
					bikeslot2biketype = 2;
				}
				else if(bikestoreslot == 3)
				{
					bikeslot = 3;
					ResetSlot();
					LoadGameSettings();
					bikeslot3biketype = 2;		
				}
				else if(bikestoreslot == 4)
				{
					bikeslot = 4;
					ResetSlot();
					LoadGameSettings();
					bikeslot4biketype = 2;
				}
				else if(bikestoreslot == 5)
				{
					bikeslot = 5;
					ResetSlot();
					LoadGameSettings();
					bikeslot5biketype = 2;
				}
				if(bikestorebikecolor == 1)
				{
					bikecolormain.color = new Color32(10, 10, 10, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(18, 18, 18, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(208, 208, 208, 255);
					zantaout.color = new Color32(208, 208, 208, 255);
					bikecolormetal.color = new Color32(255, 255, 255, 255);
					rimint = 0;
				}
				else if(bikestorebikecolor == 2)
				{
					bikecolormain.color = new Color32(223, 223, 223, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(18, 18, 18, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(208, 208, 208, 255);
					zantaout.color = new Color32(208, 208, 208, 255);
					bikecolormetal.color = new Color32(255, 255, 255, 255);
					rimint = 0;
				}
				else if(bikestorebikecolor == 3)
				{ 
					bikecolormain.color = new Color32(28, 32, 59, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(18, 18, 18, 255);
					bikecolor2carbonint = 0;
					// Choice 3 is the only one for this model with different inner, outer and
					// metal colors. It also sets rimint to 1 and rim1buy to 1, while the other
					// choices keep rimint 0.
					zantainmat.color = new Color32(162, 163, 58, 255);
					zantaout.color = new Color32(162, 163, 58, 255);
					bikecolormetal.color = new Color32(162, 163, 58, 255);
					rimint = 1; 
					rim1buy = 1;
				}
				else if(bikestorebikecolor == 4)
				{
					bikecolormain.color = new Color32(18, 127, 204, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(18, 18, 18, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(208, 208, 208, 255);
					zantaout.color = new Color32(208, 208, 208, 255);
					bikecolormetal.color = new Color32(255, 255, 255, 255);
					rimint = 0;
				}
				else if(bikestorebikecolor == 5)
				{
					bikecolormain.color = new Color32(220, 29, 29, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(18, 18, 18, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(208, 208, 208, 255);
					zantaout.color = new Color32(208, 208, 208, 255);
					bikecolormetal.color = new Color32(255, 255, 255, 255);
					rimint = 0;
				}
				else if(bikestorebikecolor == 6)
				{
					bikecolormain.color = new Color32(152, 152, 152, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(18, 18, 18, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(208, 208, 208, 255);
					zantaout.color = new Color32(208, 208, 208, 255);
					bikecolormetal.color = new Color32(255, 255, 255, 255);
					rimint = 0;
				}
				// This model uses handle color 0 and sets handlebuy0 instead of handlebuy1.
				// Exhaust, extra and usedlevel reset as for the other models.
				exhustint = 0;
				extraint = 0;
				handlecolorint = 0;
				handlebuy0 = 1;
				usedlevel = 0;
			}
			else if(bikestorebike == 4)
			{
				// bikestorebike 4 writes biketype 3. Every paint choice sets bikecolor2 to the
				// same grey value, and rimint 0 with handle color 1 follows the chain.
				if(bikestoreslot == 1)
				{
					bikeslot = 1;
					ResetSlot();
					LoadGameSettings();
					bikeslot1biketype = 3;
				}
				else if(bikestoreslot == 2)
				{
					bikeslot = 2;
					ResetSlot();
					LoadGameSettings();
					bikeslot2biketype = 3;
				}
				else if(bikestoreslot == 3)
				{
					bikeslot = 3;
					ResetSlot();
					LoadGameSettings();
					bikeslot3biketype = 3;		
				}
				else if(bikestoreslot == 4)
				{
					bikeslot = 4;
					ResetSlot();
					LoadGameSettings();
					bikeslot4biketype = 3;
				}
				else if(bikestoreslot == 5)
				{
					bikeslot = 5;
					ResetSlot();
					LoadGameSettings();
					bikeslot5biketype = 3;
				}
				if(bikestorebikecolor == 1)
				{
					bikecolormain.color = new Color32(171, 13, 13, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(165, 165, 165, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(208, 208, 208, 255);
					zantaout.color = new Color32(208, 208, 208, 255);
					bikecolormetal.color = new Color32(255, 255, 255, 255);
				}
				else if(bikestorebikecolor == 2)
				{
					bikecolormain.color = new Color32(189, 189, 189, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(165, 165, 165, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(208, 208, 208, 255);
					zantaout.color = new Color32(208, 208, 208, 255);
					bikecolormetal.color = new Color32(255, 255, 255, 255);
				}
				else if(bikestorebikecolor == 3)
				{ 
					bikecolormain.color = new Color32(33, 26, 64, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(165, 165, 165, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(208, 208, 208, 255);
					zantaout.color = new Color32(208, 208, 208, 255);
					bikecolormetal.color = new Color32(255, 255, 255, 255);
				}
				else if(bikestorebikecolor == 4)
				{
					bikecolormain.color = new Color32(25, 25, 161, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(165, 165, 165, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(208, 208, 208, 255);
					zantaout.color = new Color32(208, 208, 208, 255);
					bikecolormetal.color = new Color32(255, 255, 255, 255);
				}
				else if(bikestorebikecolor == 5)
				{
					bikecolormain.color = new Color32(11, 11, 11, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(165, 165, 165, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(208, 208, 208, 255);
					zantaout.color = new Color32(208, 208, 208, 255);
					bikecolormetal.color = new Color32(255, 255, 255, 255);
				}
				else if(bikestorebikecolor == 6)
				{
					bikecolormain.color = new Color32(32, 156, 32, 255);
					bikecolormain.SetFloat("_Shininess",0.6f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(165, 165, 165, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(208, 208, 208, 255);
					zantaout.color = new Color32(208, 208, 208, 255);
					bikecolormetal.color = new Color32(255, 255, 255, 255);
				}
				rimint = 0;
				exhustint = 0;
				extraint = 0;
				handlecolorint = 1;
				handlebuy1 = 1;
				usedlevel = 0;
			}
			else if(bikestorebike == 5)
			{
				if(bikestoreslot == 1)
				{
					bikeslot = 1;
					ResetSlot();
					LoadGameSettings();
					bikeslot1biketype = 4;
				}
				else if(bikestoreslot == 2)
				{
					bikeslot = 2;
					ResetSlot();
					LoadGameSettings();
					bikeslot2biketype = 4;
				}
				else if(bikestoreslot == 3)
				{
					bikeslot = 3;
					ResetSlot();
					LoadGameSettings();
					bikeslot3biketype = 4;
				}
				else if(bikestoreslot == 4)
				{
					bikeslot = 4;
					ResetSlot();
					LoadGameSettings();
					bikeslot4biketype = 4;
				}
				else if(bikestoreslot == 5)
				{
					bikeslot = 5;
					ResetSlot();
					LoadGameSettings();
					bikeslot5biketype = 4;
				}
				// bikestorebike 5 writes biketype 4. Its paint branches use shininess 0.01 instead
				// of 0.6, and no override follows, so the specular color keeps the branch value.
				if(bikestorebikecolor == 1)
				{
					bikecolormain.color = new Color32(189, 189, 189, 255);
					bikecolormain.SetFloat("_Shininess",0.01f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(165, 165, 165, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(202, 202, 202, 255);
					zantaout.color = new Color32(202, 202, 202, 255);
					bikecolormetal.color = new Color32(202, 202, 202, 255);
				}
				else if(bikestorebikecolor == 2)
				{
					bikecolormain.color = new Color32(255, 255, 255, 255);
					bikecolormain.SetFloat("_Shininess",0.01f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(165, 165, 165, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(202, 202, 202, 255);
					zantaout.color = new Color32(202, 202, 202, 255);
					bikecolormetal.color = new Color32(202, 202, 202, 255);
				}
				else if(bikestorebikecolor == 3)
				{ 
					bikecolormain.color = new Color32(33, 49, 206, 255);
					bikecolormain.SetFloat("_Shininess",0.01f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(165, 165, 165, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(202, 202, 202, 255);
					zantaout.color = new Color32(202, 202, 202, 255);
					bikecolormetal.color = new Color32(202, 202, 202, 255);
				}
				else if(bikestorebikecolor == 4)
				{
					bikecolormain.color = new Color32(188, 18, 18, 255);
					bikecolormain.SetFloat("_Shininess",0.01f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(165, 165, 165, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(202, 202, 202, 255);
					zantaout.color = new Color32(202, 202, 202, 255);
					bikecolormetal.color = new Color32(202, 202, 202, 255);
				}
				else if(bikestorebikecolor == 5)
				{
					bikecolormain.color = new Color32(143, 146, 188, 255);
					bikecolormain.SetFloat("_Shininess",0.01f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(165, 165, 165, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(202, 202, 202, 255);
					zantaout.color = new Color32(202, 202, 202, 255);
					bikecolormetal.color = new Color32(202, 202, 202, 255);
				}
				else if(bikestorebikecolor == 6)
				{
					bikecolormain.color = new Color32(53, 40, 107, 255);
					bikecolormain.SetFloat("_Shininess",0.01f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(12, 12, 12, 255);
					bikecolor2.color = new Color32(165, 165, 165, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(202, 202, 202, 255);
					zantaout.color = new Color32(202, 202, 202, 255);
					bikecolormetal.color = new Color32(202, 202, 202, 255);
				}
				// These part values apply to every paint choice of this model: rimint 2 with
				// rim2buy, and handle color 0 with handlebuy0.
				rimint = 2;
				rim2buy = 1;
				exhustint = 0;
				extraint = 0;
				handlecolorint = 0;
				handlebuy0 = 1;
				usedlevel = 0;
			}
			else if(bikestorebike == 6)
			{
				if(bikestoreslot == 1)
				{
					bikeslot = 1;
					ResetSlot();
					LoadGameSettings();
					bikeslot1biketype = 5;
				}
				else if(bikestoreslot == 2)
				{
					bikeslot = 2;
					ResetSlot();
					LoadGameSettings();
					bikeslot2biketype = 5;
				}
				else if(bikestoreslot == 3)
				{
					bikeslot = 3;
					ResetSlot();
					LoadGameSettings();
					bikeslot3biketype = 5;		
				}
				else if(bikestoreslot == 4)
				{
					bikeslot = 4;
					ResetSlot();
					LoadGameSettings();
					bikeslot4biketype = 5;
				}
				else if(bikestoreslot == 5)
				{
					bikeslot = 5;
					ResetSlot();
					LoadGameSettings();
					bikeslot5biketype = 5;
				}
				// bikestorebike 6 writes biketype 5. Its six paint branches all write the same
				// values, so the chosen paint only decides whether the materials change at all.
				if(bikestorebikecolor == 1)
				{
					bikecolormain.color = new Color32(84, 202, 0, 255);
					bikecolormain.SetFloat("_Shininess",0.01f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(16, 16, 16, 255);
					bikecolor2.color = new Color32(16, 16, 16, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(202, 202, 202, 255);
					zantaout.color = new Color32(202, 202, 202, 255);
					bikecolormetal.color = new Color32(202, 202, 202, 255);
				}
				else if(bikestorebikecolor == 2)
				{
					bikecolormain.color = new Color32(84, 202, 0, 255);
					bikecolormain.SetFloat("_Shininess",0.01f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(16, 16, 16, 255);
					bikecolor2.color = new Color32(16, 16, 16, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(202, 202, 202, 255);
					zantaout.color = new Color32(202, 202, 202, 255);
					bikecolormetal.color = new Color32(202, 202, 202, 255);
				}
				else if(bikestorebikecolor == 3)
				{ 
					bikecolormain.color = new Color32(84, 202, 0, 255);
					bikecolormain.SetFloat("_Shininess",0.01f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(16, 16, 16, 255);
					bikecolor2.color = new Color32(16, 16, 16, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(202, 202, 202, 255);
					zantaout.color = new Color32(202, 202, 202, 255);
					bikecolormetal.color = new Color32(202, 202, 202, 255);
				}
				else if(bikestorebikecolor == 4)
				{
					bikecolormain.color = new Color32(84, 202, 0, 255);
					bikecolormain.SetFloat("_Shininess",0.01f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(16, 16, 16, 255);
					bikecolor2.color = new Color32(16, 16, 16, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(202, 202, 202, 255);
					zantaout.color = new Color32(202, 202, 202, 255);
					bikecolormetal.color = new Color32(202, 202, 202, 255);
				}
				else if(bikestorebikecolor == 5)
				{
					bikecolormain.color = new Color32(84, 202, 0, 255);
					bikecolormain.SetFloat("_Shininess",0.01f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(16, 16, 16, 255);
					bikecolor2.color = new Color32(16, 16, 16, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(202, 202, 202, 255);
					zantaout.color = new Color32(202, 202, 202, 255);
					bikecolormetal.color = new Color32(202, 202, 202, 255);
				}
				else if(bikestorebikecolor == 6)
				{
					bikecolormain.color = new Color32(84, 202, 0, 255);
					bikecolormain.SetFloat("_Shininess",0.01f);
					bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
					bikecolor3.color = new Color32(16, 16, 16, 255);
					bikecolor2.color = new Color32(16, 16, 16, 255);
					bikecolor2carbonint = 0;
					zantainmat.color = new Color32(202, 202, 202, 255);
					zantaout.color = new Color32(202, 202, 202, 255);
					bikecolormetal.color = new Color32(202, 202, 202, 255);
				}
				rimint = 2;
				rim2buy = 1;
				exhustint = 0;
				extraint = 0;
				handlecolorint = 0;
				handlebuy0 = 1;
				usedlevel = 0;
			}
			// With type, materials and part values in place, the bike is refreshed. StoreSave and
			// SaveGameSettings then write state, and StoreLoad and LoadGameSettings read it back.
			// bikechanges runs a second time after that read-back.
			bikechange();
			search();
			bikechanges();
			
			StoreSave();
			SaveGameSettings();
			StoreLoad();
			LoadGameSettings();
			bikechanges();
			// The view turns to bikelook with rotation on, scrollmenu 1 and the walking values for
			// the bike view. biketun marks this state.
			rotateto = bikelook;
			biketun = true;
			walkingx = 0;
			walkingy = -1.56f;
			walkingz = -5.34f;
			scrollmenu = 1;
			rotate = true;
			// lastslot follows the slot just used, so a later start opens on it. It is persisted
			// only when biketype is not -1, and PlayerPrefs.Save writes it to disk immediately.
			lastslot = bikeslot;
			if(biketype == -1)
			{
			}
			else
			{
				PlayerPrefs.SetInt("lastslot", lastslot);
				PlayerPrefs.Save();
			}
			// Clearing the flag means the next start does not apply the same purchase again unless
			// bikestorebuy is set once more.
			bikestorebuy = false;
		}	
		// Only Desktop and Handheld are handled. On any other device type, touchscreen keeps
		// whatever value it already had.
		if(SystemInfo.deviceType == DeviceType.Desktop)
			touchscreen = false;
		else if(SystemInfo.deviceType == DeviceType.Handheld)
			touchscreen = true;
		// Caps usedlevel at 100, so a loaded 130 becomes 100. Values of 100 or less, including
		// negatives, pass unchanged.
		if(usedlevel > 100)
			usedlevel = 100;

		// The wall text shows teamname as loaded. SaveGameSettings then runs on every start, after
		// the clamp, whether or not a purchase happened.
		TeamNameWall.text = teamname;
		SaveGameSettings();

		// focuschange resets and rotate is forced on before bikechangesonstart runs. That call
		// comes last, after all the state above is settled.
		focuschange = 0;
		rotate = true;
		bikechangesonstart();
		
		// debugOn is set only on an exact, case-sensitive match and is never cleared here.
		// teamname is then copied into the static HSController.teamname.
		if(teamname == "debug$1") debugOn = true;
		HSController.teamname = teamname;
	}
}
