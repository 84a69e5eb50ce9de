/*
 * Applies every garage and bike selection stored as integer fields to the scene and recomputes the
 * bike's derived stats. The single method reads each selection index, swaps textures, colors,
 * meshes and active GameObjects to match, and writes part-contribution fields such as exhusthp,
 * exhustweight, enginehp, enginecc, chassisweight, ecmhp and ecmcc. Near the end of the bike
 * section it sums those contributions into bikeweight, bikehp and bikecc, so those part blocks
 * must run before the sums. Tire wear, speedometer preview, body skin, sticker caching and a text
 * summary in bikeoutput follow. All state is shared through fields of the partial DragGarage
 * class, and the materials are edited in place, so changes reach every renderer that uses them.
 */
using UnityEngine;

public partial class DragGarage : MonoBehaviour
{

	/// <summary>
	/// Rebuilds the whole look and stat set from the current index fields on each call, so it can
	/// be called again after any single selection changes. Each chain has no final else: an index
	/// outside its handled range leaves the previous texture, color or value in place instead of
	/// resetting it.
	/// </summary>
	public virtual void bikechanges()
	{
		// Wall texture index 0 keeps 1:1 tiling, while 1 and 2 use a tiling of 0.2, so one copy of
		// the texture spans five times the surface in each direction and appears five times
		// larger.
		if (roomwalltextureint == 0) 
		{
			roomwallmaterial.mainTexture = roomwalltexture0;
			roomwallmaterial.mainTextureScale = new Vector2(1f,1f);
		}
		else if (roomwalltextureint == 1) 
		{
			roomwallmaterial.mainTexture = roomwalltexture1;
			roomwallmaterial.mainTextureScale = new Vector2(0.2f,0.2f);
		}
		else if (roomwalltextureint == 2) 
		{
			roomwallmaterial.mainTexture = roomwalltexture2;
			roomwallmaterial.mainTextureScale = new Vector2(0.2f,0.2f);
		}
		// Every floor option resets the tiling to 1:1 along with the texture, so no floor choice
		// inherits a scale set earlier on this material.
		if (roomfloortextureint == 0) 
		{
			roomfloormaterial.mainTexture = roomfloortexture0;
			roomfloormaterial.mainTextureScale = new Vector2(1f,1f);
		}
		else if (roomfloortextureint == 1) 
		{
			roomfloormaterial.mainTexture = roomfloortexture1;
			roomfloormaterial.mainTextureScale = new Vector2(1f,1f);
		}
		else if (roomfloortextureint == 2) 
		{
			roomfloormaterial.mainTexture = roomfloortexture2;
			roomfloormaterial.mainTextureScale = new Vector2(1f,1f);
		}
		else if (roomfloortextureint == 3) 
		{
			roomfloormaterial.mainTexture = roomfloortexture3;
			roomfloormaterial.mainTextureScale = new Vector2(1f,1f);
		}
		else if (roomfloortextureint == 4) 
		{
			roomfloormaterial.mainTexture = roomfloortexture4;
			roomfloormaterial.mainTextureScale = new Vector2(1f,1f);
		}
		else if (roomfloortextureint == 5) 
		{
			roomfloormaterial.mainTexture = roomfloortexture5;
			roomfloormaterial.mainTextureScale = new Vector2(1f,1f);
		}
		// While xmas is true the outside material is not touched at all, so whatever texture it
		// already holds stays on it.
		if (!xmas) 
		{
			if (outsidetextureint == 0) 
			{
				outsidematerial.mainTexture = outsidetexture0;
			}
			else if (outsidetextureint == 1) 
			{
				outsidematerial.mainTexture = outsidetexture1;
			}
		}
		// Indices 0–5 are fixed preset colors and clear customhelmetcolor; only index 6 sets the
		// flag and copies custommatc. Color32 channels are bytes, so for example (126, 7, 7)
		// converts to roughly (0.49, 0.03, 0.03) in float color.
		if (playerhelmetint == 0)
		{
			customhelmetcolor = false;
			playerhelmetmat.color = new Color32(200, 200, 200, 255);
		}
		else if (playerhelmetint == 1)
		{
			customhelmetcolor = false;
			playerhelmetmat.color = new Color32(4, 4, 4, 255);
		}
		else if (playerhelmetint == 2)
		{
			customhelmetcolor = false;
			playerhelmetmat.color = new Color32(126, 7, 7, 255);
		}
		else if (playerhelmetint == 3)
		{
			customhelmetcolor = false;
			playerhelmetmat.color = new Color32(16, 126, 7, 255);
		}
		else if (playerhelmetint == 4)
		{
			customhelmetcolor = false;
			playerhelmetmat.color = new Color32(4, 9, 54, 255);
		}
		else if (playerhelmetint == 5)
		{
			customhelmetcolor = false;
			playerhelmetmat.color = new Color32(69, 62, 6, 255);
		}
		else if (playerhelmetint == 6)
		{
			customhelmetcolor = true;
			playerhelmetmat.color = custommatc;
		}
		// Suit index n for 1–10 maps directly to field suitn, and 0 maps to suitdefault.
		if (playersuitint == 0) 
		{
			playersuitmat.mainTexture = suitdefault;
		}
		else if (playersuitint == 1) 
		{
			playersuitmat.mainTexture = suit1;
		}
		else if (playersuitint == 2) 
		{
			playersuitmat.mainTexture = suit2;
		}
		else if (playersuitint == 3) 
		{
			playersuitmat.mainTexture = suit3;
		}
		else if (playersuitint == 4) 
		{
			playersuitmat.mainTexture = suit4;
		}
		else if (playersuitint == 5) 
		{
			playersuitmat.mainTexture = suit5;
		}
		else if (playersuitint == 6) 
		{
			playersuitmat.mainTexture = suit6;
		}
		else if (playersuitint == 7) 
		{
			playersuitmat.mainTexture = suit7;
		}
		else if (playersuitint == 8) 
		{
			playersuitmat.mainTexture = suit8;
		}
		else if (playersuitint == 9) 
		{
			playersuitmat.mainTexture = suit9;
		}
		else if (playersuitint == 10) 
		{
			playersuitmat.mainTexture = suit10;
		}
		
		// A biketype of -1 skips the whole part, color, sticker and stat section, so bikeweight,
		// bikehp and bikecc keep whatever they held before. The tire-wear, speedo, skin and
		// summary steps after this block still run.
		if (biketype == -1)
		{
			
			
		}
		else
		{
			
			
			// Copies the three slider values into the one target chosen by customcolorid. The byte
			// casts do not clamp, so the sliders are expected to hold values from 0 to 255.
			if (customcolorid == 2) 
			{
				// Only r, g and b change here; the alpha of lightscolor is kept. Every lightsint
				// branch from 0 to 6 below overwrites lightscolor with a preset, so a slider color
				// written here reaches the light materials only when lightsint is 7.
				lightscolor.r = (byte)(colorsliderr);
				lightscolor.g = (byte)(colorsliderg);
				lightscolor.b = (byte)(colorsliderb);
			} 
			else if (customcolorid == 3) 
			{
				// As with the front lights, this value survives only when backlightsint is 7,
				// because branches 0–6 replace backlightscolor with presets.
				backlightscolor.r = (byte)(colorsliderr);
				backlightscolor.g = (byte)(colorsliderg);
				backlightscolor.b = (byte)(colorsliderb);
			}
			else if (customcolorid == 4) 
			{
				zantainmat.color = new Color32((byte)colorsliderr, (byte)colorsliderg, (byte)colorsliderb, 255);
			}
			else if (customcolorid == 5) 
			{
				zantaout.color = new Color32((byte)colorsliderr, (byte)colorsliderg, (byte)colorsliderb, 255);
			}
			else if (customcolorid == 6) 
			{
				bikecolormain.color = new Color32((byte)colorsliderr, (byte)colorsliderg, (byte)colorsliderb, 255);
			}
			else if (customcolorid == 7) 
			{
				// Sets the shader's specular color on the main body material rather than its base
				// color, which is what index 6 sets.
				bikecolormain.SetColor("_SpecColor",new Color32((byte)colorsliderr, (byte)colorsliderg, (byte)colorsliderb, 255));
			}
			else if (customcolorid == 8) 
			{
				bikecolormetal.color = new Color32((byte)colorsliderr, (byte)colorsliderg, (byte)colorsliderb, 255);
			}
			else if (customcolorid == 9) 
			{
				// Choosing a custom color for this material also turns carbon off. The
				// bikecolor2carbonint block further down then sees 0 and clears the texture again
				// in the same call.
				bikecolor2.color = new Color32((byte)colorsliderr, (byte)colorsliderg, (byte)colorsliderb, 255);
				bikecolor2carbonint = 0;
				bikecolor2.mainTexture = null;
			}
			else if (customcolorid == 10) 
			{
				bikecolor3.color = new Color32((byte)colorsliderr, (byte)colorsliderg, (byte)colorsliderb, 255);
			}

			
			// Option 0 puts psalidi at offset 0, restores the default mesh on psalidiobj and shows
			// both soustaextra objects. Options 1 and 2 hide those, show psalidi2 and remove the
			// mesh from psalidiobj.
			if (psalidiaint == 0)
			{
				// Bike types 3 and 4 move the part along local z, and all other types move it
				// along local x. The other two axes keep their current values.
				if (biketype == 3 || biketype == 4) 
				{
					psalidi.transform.localPosition = new Vector3(psalidi.transform.localPosition.x, psalidi.transform.localPosition.y, 0);
				}
				else 
				{
					psalidi.transform.localPosition = new Vector3(0, psalidi.transform.localPosition.y, psalidi.transform.localPosition.z);
				}
				psalidi2.SetActive(false);
				psalidiobj.GetComponent<MeshFilter>().mesh = psalididefmesh1;
				
				soustaextra1.SetActive(true);
				soustaextra2.SetActive(true);
			}
			else if (psalidiaint == 1)
			{
				soustaextra1.SetActive(false);
				soustaextra2.SetActive(false);
				psalidi2.SetActive(true);
				if (biketype == 3 || biketype == 4) 
				{
					// Option 1 offsets the part by 0.4 and option 2 by 0.8 on the same axis that
					// option 0 sets to 0.
					psalidi.transform.localPosition = new Vector3(psalidi.transform.localPosition.x, psalidi.transform.localPosition.y, 0.4f);
				}
				else 
				{
					psalidi.transform.localPosition = new Vector3(0.4f, psalidi.transform.localPosition.y, psalidi.transform.localPosition.z);
				}
				psalidiobj.GetComponent<MeshFilter>().mesh = null;
			}
			else if (psalidiaint == 2)
			{
				soustaextra1.SetActive(false);
				soustaextra2.SetActive(false);
				psalidi2.SetActive(true);
				if (biketype == 3 || biketype == 4) 
				{
					psalidi.transform.localPosition = new Vector3(psalidi.transform.localPosition.x, psalidi.transform.localPosition.y, 0.8f);
				}
				else 
				{
					psalidi.transform.localPosition = new Vector3(0.8f, psalidi.transform.localPosition.y, psalidi.transform.localPosition.z);
				}
				psalidiobj.GetComponent<MeshFilter>().mesh = null;
			}
			
			// Each rim index from 0 to 6 maps straight to the rim texture field with the same
			// number.
			if (rimint == 0) 
			{
				rimmat.mainTexture = rim0;
			}
			else if (rimint == 1) 
			{
				rimmat.mainTexture = rim1;
			}
			else if (rimint == 2) 
			{
				rimmat.mainTexture = rim2;
			}
			else if (rimint == 3) 
			{
				rimmat.mainTexture = rim3;
			}
			else if (rimint == 4) 
			{
				rimmat.mainTexture = rim4;
			}
			else if (rimint == 5) 
			{
				rimmat.mainTexture = rim5;
			}
			else if (rimint == 6) 
			{
				rimmat.mainTexture = rim6;
			}
			// Two tire models each have a front and back object, and every option leaves exactly
			// one front and one back active. Option 2 pairs tire2 at the front with tire1 at the
			// back, and option 3 is the reverse.
			if (tiresint == 0) 
			{
				tire1_f.SetActive(true);
				tire1_b.SetActive(true);
				tire2_f.SetActive(false);
				tire2_b.SetActive(false);
			}
			else if (tiresint == 1) 
			{
				tire1_f.SetActive(false);
				tire1_b.SetActive(false);
				tire2_f.SetActive(true);
				tire2_b.SetActive(true);
			}
			else if (tiresint == 2) 
			{
				tire1_f.SetActive(false);
				tire1_b.SetActive(true);
				tire2_f.SetActive(true);
				tire2_b.SetActive(false);
			}
			else if (tiresint == 3) 
			{
				tire1_f.SetActive(true);
				tire1_b.SetActive(false);
				tire2_f.SetActive(false);
				tire2_b.SetActive(true);
			}
			
			// The four options cover every on/off pair of the two extras: 0 shows both, 1 shows
			// only extra2, 2 shows only extra1 and 3 hides both.
			if (extraint == 0)
			{
				extra1.SetActive(true);
				extra2.SetActive(true);
			}
			else if (extraint == 1)
			{
				extra1.SetActive(false);
				extra2.SetActive(true);
			}
			else if (extraint == 2)
			{
				extra1.SetActive(true);
				extra2.SetActive(false);
			}
			else if (extraint == 3)
			{
				extra1.SetActive(false);
				extra2.SetActive(false);
			}
			
			// Exactly one of the eight exhaust objects stays active per option. Each option also
			// sets exhusthp and exhustweight, which feed the bikehp and bikeweight sums at the end
			// of this section; for example, option 3 adds 1.5 hp and 2.8 weight.
			if (exhustint == 0)
			{
				exhustdef.SetActive(true);
				exhust1.SetActive(false);
				exhust2.SetActive(false);
				exhust3.SetActive(false);
				exhust4.SetActive(false);
				exhust5.SetActive(false);
				exhust6.SetActive(false);
				exhust7.SetActive(false);
				exhusthp = 0;
				exhustweight = 2;
			}
			else if (exhustint == 1)
			{
				exhustdef.SetActive(false);
				exhust1.SetActive(true);
				exhust2.SetActive(false);
				exhust3.SetActive(false);
				exhust4.SetActive(false);
				exhust5.SetActive(false);
				exhust6.SetActive(false);
				exhust7.SetActive(false);
				exhusthp = 0.5f;
				exhustweight = 1.2f;
			}
			else if (exhustint == 2)
			{
				exhustdef.SetActive(false);
				exhust1.SetActive(false);
				exhust2.SetActive(true);
				exhust3.SetActive(false);
				exhust4.SetActive(false);
				exhust5.SetActive(false);
				exhust6.SetActive(false);
				exhust7.SetActive(false);
				exhusthp = 1;
				exhustweight = 2.7f;
			}
			else if (exhustint == 3)
			{
				exhustdef.SetActive(false);
				exhust1.SetActive(false);
				exhust2.SetActive(false);
				exhust3.SetActive(true);
				exhust4.SetActive(false);
				exhust5.SetActive(false);
				exhust6.SetActive(false);
				exhust7.SetActive(false);
				exhusthp = 1.5f;
				exhustweight = 2.8f;
			}
			else if (exhustint == 4)
			{
				exhustdef.SetActive(false);
				exhust1.SetActive(false);
				exhust2.SetActive(false);
				exhust3.SetActive(false);
				exhust4.SetActive(true);
				exhust5.SetActive(false);
				exhust6.SetActive(false);
				exhust7.SetActive(false);
				exhusthp = 2;
				exhustweight = 3;
			}
			else if (exhustint == 5)
			{
				exhustdef.SetActive(false);
				exhust1.SetActive(false);
				exhust2.SetActive(false);
				exhust3.SetActive(false);
				exhust4.SetActive(false);
				exhust5.SetActive(true);
				exhust6.SetActive(false);
				exhust7.SetActive(false);
				exhusthp = 2.1f;
				exhustweight = 3;
			}
			else if (exhustint == 6)
			{
				exhustdef.SetActive(false);
				exhust1.SetActive(false);
				exhust2.SetActive(false);
				exhust3.SetActive(false);
				exhust4.SetActive(false);
				exhust5.SetActive(false);
				exhust6.SetActive(true);
				exhust7.SetActive(false);
				exhusthp = 2.3f;
				exhustweight = 2.3f;
			}
			else if (exhustint == 7)
			{
				exhustdef.SetActive(false);
				exhust1.SetActive(false);
				exhust2.SetActive(false);
				exhust3.SetActive(false);
				exhust4.SetActive(false);
				exhust5.SetActive(false);
				exhust6.SetActive(false);
				exhust7.SetActive(true);
				exhusthp = 2.3f;
				exhustweight = 2.3f;
			}
			// Brake index n selects diskoplaka(n+1), so index 0 uses diskoplaka1 and index 5 uses
			// diskoplaka6.
			if (diskoplakaint == 0) 
			{
				diskoplakamat.mainTexture = diskoplaka1;
			}
			else if (diskoplakaint == 1) 
			{
				diskoplakamat.mainTexture = diskoplaka2;
			}
			else if (diskoplakaint == 2) 
			{
				diskoplakamat.mainTexture = diskoplaka3;
			}
			else if (diskoplakaint == 3) 
			{
				diskoplakamat.mainTexture = diskoplaka4;
			}
			else if (diskoplakaint == 4) 
			{
				diskoplakamat.mainTexture = diskoplaka5;
			}
			else if (diskoplakaint == 5) 
			{
				diskoplakamat.mainTexture = diskoplaka6;
			}
			
			// Front lights. Option 0 uses the default textures in white, and options 1–6 put
			// lightcolorx on the x and c materials with a preset RGB. Options 0–6 all set alpha to
			// 140. lightmaterialx2 receives only the color, never a texture.
			if (lightsint == 0) 
			{
				lightmaterialx.mainTexture = lightdefx; 
				lightmaterialc.mainTexture = lightdefc;
				lightmaterialfx.mainTexture = lightdeffx;
				lightmaterialka.mainTexture = lightdefka;
				
				lightscolor.r = 255;
				lightscolor.g = 255;
				lightscolor.b = 255;
				lightscolor.a = 140;
				lightmaterialx.color = lightscolor;
				lightmaterialx2.color = lightscolor;
				lightmaterialc.color = lightscolor;
				lightmaterialfx.color = lightscolor;
				lightmaterialka.color = lightscolor;
			} 
			else if (lightsint == 1) 
			{
				// Options 1 to 6 differ only in the RGB written into lightscolor, for example
				// (180, 25, 25) for option 2 and (25, 180, 65) for option 4.
				lightmaterialx.mainTexture = lightcolorx; 
				lightmaterialc.mainTexture = lightcolorx;
				lightmaterialfx.mainTexture = lightdeffx;
				lightmaterialka.mainTexture = lightdefka;
				
				lightscolor.r = 10;
				lightscolor.g = 10;
				lightscolor.b = 10;
				lightscolor.a = 140;
				lightmaterialx.color = lightscolor;
				lightmaterialx2.color = lightscolor;
				lightmaterialc.color = lightscolor;
				lightmaterialfx.color = lightscolor;
				lightmaterialka.color = lightscolor;
			} 
			else if (lightsint == 2) 
			{
				lightmaterialx.mainTexture = lightcolorx; 
				lightmaterialc.mainTexture = lightcolorx;
				lightmaterialfx.mainTexture = lightdeffx;
				lightmaterialka.mainTexture = lightdefka;
				
				lightscolor.r = 180;
				lightscolor.g = 25;
				lightscolor.b = 25;
				lightscolor.a = 140;
				lightmaterialx.color = lightscolor;
				lightmaterialx2.color = lightscolor;
				lightmaterialc.color = lightscolor;
				lightmaterialfx.color = lightscolor;
				lightmaterialka.color = lightscolor;
			} 
			else if (lightsint == 3) 
			{
				lightmaterialx.mainTexture = lightcolorx;
				lightmaterialx2.color = lightscolor;
				lightmaterialc.mainTexture = lightcolorx;
				lightmaterialfx.mainTexture = lightdeffx;
				lightmaterialka.mainTexture = lightdefka;
				
				lightscolor.r = 25;
				lightscolor.g = 39;
				lightscolor.b = 180;
				lightscolor.a = 140;
				lightmaterialx.color = lightscolor;
				lightmaterialx2.color = lightscolor;
				lightmaterialc.color = lightscolor;
				lightmaterialfx.color = lightscolor;
				lightmaterialka.color = lightscolor;
			} 
			else if (lightsint == 4) 
			{
				lightmaterialx.mainTexture = lightcolorx;
				lightmaterialc.mainTexture = lightcolorx;
				lightmaterialfx.mainTexture = lightdeffx;
				lightmaterialka.mainTexture = lightdefka;
				
				lightscolor.r = 25;
				lightscolor.g = 180;
				lightscolor.b = 65;
				lightscolor.a = 140;
				lightmaterialx.color = lightscolor;
				lightmaterialx2.color = lightscolor;
				lightmaterialc.color = lightscolor;
				lightmaterialfx.color = lightscolor;
				lightmaterialka.color = lightscolor;
			} 
			else if (lightsint == 5) 
			{
				lightmaterialx.mainTexture = lightcolorx;
				lightmaterialc.mainTexture = lightcolorx;
				lightmaterialfx.mainTexture = lightdeffx;
				lightmaterialka.mainTexture = lightdefka;
				
				lightscolor.r = 171;
				lightscolor.g = 180;
				lightscolor.b = 25;
				lightscolor.a = 140;
				lightmaterialx.color = lightscolor;
				lightmaterialx2.color = lightscolor;
				lightmaterialc.color = lightscolor;
				lightmaterialfx.color = lightscolor;
				lightmaterialka.color = lightscolor;
			} 
			else if (lightsint == 6) 
			{
				lightmaterialx.mainTexture = lightcolorx;
				lightmaterialc.mainTexture = lightcolorx;
				lightmaterialfx.mainTexture = lightdeffx;
				lightmaterialka.mainTexture = lightdefka;
				
				lightscolor.r = 58;
				lightscolor.g = 58;
				lightscolor.b = 58;
				lightscolor.a = 140;
				lightmaterialx.color = lightscolor;
				lightmaterialx2.color = lightscolor;
				lightmaterialc.color = lightscolor;
				lightmaterialfx.color = lightscolor;
				lightmaterialka.color = lightscolor;
			} 
			else if (lightsint == 7) 
			{
				// Option 7 writes no preset, so the materials receive lightscolor as it stands,
				// including the slider RGB from customcolorid 2 and the alpha left by the last
				// preset.
				lightmaterialx.mainTexture = lightcolorx;
				lightmaterialc.mainTexture = lightcolorx;
				lightmaterialfx.mainTexture = lightdeffx;
				lightmaterialka.mainTexture = lightdefka;
				
				lightmaterialx.color = lightscolor;
				lightmaterialx2.color = lightscolor;
				lightmaterialc.color = lightscolor;
				lightmaterialfx.color = lightscolor;
				lightmaterialka.color = lightscolor;
			} 
			
			
			// Rear lights follow the same scheme as the front ones with backlightcolort as the
			// tinted texture. No branch here sets alpha, so backlightscolor keeps its existing
			// alpha.
			if (backlightsint == 0) 
			{
				backlightmaterialx.mainTexture = backlightdefx;
				backlightmaterialc.mainTexture = backlightdefc;
				backlightmaterialz.mainTexture = backlightdefz;
				backlightmaterialfx.mainTexture = backlightdeffx;
				
				backlightscolor.r = 255;
				backlightscolor.g = 255;
				backlightscolor.b = 255;
				backlightmaterialx.color = backlightscolor;
				backlightmaterialc.color = backlightscolor;
				backlightmaterialz.color = backlightscolor;
				backlightmaterialfx.color = backlightscolor;
			} 
			else if (backlightsint == 1) 
			{
				backlightmaterialx.mainTexture = backlightcolort;
				backlightmaterialc.mainTexture = backlightcolort;
				backlightmaterialz.mainTexture = backlightcolort;
				backlightmaterialfx.mainTexture = backlightdeffx;
				
				backlightscolor.r = 4;
				backlightscolor.g = 4;
				backlightscolor.b = 4;
				backlightmaterialx.color = backlightscolor;
				backlightmaterialc.color = backlightscolor;
				backlightmaterialz.color = backlightscolor;
				backlightmaterialfx.color = backlightscolor;
				
				
			} 
			else if (backlightsint == 2) 
			{
				backlightmaterialx.mainTexture = backlightcolort;
				backlightmaterialc.mainTexture = backlightcolort;
				backlightmaterialz.mainTexture = backlightcolort;
				backlightmaterialfx.mainTexture = backlightdeffx;
				
				backlightscolor.r = 180;
				backlightscolor.g = 25;
				backlightscolor.b = 25;
				backlightmaterialx.color = backlightscolor;
				backlightmaterialc.color = backlightscolor;
				backlightmaterialz.color = backlightscolor;
				backlightmaterialfx.color = backlightscolor;
				
			} 
			else if (backlightsint == 3) 
			{
				backlightmaterialx.mainTexture = backlightcolort;
				backlightmaterialc.mainTexture = backlightcolort;
				backlightmaterialz.mainTexture = backlightcolort;
				backlightmaterialfx.mainTexture = backlightdeffx;
				
				backlightscolor.r = 25;
				backlightscolor.g = 39;
				backlightscolor.b = 180;
				backlightmaterialx.color = backlightscolor;
				backlightmaterialc.color = backlightscolor;
				backlightmaterialz.color = backlightscolor;
				backlightmaterialfx.color = backlightscolor;
			} 
			else if (backlightsint == 4) 
			{
				backlightmaterialx.mainTexture = backlightcolort;
				backlightmaterialc.mainTexture = backlightcolort;
				backlightmaterialz.mainTexture = backlightcolort;
				backlightmaterialfx.mainTexture = backlightdeffx;
				
				backlightscolor.r = 25;
				backlightscolor.g = 180;
				backlightscolor.b = 65;
				backlightmaterialx.color = backlightscolor;
				backlightmaterialc.color = backlightscolor;
				backlightmaterialz.color = backlightscolor;
				backlightmaterialfx.color = backlightscolor;
			} 
			else if (backlightsint == 5) 
			{
				backlightmaterialx.mainTexture = backlightcolort;
				backlightmaterialc.mainTexture = backlightcolort;
				backlightmaterialz.mainTexture = backlightcolort;
				backlightmaterialfx.mainTexture = backlightdeffx;
				
				backlightscolor.r = 171;
				backlightscolor.g = 180;
				backlightscolor.b = 25;
				backlightmaterialx.color = backlightscolor;
				backlightmaterialc.color = backlightscolor;
				backlightmaterialz.color = backlightscolor;
				backlightmaterialfx.color = backlightscolor;
			} 
			else if (backlightsint == 6) 
			{
				backlightmaterialx.mainTexture = backlightcolort;
				backlightmaterialc.mainTexture = backlightcolort;
				backlightmaterialz.mainTexture = backlightcolort;
				backlightmaterialfx.mainTexture = backlightdeffx;
				
				backlightscolor.r = 58;
				backlightscolor.g = 58;
				backlightscolor.b = 58;
				backlightmaterialx.color = backlightscolor;
				backlightmaterialc.color = backlightscolor;
				backlightmaterialz.color = backlightscolor;
				backlightmaterialfx.color = backlightscolor;
			} 
			else if (backlightsint == 7) 
			{
				// As with the front lights, option 7 applies backlightscolor unchanged, which
				// carries the slider color set by customcolorid 3.
				backlightmaterialx.mainTexture = backlightcolort;
				backlightmaterialc.mainTexture = backlightcolort;
				backlightmaterialz.mainTexture = backlightcolort;
				backlightmaterialfx.mainTexture = backlightdeffx;
				
				backlightmaterialx.color = backlightscolor;
				backlightmaterialc.color = backlightscolor;
				backlightmaterialz.color = backlightscolor;
				backlightmaterialfx.color = backlightscolor;
			} 
			
			// Besides swapping the ring texture, the two options set the shader's _Shininess to 1
			// and to 0.01. zantaout is also the material that customcolorid 5 recolors.
			if (rimringtextureint == 0)
			{
				zantaout.mainTexture = rimringt1;
				zantaout.SetFloat("_Shininess", 1f);
			}
			else if (rimringtextureint == 1)
			{
				zantaout.mainTexture = rimringt2;
				zantaout.SetFloat("_Shininess", 0.01f);
			}
			// Handle index n selects handletexture(n+1), covering indices 0 to 8.
			if (handlecolorint == 0) 
			{
				handlemat.mainTexture = handletexture1;
			}
			else if (handlecolorint == 1) 
			{
				handlemat.mainTexture = handletexture2;
			}
			else if (handlecolorint == 2) 
			{
				handlemat.mainTexture = handletexture3;
			}
			else if (handlecolorint == 3) 
			{
				handlemat.mainTexture = handletexture4;
			}
			else if (handlecolorint == 4) 
			{
				handlemat.mainTexture = handletexture5;
			}
			else if (handlecolorint == 5) 
			{
				handlemat.mainTexture = handletexture6;
			}
			else if (handlecolorint == 6) 
			{
				handlemat.mainTexture = handletexture7;
			}
			else if (handlecolorint == 7) 
			{
				handlemat.mainTexture = handletexture8;
			}
			else if (handlecolorint == 8) 
			{
				handlemat.mainTexture = handletexture9;
			} 
			
			
			// This runs after the custom-color step, so with customcolorid 9 in the same call the
			// carbon index is already 0 here.
			if (bikecolor2carbonint == 0) 
			{
				bikecolor2.mainTexture = null;
			}
			else if (bikecolor2carbonint == 1) 
			{
				bikecolor2.mainTexture = carbontexture;
			}
			
			// The engine choice adds 0, 4, 7 or 10 to bikehp. Only option 0 writes enginecc here,
			// and the gearbox block below also assigns enginecc for gearbox options 0–4, so its
			// value is the one that reaches bikecc.
			if (engineint == 0) 
			{
				enginehp = 0;
				enginecc = 0;
			} 
			else if (engineint == 1) {
				enginehp = 4;
			} 
			else if (engineint == 2) {
				enginehp = 7;
			} 
			else if (engineint == 3) {
				enginehp = 10;
			} 
			
			
			
			
			// Options 0–3 set a fixed bsuspension of 0, -0.12, -0.16 or -0.21 and clear
			// shopcustomsusp. Option 4 only sets shopcustomsusp to 1 and leaves bsuspension at its
			// previous value.
			if (suspensionint == 0) 
			{
				bsuspension = 0;
				shopcustomsusp = 0;
			} 
			else if (suspensionint == 1) 
			{
				bsuspension = -0.12f;
				shopcustomsusp = 0;
			} 
			else if (suspensionint == 2) 
			{
				bsuspension = -0.16f;
				shopcustomsusp = 0;
			} 
			else if (suspensionint == 3) 
			{
				bsuspension = -0.21f;
				shopcustomsusp = 0;
			} 
			else if (suspensionint == 4) 
			{
				shopcustomsusp = 1;
			} 
			
			// Each gearbox option sets enginecc to 0, 30, 70 or 100 (option 4 also uses 100) and
			// then chooses gear values by bikegearbox. For bike types 0 and 1, bikegearbox is
			// forced to 1 under option 0 and to 2 under the others. Other types use whatever
			// bikegearbox already holds.
			if (gearboxint == 0) 
			{
				enginecc = 0;
				if (biketype == 0 || biketype == 1) {
					bikegearbox = 1;
				}
				// A layout sets only the gears it has, for example layout 1 sets gears 1–3. Higher
				// gear fields keep values from any earlier layout and still appear in the
				// bikeoutput summary.
				if (bikegearbox == 1) 
				{
					if (biketype == 0) 
					{
						bikegear1 = 13;
						bikegear2 = 33;
						bikegear3 = 54;
					}
					else if (biketype == 1) 
					{
						bikegear1 = 15;
						bikegear2 = 34;
						bikegear3 = 63;
					}
				} 
				else if (bikegearbox == 2) 
				{
					bikegear1 = 38;
					bikegear2 = 75;
					bikegear3 = 98;
					bikegear4 = 127;
				} 
				else if (bikegearbox == 3) 
				{
					// Layout 3 spaces its six gears evenly, 18 apart from 18 to 108. Option 1 uses
					// steps of 23, option 2 steps of 25 and option 3 steps of 27.5 for the same
					// layout.
					bikegear1 = 18;
					bikegear2 = 36;
					bikegear3 = 54;
					bikegear4 = 72;
					bikegear5 = 90;
					bikegear6 = 108;
				} 
				else if (bikegearbox == 4) 
				{
					bikegear1 = 38;
					bikegear2 = 75;
					bikegear3 = 98;
					bikegear4 = 117;
					bikegear5 = 124;
				} 
				else if (bikegearbox == 5) 
				{
					bikegear1 = 70;
					bikegear2 = 100;
					bikegear3 = 128;
					bikegear4 = 150;
					bikegear5 = 170;
					bikegear6 = 195;
				}
			} 
			else if (gearboxint == 1) 
			{
				enginecc = 30;
				if (biketype == 0 || biketype == 1) 
				{
					bikegearbox = 2;
				}
				if (bikegearbox == 1) 
				{
					bikegear1 = 20;
					bikegear2 = 40;
					bikegear3 = 60;
				} 
				else if (bikegearbox == 2) 
				{
					// In layout 2 the gear values depend on bike type. Types 0 and 1 get 30, 70,
					// 90 and 115, while other types get 45, 85, 110 and 135.
					if (biketype == 0 || biketype == 1) 
					{
						bikegear1 = 30;
						bikegear2 = 70;
						bikegear3 = 90;
						bikegear4 = 115;
					}
					else 
					{
						bikegear1 = 45;
						bikegear2 = 85;
						bikegear3 = 110;
						bikegear4 = 135;
					}
				} 
				else if (bikegearbox == 3) 
				{
					bikegear1 = 23;
					bikegear2 = 46;
					bikegear3 = 69;
					bikegear4 = 92;
					bikegear5 = 115;
					bikegear6 = 138;
				} 
				else if (bikegearbox == 4) 
				{
					bikegear1 = 45;
					bikegear2 = 85;
					bikegear3 = 110;
					bikegear4 = 126;
					bikegear5 = 132;
				} 
				else if (bikegearbox == 5) 
				{
					bikegear1 = 90;
					bikegear2 = 128;
					bikegear3 = 150;
					bikegear4 = 170;
					bikegear5 = 195;
					bikegear6 = 210;
				}
			} 
			else if (gearboxint == 2) 
			{
				enginecc = 70;
				if (biketype == 0 || biketype == 1) 
				{
					bikegearbox = 2;
				}
				if (bikegearbox == 1) 
				{
					bikegear1 = 30;
					bikegear2 = 50;
					bikegear3 = 70;
				} 
				else if (bikegearbox == 2) 
				{
					if (biketype == 0 || biketype == 1) 
					{
						bikegear1 = 48;
						bikegear2 = 80;
						bikegear3 = 110;
						bikegear4 = 134;
					}
					else 
					{
						bikegear1 = 60;
						bikegear2 = 80;
						bikegear3 = 110;
						bikegear4 = 140;
					}
				} 
				else if (bikegearbox == 3) 
				{
					bikegear1 = 25;
					bikegear2 = 50;
					bikegear3 = 75;
					bikegear4 = 100;
					bikegear5 = 125;
					bikegear6 = 150;
				} 
				else if (bikegearbox == 4) 
				{
					bikegear1 = 60;
					bikegear2 = 80;
					bikegear3 = 110;
					bikegear4 = 130;
					bikegear5 = 140;
				} 
				else if (bikegearbox == 5) 
				{
					bikegear1 = 115;
					bikegear2 = 150;
					bikegear3 = 170;
					bikegear4 = 195;
					bikegear5 = 210;
					bikegear6 = 225;
				}
			} 
			else if (gearboxint == 3) 
			{
				enginecc = 100;
				if (biketype == 0 || biketype == 1) 
				{
					bikegearbox = 2;
				}
				if (bikegearbox == 1) 
				{
					bikegear1 = 45;
					bikegear2 = 80;
					bikegear3 = 90;
			} 
			else if (bikegearbox == 2) 
			{
				if (biketype == 0 || biketype == 1) 
				{
					bikegear1 = 57;
					bikegear2 = 86;
					bikegear3 = 120;
					bikegear4 = 150;
				}
				else 
				{
					bikegear1 = 70;
					bikegear2 = 120;
					bikegear3 = 140;
					bikegear4 = 160;
				}
			} 
			else if (bikegearbox == 3) 
			{
				bikegear1 = 27.5f;
				bikegear2 = 55;
				bikegear3 = 82.5f;
				bikegear4 = 110;
				bikegear5 = 137.5f;
				bikegear6 = 165;
			} 
			else if (bikegearbox == 4) 
			{
				bikegear1 = 70;
				bikegear2 = 120;
				bikegear3 = 140;
				bikegear4 = 150;
				bikegear5 = 160;
			} 
			else if (bikegearbox == 5) 
			{
				bikegear1 = 130;
				bikegear2 = 170;
				bikegear3 = 195;
				bikegear4 = 210;
				bikegear5 = 225;
				bikegear6 = 235;
			}
			} 
			else if (gearboxint == 4) 
			{
				// Option 4 writes no gear values. It sets bikegearbox for types 0 and 1, sets
				// enginecc to 100 and sets shopcustomgear to 1, which only this option writes in
				// this method.
				if (biketype == 0 || biketype == 1) 
				{
					bikegearbox = 2;
				}
				enginecc = 100;
				shopcustomgear = 1;
			} 
			
			// The chassis contribution is 0, -5, -20 or -40 and lowers bikeweight in the sum
			// below.
			if (chasisint == 0) 
			{
				chassisweight = 0;
			}
			else if (chasisint == 1) 
			{
				chassisweight = -5;
			}
			else if (chasisint == 2) 
			{
				chassisweight = -20;
			}
			else if (chasisint == 3) 
			{
				chassisweight = -40;
			}
			
			// The ECM option adds 1.5 to bikehp and 15 to bikecc when set to 1, and nothing when
			// set to 0.
			if (ecmint == 0) 
			{
				ecmhp = 0;
				ecmcc = 0;
			}
			else if (ecmint == 1) 
			{
				ecmhp = 1.5f;
				ecmcc = 15;
			}
			
			// Stickers for bike type 2. Sticker slots 1, 2, 4, 5 and 6 show a logo sprite and
			// clear the team text. Slot 3 shows the team name as text with no sprite. A
			// stickercolor value of 0 picks the plain sprite and any other value picks the _c
			// variant.
			if (biketype == 2) 
			{
				if (sticker1slot == 0) 
				{
					teamnamesticker.GetComponent<TextMesh>().text = null;
					// teamnamesticker_2 mirrors the primary text mesh on every slot change, so
					// both text stickers always show the same string.
					teamnamesticker_2.GetComponent<TextMesh>().text = teamnamesticker.GetComponent<TextMesh>().text;
					sticker1.GetComponent<SpriteRenderer>().sprite = null;
				}
				else if (sticker1slot == 1) 
				{
					if (stickercolor1 == 0) 
					{
						sticker1.GetComponent<SpriteRenderer>().sprite = stickerlogo1;
					}
					else 
					{
						sticker1.GetComponent<SpriteRenderer>().sprite = stickerlogo1_c ;
					}
					teamnamesticker.GetComponent<TextMesh>().text = null;
					teamnamesticker_2.GetComponent<TextMesh>().text = teamnamesticker.GetComponent<TextMesh>().text;
				}
				else if (sticker1slot == 2) 
				{
					if (stickercolor1 == 0) 
					{
						sticker1.GetComponent<SpriteRenderer>().sprite = stickerlogo2;
					}
					else 
					{
						sticker1.GetComponent<SpriteRenderer>().sprite = stickerlogo2_c ;
					}
					teamnamesticker.GetComponent<TextMesh>().text = null;
					teamnamesticker_2.GetComponent<TextMesh>().text = teamnamesticker.GetComponent<TextMesh>().text;
				}
				else if (sticker1slot == 3) 
				{
					// In this bike type the team-name slot colors the text white for stickercolor1
					// 0 and black otherwise. Types 0 and 1 use the opposite mapping.
					if (stickercolor1 == 0) 
					{
						sticker1.GetComponent<SpriteRenderer>().sprite = null;
						teamnamestickermat.color = Color.white;
						teamnamesticker.GetComponent<TextMesh>().text = teamname;
						teamnamesticker_2.GetComponent<TextMesh>().text = teamnamesticker.GetComponent<TextMesh>().text;
					}
					else 
					{
						sticker1.GetComponent<SpriteRenderer>().sprite = null;
						teamnamestickermat.color = Color.black;
						teamnamesticker.GetComponent<TextMesh>().text = teamname;
						teamnamesticker_2.GetComponent<TextMesh>().text = teamnamesticker.GetComponent<TextMesh>().text;
					}
				}
				else if (sticker1slot == 4) 
				{
					if (stickercolor1 == 0) 
					{
						sticker1.GetComponent<SpriteRenderer>().sprite = stickerlogo3;
					}
					else 
					{
						sticker1.GetComponent<SpriteRenderer>().sprite = stickerlogo3_c;
					}
					teamnamesticker.GetComponent<TextMesh>().text = null;
					teamnamesticker_2.GetComponent<TextMesh>().text = teamnamesticker.GetComponent<TextMesh>().text;
				}
				else if (sticker1slot == 5) 
				{
					if (stickercolor1 == 0) 
					{
						sticker1.GetComponent<SpriteRenderer>().sprite = stickerlogo4;
					}
					else 
					{
						sticker1.GetComponent<SpriteRenderer>().sprite = stickerlogo4_c ;
					}
					teamnamesticker.GetComponent<TextMesh>().text = null;
					teamnamesticker_2.GetComponent<TextMesh>().text = teamnamesticker.GetComponent<TextMesh>().text;
				}
				else if (sticker1slot == 6) 
				{
					if (stickercolor1 == 0) 
					{
						sticker1.GetComponent<SpriteRenderer>().sprite = stickerlogo5;
					}
					else 
					{
						sticker1.GetComponent<SpriteRenderer>().sprite = stickerlogo5_c ;
					}
					teamnamesticker.GetComponent<TextMesh>().text = null;
					teamnamesticker_2.GetComponent<TextMesh>().text = teamnamesticker.GetComponent<TextMesh>().text;
				}
				// Slot 0 clears the second sprite and copies the team text to teamnamesticker_2
				// again. Slots 1–6 select a sticker2 logo or its _c variant by stickercolor2.
				if (sticker2slot == 0) 
				{
					sticker2.GetComponent<SpriteRenderer>().sprite = null;
					teamnamesticker_2.GetComponent<TextMesh>().text = teamnamesticker.GetComponent<TextMesh>().text;
				}
				else if (sticker2slot == 1) 
				{
					if (stickercolor2 == 0) 
					{
						sticker2.GetComponent<SpriteRenderer>().sprite = sticker2logo1;
					}
					else 
					{
						sticker2.GetComponent<SpriteRenderer>().sprite = sticker2logo1_c;
					}
				}
				else if (sticker2slot == 2) 
				{
					if (stickercolor2 == 0) 
					{
						sticker2.GetComponent<SpriteRenderer>().sprite = sticker2logo2;
					}
					else 
					{
						sticker2.GetComponent<SpriteRenderer>().sprite = sticker2logo2_c;
					}
				}
				else if (sticker2slot == 3) 
				{
					if (stickercolor2 == 0) 
					{
						sticker2.GetComponent<SpriteRenderer>().sprite = sticker2logo3;
					}
					else 
					{
						sticker2.GetComponent<SpriteRenderer>().sprite = sticker2logo3_c;
					}
				}
				else if (sticker2slot == 4) 
				{
					if (stickercolor2 == 0) 
					{
						sticker2.GetComponent<SpriteRenderer>().sprite = sticker2logo4;
					}
					else 
					{
						sticker2.GetComponent<SpriteRenderer>().sprite = sticker2logo4_c;
					}
				}
				else if (sticker2slot == 5) 
				{
					if (stickercolor2 == 0) 
					{
						sticker2.GetComponent<SpriteRenderer>().sprite = sticker2logo5;
					}
					else 
					{
						sticker2.GetComponent<SpriteRenderer>().sprite = sticker2logo5_c;
					}
				}
				else if (sticker2slot == 6) 
				{
					if (stickercolor2 == 0) 
					{
						sticker2.GetComponent<SpriteRenderer>().sprite = sticker2logo6;
					}
					else 
					{
						sticker2.GetComponent<SpriteRenderer>().sprite = sticker2logo6_c;
					}
				}
			}
			else if (biketype == 1 || biketype == 0) 
			{
				// Bike types 0 and 1 use separate cub sprite sets. Here slot 4 is the team-name
				// slot, with black text for stickercolor1 0 and white otherwise.
				if (sticker1slot == 0) 
				{
					sticker1.GetComponent<SpriteRenderer>().sprite = null;
					teamnamesticker.GetComponent<TextMesh>().text = null;
					teamnamesticker_2.GetComponent<TextMesh>().text = teamnamesticker.GetComponent<TextMesh>().text;
				}
				else if (sticker1slot == 1) 
				{
					if (stickercolor1 == 0) 
					{
						sticker1.GetComponent<SpriteRenderer>().sprite = stickerlogo1cub;
					}
					else 
					{
						sticker1.GetComponent<SpriteRenderer>().sprite = stickerlogo1cub_c;
					}
					teamnamesticker.GetComponent<TextMesh>().text = null;
					teamnamesticker_2.GetComponent<TextMesh>().text = teamnamesticker.GetComponent<TextMesh>().text;
				}
				else if (sticker1slot == 2) 
				{
					if (stickercolor1 == 0) 
					{
						sticker1.GetComponent<SpriteRenderer>().sprite = stickerlogo2cub;
					}
					else 
					{
						sticker1.GetComponent<SpriteRenderer>().sprite = stickerlogo2cub_c;
					}
					teamnamesticker.GetComponent<TextMesh>().text = null;
					teamnamesticker_2.GetComponent<TextMesh>().text = teamnamesticker.GetComponent<TextMesh>().text;
				}
				else if (sticker1slot == 3) 
				{
					if (stickercolor1 == 0) 
					{
						sticker1.GetComponent<SpriteRenderer>().sprite = stickerlogo3cub;
					}
					else 
					{
						sticker1.GetComponent<SpriteRenderer>().sprite = stickerlogo3cub_c;
					}
					teamnamesticker.GetComponent<TextMesh>().text = null;
					teamnamesticker_2.GetComponent<TextMesh>().text = teamnamesticker.GetComponent<TextMesh>().text;
				}
				else if (sticker1slot == 4) 
				{
					if (stickercolor1 == 0) 
					{
						sticker1.GetComponent<SpriteRenderer>().sprite = null;
						teamnamestickermat.color = Color.black;
						teamnamesticker.GetComponent<TextMesh>().text = teamname;
						teamnamesticker_2.GetComponent<TextMesh>().text = teamnamesticker.GetComponent<TextMesh>().text;
					}
					else 
					{
						sticker1.GetComponent<SpriteRenderer>().sprite = null;
						teamnamestickermat.color = Color.white;
						teamnamesticker.GetComponent<TextMesh>().text = teamname;
						teamnamesticker_2.GetComponent<TextMesh>().text = teamnamesticker.GetComponent<TextMesh>().text;
					}
				}
				
				// The second sticker for these types offers slots 0 to 3 only.
				if (sticker2slot == 0) 
				{
					sticker2.GetComponent<SpriteRenderer>().sprite = null;
				}
				else if (sticker2slot == 1) 
				{
					if (stickercolor2 == 0) 
					{
						sticker2.GetComponent<SpriteRenderer>().sprite = sticker2logo1cub;
					}
					else 
					{
						sticker2.GetComponent<SpriteRenderer>().sprite = sticker2logo1cub_c;
					}
				}
				else if (sticker2slot == 2) 
				{
					if (stickercolor2 == 0) 
					{
						sticker2.GetComponent<SpriteRenderer>().sprite = sticker2logo2cub;
					}
					else 
					{
						sticker2.GetComponent<SpriteRenderer>().sprite = sticker2logo2cub_c;
					}
				}
				else if (sticker2slot == 3) 
				{
					if (stickercolor2 == 0) 
					{
						sticker2.GetComponent<SpriteRenderer>().sprite = sticker2logo3cub;
					}
					else 
					{
						sticker2.GetComponent<SpriteRenderer>().sprite = sticker2logo3cub_c;
					}
				}
			}
			else if (biketype == 3) 
			{
				// Bike type 3 has only a team-name text slot (1) and an empty slot (0). Slot 0
				// sets the text to an empty string and does not touch the sticker1 sprite.
				if (sticker1slot == 1) 
				{
					if (stickercolor1 == 0) 
					{
						sticker1.GetComponent<SpriteRenderer>().sprite = null;
						teamnamestickermat.color = Color.black;
						teamnamesticker.GetComponent<TextMesh>().text = teamname;
						teamnamesticker_2.GetComponent<TextMesh>().text = teamnamesticker.GetComponent<TextMesh>().text;
					}
					else 
					{
						sticker1.GetComponent<SpriteRenderer>().sprite = null;
						teamnamestickermat.color = Color.white;
						teamnamesticker.GetComponent<TextMesh>().text = teamname;
						teamnamesticker_2.GetComponent<TextMesh>().text = teamnamesticker.GetComponent<TextMesh>().text;
					}
				}
				else if (sticker1slot == 0) 
				{
					teamnamesticker.GetComponent<TextMesh>().text = string.Empty;
					teamnamesticker_2.GetComponent<TextMesh>().text = teamnamesticker.GetComponent<TextMesh>().text;
				}
			}
			
			// The _2 sprite renderers copy the sprites chosen above, so this must run after the
			// sticker blocks. Bike type 3 is excluded.
			if (biketype == 1 || biketype == 0 || biketype == 2) 
			{
				sticker1_2.GetComponent<SpriteRenderer>().sprite = sticker1.GetComponent<SpriteRenderer>().sprite;
				sticker2_2.GetComponent<SpriteRenderer>().sprite = sticker2.GetComponent<SpriteRenderer>().sprite;
			}
			
			// Each total is a default plus the part contributions set earlier in this call. For
			// example, exhaust option 3 with chassis option 2 adds 2.8 - 20 = -17.2 to the default
			// weight. Engine 2 with exhaust 1 and ECM 1 adds 7 + 0.5 + 1.5 = 9 hp. Gearbox option
			// 2 with ECM 1 adds 70 + 15 = 85 to the default cc.
			bikeweight = bikedefaultweight + exhustweight + chassisweight;
			bikehp = bikedefaulthp + enginehp + exhusthp + ecmhp;
			bikecc = bikedefaultcc + enginecc + ecmcc;
		}
		
		// The wear value picks one of six tire textures by band: 0–15, 16–31, 32–50, 51–70, 71–95
		// and 96–100. For example, 40 falls in 32–50 and selects tiregood. Values outside 0–100
		// leave the current texture in place.
		if (usedlevel >= 0 && usedlevel <= 15) 
		{
			tireMaterial.mainTexture = tireexelent;
		}
		else if (usedlevel >= 16 && usedlevel <= 31) 
		{
			tireMaterial.mainTexture = tireverygood; 
		}
		else if (usedlevel >= 32 && usedlevel <= 50) 
		{
			tireMaterial.mainTexture = tiregood; 
		}
		else if (usedlevel >= 51 && usedlevel <= 70) 
		{
			tireMaterial.mainTexture = tireok; 
		}
		else if (usedlevel >= 71 && usedlevel <= 95) 
		{
			tireMaterial.mainTexture = tirebad; 
		}
		else if (usedlevel >= 96 && usedlevel <= 100) 
		{
			tireMaterial.mainTexture = tireverybad; 
		}
		
		
		// This only stores the preview choice in speedoskinpreview. Nothing is rendered with it in
		// this method.
		if (speedoskinint == 0)
		{
			speedoskinpreview = speedoprew1;
		}
		else if (speedoskinint == 1)
		{
			speedoskinpreview = speedoprew2;
		}
		else if (speedoskinint == 2)
		{
			speedoskinpreview = speedoprew3;
		}
		else if (speedoskinint == 3)
		{
			speedoskinpreview = speedoprew4;
		}
		else if (speedoskinint == 4)
		{
			speedoskinpreview = speedoprew5;
		}
		
		
		
		// Skin 0 removes the main body texture so only the material color shows, and 1–12 apply
		// xskin1–xskin12. Skin 13 changes nothing. This step runs outside the biketype guard, so
		// it applies even when biketype is -1.
		if (skinint == 0)
		{
			bikecolormain.mainTexture = null;
		}
		else if (skinint == 1)
		{
			bikecolormain.mainTexture = xskin1;
		}
		else if (skinint == 2)
		{
			bikecolormain.mainTexture = xskin2;
		}
		else if (skinint == 3)
		{
			bikecolormain.mainTexture = xskin3;
		}
		else if (skinint == 4)
		{
			bikecolormain.mainTexture = xskin4;
		}
		else if (skinint == 5)
		{
			bikecolormain.mainTexture = xskin5;
		}
		else if (skinint == 6)
		{
			bikecolormain.mainTexture = xskin6;
		}
		else if (skinint == 7)
		{
			bikecolormain.mainTexture = xskin7;
		}
		else if (skinint == 8)
		{
			bikecolormain.mainTexture = xskin8;
		}
		else if (skinint == 9)
		{
			bikecolormain.mainTexture = xskin9;
		}
		else if (skinint == 10)
		{
			bikecolormain.mainTexture = xskin10;
		}
		else if (skinint == 11)
		{
			bikecolormain.mainTexture = xskin11;
		}
		else if (skinint == 12)
		{
			bikecolormain.mainTexture = xskin12;
		}
		else if (skinint == 13)
		{
		}
		// Keeps the sprites chosen in this call in staticSticker1 and staticSticker2, so it must
		// follow the sticker blocks. It is skipped for bike type 3 and for -1.
		if (biketype == 1 || biketype == 0 || biketype == 2) 
		{
			staticSticker1 = sticker1.GetComponent<SpriteRenderer>().sprite;
			staticSticker2 = sticker2.GetComponent<SpriteRenderer>().sprite;
		}
		
		// Fills a readable summary of the current selections and gear values, writing indices 0
		// through 22, so bikeoutput needs at least 23 elements.
		bikeoutput[0] = "Bikeslot: " + bikeslot;
		bikeoutput[1] = "Biketype: " + biketype;
		bikeoutput[2] = "Engine: " + engineint;
		bikeoutput[3] = "Susspension: " + suspensionint;
		bikeoutput[4] = "GearBox: " + gearboxint;
		bikeoutput[5] = "Exhust: " + exhustint;
		bikeoutput[6] = "Ecm: " + ecmint;
		bikeoutput[7] = "Chassis: " + chasisint;
		bikeoutput[8] = "Rims: " + rimint;
		bikeoutput[9] = "Tires: " + tiresint;
		bikeoutput[10] = "Brake: " + diskoplakaint;
		bikeoutput[11] = "Handle: " + handlecolorint;
		bikeoutput[12] = "Extra: " + extraint;
		bikeoutput[13] = "Pgdpl: " + psalidiaint;
		// Material.color returns a float Color, so a channel set from slider value 255 prints as 1
		// and one set from 128 prints as about 0.502.
		bikeoutput[14] = "bikecolormain: " + bikecolormain.color.r + "," + bikecolormain.color.g + "," + bikecolormain.color.b;
		bikeoutput[15] = "bikecolor2: " + bikecolor2.color.r + "," + bikecolor2.color.g + "," + bikecolor2.color.b;
		bikeoutput[15] = "bikecolor3: " + bikecolor3.color.r + "," + bikecolor3.color.g + "," + bikecolor3.color.b;
		bikeoutput[16] = "bikecolormetal: " + bikecolormetal.color.r + "," + bikecolormetal.color.g + "," + bikecolormetal.color.b;
		// The gear lines print whatever each gear field holds. A layout with fewer gears shows
		// leftover values in the unused higher gears.
		bikeoutput[17] = "gear1 = " + bikegear1 ;
		bikeoutput[18] = "gear2 = " + bikegear2 ;
		bikeoutput[19] = "gear3 = " + bikegear3 ;
		bikeoutput[20] = "gear4 = " + bikegear4 ;
		bikeoutput[21] = "gear5 = " + bikegear5 ;
		bikeoutput[22] = "gear6 = " + bikegear6 ;
	}
}
