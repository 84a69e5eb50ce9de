/*
 * Restores saved settings from Unity's PlayerPrefs store into fields of the DragGarage component
 * and onto its bike materials. LoadGameSettings first reads the slot-independent options and the
 * rider's helmet, suit and scene texture choices. It then uses the current bikeslot (1 to 5) to
 * pick one block of keys, loading that bike's race record, part indices, gear ratios and paint,
 * and writing paint colours straight into the materials. LoadBikesSave reads the account-wide
 * values and copies the active slot's stored type into biketype. LoadGameSettings reads biketype
 * when deciding whether to clear the main texture, so running LoadBikesSave first keeps that
 * decision matched to the active slot.
 */
using UnityEngine;
using System.Collections;

public partial class DragGarage : MonoBehaviour
{
	
	/// <summary>
	/// Almost every read here follows one pattern: if the key exists its stored value is used,
	/// otherwise a fixed default is written. A fresh or cleared store therefore gives a known state
	/// instead of leftover field values. The exceptions are the custom helmet channels, the custom
	/// light channels and the gear ratios, which read without a HasKey check; each is noted where
	/// it occurs. Keys are plain strings that have to match the writer character for character,
	/// because a misspelt key silently drops into the default branch.
	/// </summary>
	public virtual void LoadGameSettings (){
		// Scratch channel values shared by every colour group below. Each group overwrites them
		// before use and nothing carries over between groups, so the specular colour built at the
		// end of each slot block sees only the three values read just before it.
		float colorrr;
		float colorgg;
		float colorbb;

		// Slot-independent options come first and load the same way whatever bikeslot holds. Their
		// defaults differ by key: AutomaticGearbox, rotatecamerainrace and sensitivityscroll fall
		// back to 1, while braketoggle falls back to 0.
		if (PlayerPrefs.HasKey("AutomaticGearbox")) {AutomaticGearbox = PlayerPrefs.GetInt("AutomaticGearbox");} else {AutomaticGearbox=1;}
		if (PlayerPrefs.HasKey("rotatecamerainrace")) {rotatecamerainrace = PlayerPrefs.GetInt("rotatecamerainrace");} else {rotatecamerainrace=1;}
		if (PlayerPrefs.HasKey("braketoggle")) {braketoggle = PlayerPrefs.GetInt("braketoggle");} else {braketoggle=0;}
		if (PlayerPrefs.HasKey("sensitivityscroll")) {sensitivityscroll = PlayerPrefs.GetInt("sensitivityscroll");} else {sensitivityscroll=1;}
		// scrolldelay is the only float among these options and falls back to 0.1 when the key is
		// absent.
		if (PlayerPrefs.HasKey("scrolldelay")) {scrolldelay = PlayerPrefs.GetFloat("scrolldelay");} else {scrolldelay=0.1f;}
		
		
			
			
		// Helmet choice, 0 when never saved. Value 6 is the only choice that also restores stored
		// RGB values, in the block below.
		if (PlayerPrefs.HasKey("playerhelmetint")) {playerhelmetint = PlayerPrefs.GetInt("playerhelmetint");} else {playerhelmetint=0;}
		
		// Only helmet choice 6 rebuilds custommatc. For any other choice, custommatc and the three
		// customhelm fields keep whatever they held before this call.
		if (playerhelmetint == 6){
			// These three reads have no else branch. A missing channel key leaves that customhelm
			// field at its current value instead of resetting it, so one stored channel can be
			// combined with two values left over from earlier.
			if (PlayerPrefs.HasKey("playerhelmetR")){customhelmR = PlayerPrefs.GetFloat("playerhelmetR");} 
			if (PlayerPrefs.HasKey("playerhelmetG")){customhelmG = PlayerPrefs.GetFloat("playerhelmetG");} 
			if (PlayerPrefs.HasKey("playerhelmetB")){customhelmB = PlayerPrefs.GetFloat("playerhelmetB");} 
			// The stored floats are used as 0 to 255 channel values, and the byte cast drops the
			// fraction: 127.9 becomes 127. Alpha is fixed at 255, fully opaque, whatever was
			// saved.
			custommatc = new Color32((byte)customhelmR , (byte)customhelmG , (byte)customhelmB, 255);
		}
		
		// Suit and the outside, floor and wall texture indices are also slot-independent, and each
		// defaults to 0 when absent.
		if (PlayerPrefs.HasKey("playersuitint")) {playersuitint = PlayerPrefs.GetInt("playersuitint");} else {playersuitint=0;}
		if (PlayerPrefs.HasKey("outsidetextureint")) {outsidetextureint = PlayerPrefs.GetInt("outsidetextureint");} else {outsidetextureint=0;}
		if (PlayerPrefs.HasKey("roomfloortextureint")) {roomfloortextureint = PlayerPrefs.GetInt("roomfloortextureint");} else {roomfloortextureint=0;}
		if (PlayerPrefs.HasKey("roomwalltextureint")) {roomwalltextureint = PlayerPrefs.GetInt("roomwalltextureint");} else {roomwalltextureint=0;}
		
		
		
		// Bike slot 1 of five. Each slot block reads the same set of settings with the slot number
		// worked into every key, and writes them into the same shared fields, so only the active
		// slot's values are in memory afterwards. A new per-bike setting has to be added to all
		// five blocks, using the suffix style its writer uses.
		if (bikeslot == 1){
			// Race record for the bike in this slot. Wins and losses both start at 0 for a slot
			// that has never been saved.
			if (PlayerPrefs.HasKey("BikeWins1")) {BikeWins = PlayerPrefs.GetInt("BikeWins1");} else {BikeWins=0;}
			if (PlayerPrefs.HasKey("BikeLose1")) {BikeLose = PlayerPrefs.GetInt("BikeLose1");} else {BikeLose=0;}
		
			// Upgrade indices. The key adds an s and then the slot digit to the field name:
			// engineint for slot 1 lives under engineints1, and tiresint under tiresints1.
			if (PlayerPrefs.HasKey("engineints1")) {engineint = PlayerPrefs.GetInt("engineints1");} else {engineint=0;}
			if (PlayerPrefs.HasKey("suspensionints1")) {suspensionint = PlayerPrefs.GetInt("suspensionints1");} else {suspensionint=0;}
			if (PlayerPrefs.HasKey("tiresints1")) {tiresint = PlayerPrefs.GetInt("tiresints1");} else {tiresint=0;}
			// gearboxint has to be read before the gear ratio block further down, which tests it
			// for 4. If this read moved below that block, the ratios would follow the gearbox of
			// whichever slot was loaded before.
			if (PlayerPrefs.HasKey("gearboxints1")) {gearboxint = PlayerPrefs.GetInt("gearboxints1");} else {gearboxint=0;}
			
			
			// Front light choice, 0 when absent. Only the value 7 loads a stored colour; any other
			// value leaves lightscolor exactly as it was.
			if (PlayerPrefs.HasKey("lightsints1")) {lightsint = PlayerPrefs.GetInt("lightsints1");} else {lightsint=0;}
			
				if (lightsint == 7){
					// No HasKey guard here: a missing channel key gives GetInt's default of 0 for
					// that channel. Only r, g and b are assigned, so alpha is untouched. The int
					// is cast to byte, so stored values are expected to lie in 0 to 255.
					lightscolor.r = (byte)PlayerPrefs.GetInt("lightsints1_r");
					lightscolor.g = (byte)PlayerPrefs.GetInt("lightsints1_g");
					lightscolor.b = (byte)PlayerPrefs.GetInt("lightsints1_b");
				}
			
			// Rear lights use the same rule as the front ones. The value 7 means a stored colour
			// under the same key with _r, _g and _b appended, here backlightsints1_r,
			// backlightsints1_g and backlightsints1_b.
			if (PlayerPrefs.HasKey("backlightsints1")) {backlightsint = PlayerPrefs.GetInt("backlightsints1");} else {backlightsint=0;}
				
				if (backlightsint == 7){
					backlightscolor.r = (byte)PlayerPrefs.GetInt("backlightsints1_r");
					backlightscolor.g = (byte)PlayerPrefs.GetInt("backlightsints1_g");
					backlightscolor.b = (byte)PlayerPrefs.GetInt("backlightsints1_b");
				}
			
			
			// Cosmetic part indices for this slot. Each one falls back to 0 when the slot has no
			// saved value, so an unsaved slot shows the first option for every part.
			if (PlayerPrefs.HasKey("handlecolorints1")) {handlecolorint = PlayerPrefs.GetInt("handlecolorints1");} else {handlecolorint=0;}
			if (PlayerPrefs.HasKey("extraints1")) {extraint = PlayerPrefs.GetInt("extraints1");} else {extraint=0;}
			// Both the key exhustints1 and the field exhustint keep this spelling. Renaming the
			// key here without changing its writer would make existing saves read as 0.
			if (PlayerPrefs.HasKey("exhustints1")) {exhustint = PlayerPrefs.GetInt("exhustints1");} else {exhustint=0;}
			if (PlayerPrefs.HasKey("diskoplakaints1")) {diskoplakaint = PlayerPrefs.GetInt("diskoplakaints1");} else {diskoplakaint=0;}
			if (PlayerPrefs.HasKey("rimints1")) {rimint = PlayerPrefs.GetInt("rimints1");} else {rimint=0;}
			// rimringtextureint is stored separately from rimint, so the two can differ within one
			// slot.
			if (PlayerPrefs.HasKey("rimringtextureints1")) {rimringtextureint = PlayerPrefs.GetInt("rimringtextureints1");} else {rimringtextureint=0;}
			
			if (PlayerPrefs.HasKey("psalidiaints1")) {psalidiaint = PlayerPrefs.GetInt("psalidiaints1");} else {psalidiaint=0;}
			// This key does not follow the ints pattern: it is chassisint1, with no s before the
			// digit, and it is read into a field spelled chasisint. Both spellings have to stay as
			// they are.
			if (PlayerPrefs.HasKey("chassisint1")) {chasisint = PlayerPrefs.GetInt("chassisint1");} else {chasisint=0;}
			
			// Read as an int and 0 when absent, like the part indices above.
			if (PlayerPrefs.HasKey("bikecolor2carbonint1")) {bikecolor2carbonint = PlayerPrefs.GetInt("bikecolor2carbonint1");} else {bikecolor2carbonint=0;}

			// bsuspension is a float per slot, read with GetFloat and defaulting to 0.
			if (PlayerPrefs.HasKey("bsuspension1")) {bsuspension = PlayerPrefs.GetFloat("bsuspension1");} else {bsuspension=0;}	

			// The key style changes again here. usedlevel_1, tunebikecost_1, bikekm_1 and
			// speedoskinint_1 put an underscore before the slot digit, while ecmint1 and
			// lowrpmslot1 do not. The value under tunebikecost_1 goes into a field named
			// tunbikecost.
			if (PlayerPrefs.HasKey("ecmint1")) {ecmint = PlayerPrefs.GetInt("ecmint1");} else {ecmint=0;}	
			if (PlayerPrefs.HasKey("usedlevel_1")) {usedlevel = PlayerPrefs.GetInt("usedlevel_1");} else {usedlevel=0;}	
			if (PlayerPrefs.HasKey("tunebikecost_1")) {tunbikecost = PlayerPrefs.GetInt("tunebikecost_1");} else {tunbikecost=0;}	
			// bikekm is read as a float and starts at 0 for a slot with no saved value.
			if (PlayerPrefs.HasKey("bikekm_1")) {bikekm = PlayerPrefs.GetFloat("bikekm_1");} else {bikekm=0;}	
			if (PlayerPrefs.HasKey("speedoskinint_1")) {speedoskinint = PlayerPrefs.GetInt("speedoskinint_1");} else {speedoskinint = 0;}	
			// lowrpm is the only per-slot value with a non-zero default: 1.8 rather than 0 for a
			// slot never saved.
			if (PlayerPrefs.HasKey("lowrpmslot1")) {lowrpm = PlayerPrefs.GetFloat("lowrpmslot1");} else { lowrpm =1.8f;}	
			
			
			// Gear ratios load only when the gearbox index is 4. The key is the gear number
			// followed by the slot digit, so gear 1 of slot 1 is bikegear11 and gear 6 is
			// bikegear61. There is no HasKey check, so an absent ratio reads as 0. For any other
			// gearbox index, the six bikegear fields keep their current values.
			if (gearboxint == 4){
				bikegear1 = PlayerPrefs.GetFloat("bikegear11");
				bikegear2 = PlayerPrefs.GetFloat("bikegear21");
				bikegear3 = PlayerPrefs.GetFloat("bikegear31");
				bikegear4 = PlayerPrefs.GetFloat("bikegear41");
				bikegear5 = PlayerPrefs.GetFloat("bikegear51");
				bikegear6 = PlayerPrefs.GetFloat("bikegear61");
			}
			
			// Paint goes straight onto the material. Material.color hands back a copy of the Color
			// struct, so each line reads it, changes one channel and assigns the whole colour
			// back; changing col.r alone would never reach the material. Alpha is carried over
			// from the material's current colour. Each missing key falls back to the matching
			// channel of bikecolordefault, so a slot with only bikemaincolor_r1 saved gets the
			// saved red combined with the default green and blue.
			if (PlayerPrefs.HasKey("bikemaincolor_r1")){ colorrr = PlayerPrefs.GetFloat("bikemaincolor_r1"); Color col = bikecolormain.color; col.r = colorrr;bikecolormain.color = col;}else{colorrr = bikecolordefault.r; Color col = bikecolormain.color; col.r = colorrr;bikecolormain.color = col;}
			if (PlayerPrefs.HasKey("bikemaincolor_g1")){ colorgg = PlayerPrefs.GetFloat("bikemaincolor_g1"); Color col = bikecolormain.color; col.g = colorgg;bikecolormain.color = col;}else{colorgg = bikecolordefault.g; Color col = bikecolormain.color; col.g = colorgg;bikecolormain.color = col;}
			if (PlayerPrefs.HasKey("bikemaincolor_b1")){ colorbb = PlayerPrefs.GetFloat("bikemaincolor_b1"); Color col = bikecolormain.color; col.b = colorbb;bikecolormain.color = col;}else{colorbb = bikecolordefault.b; Color col = bikecolormain.color; col.b = colorbb;bikecolormain.color = col;}
			
			// The second paint area uses the same read, change and write-back per channel, with
			// bikecolor2default as the per-channel fallback.
			if (PlayerPrefs.HasKey("bikecolor2_r1")){ colorrr = PlayerPrefs.GetFloat("bikecolor2_r1"); Color col = bikecolor2.color; col.r = colorrr;bikecolor2.color = col;}else{colorrr = bikecolor2default.r; Color col = bikecolor2.color; col.r = colorrr;bikecolor2.color = col;}
			if (PlayerPrefs.HasKey("bikecolor2_g1")){ colorgg = PlayerPrefs.GetFloat("bikecolor2_g1"); Color col = bikecolor2.color; col.g = colorgg;bikecolor2.color = col;}else{colorgg = bikecolor2default.g; Color col = bikecolor2.color; col.g = colorgg;bikecolor2.color = col;}
			if (PlayerPrefs.HasKey("bikecolor2_b1")){ colorbb = PlayerPrefs.GetFloat("bikecolor2_b1"); Color col = bikecolor2.color; col.b = colorbb;bikecolor2.color = col;}else{colorbb = bikecolor2default.b; Color col = bikecolor2.color; col.b = colorbb;bikecolor2.color = col;}
			
			// The third paint area falls back to bikecolor3default. The local values set in these
			// lines are overwritten by the specular reads next, so only the material keeps them.
			if (PlayerPrefs.HasKey("bikecolor3_r1")){ colorrr = PlayerPrefs.GetFloat("bikecolor3_r1"); Color col = bikecolor3.color; col.r = colorrr;bikecolor3.color = col;}else{colorrr = bikecolor3default.r; Color col = bikecolor3.color; col.r = colorrr;bikecolor3.color = col;}
			if (PlayerPrefs.HasKey("bikecolor3_g1")){ colorgg = PlayerPrefs.GetFloat("bikecolor3_g1"); Color col = bikecolor3.color; col.g = colorgg;bikecolor3.color = col;}else{colorgg = bikecolor3default.g; Color col = bikecolor3.color; col.g = colorgg;bikecolor3.color = col;}
			if (PlayerPrefs.HasKey("bikecolor3_b1")){ colorbb = PlayerPrefs.GetFloat("bikecolor3_b1"); Color col = bikecolor3.color; col.b = colorbb;bikecolor3.color = col;}else{colorbb = bikecolor3default.b; Color col = bikecolor3.color; col.b = colorbb;bikecolor3.color = col;}
			
			
			
			// The specular colour is gathered into the locals first instead of being applied
			// channel by channel, and bikepearldefault supplies any missing channel. All three
			// reads have to come before the SetColor call, which uses the three locals together.
			if (PlayerPrefs.HasKey("bikecolorspec_r1")){colorrr= PlayerPrefs.GetFloat("bikecolorspec_r1");} else {colorrr = bikepearldefault.r;}
			if (PlayerPrefs.HasKey("bikecolorspec_g1")){colorgg= PlayerPrefs.GetFloat("bikecolorspec_g1");} else {colorgg = bikepearldefault.g;}
			if (PlayerPrefs.HasKey("bikecolorspec_b1")){colorbb= PlayerPrefs.GetFloat("bikecolorspec_b1");} else {colorbb = bikepearldefault.b;}
			
			// Applied to bikecolormain through the _SpecColor shader property. The three-argument
			// Color constructor sets alpha to 1. Of the materials restored here, only the main
			// paint material receives it.
			bikecolormain.SetColor("_SpecColor", new Color(colorrr,colorgg,colorbb));
			
			// _Shininess on the same material takes the saved value, or 0.01 when this slot has
			// none.
			if (PlayerPrefs.HasKey("bikespecshine1")){bikecolormain.SetFloat("_Shininess", PlayerPrefs.GetFloat("bikespecshine1"));} else {bikecolormain.SetFloat("_Shininess",0.01f);}
			
			
			// zantainmat takes its channels from zantainmat_r1, zantainmat_g1 and zantainmat_b1,
			// using the same per-channel write-back, with bikerim1default for any missing channel.
			if (PlayerPrefs.HasKey("zantainmat_r1")){ colorrr = PlayerPrefs.GetFloat("zantainmat_r1"); Color col = zantainmat.color; col.r = colorrr;zantainmat.color = col;}else{colorrr = bikerim1default.r; Color col = zantainmat.color; col.r = colorrr;zantainmat.color = col;}
			if (PlayerPrefs.HasKey("zantainmat_g1")){ colorgg = PlayerPrefs.GetFloat("zantainmat_g1"); Color col = zantainmat.color; col.g = colorgg;zantainmat.color = col;}else{colorgg = bikerim1default.g; Color col = zantainmat.color; col.g = colorgg;zantainmat.color = col;}
			if (PlayerPrefs.HasKey("zantainmat_b1")){ colorbb = PlayerPrefs.GetFloat("zantainmat_b1"); Color col = zantainmat.color; col.b = colorbb;zantainmat.color = col;}else{colorbb = bikerim1default.b; Color col = zantainmat.color; col.b = colorbb;zantainmat.color = col;}
			
			
			// zantaout follows the same pattern with keys zantaout_r1 to zantaout_b1, falling back
			// to bikerim2default.
			if (PlayerPrefs.HasKey("zantaout_r1")){ colorrr = PlayerPrefs.GetFloat("zantaout_r1"); Color col = zantaout.color; col.r = colorrr;zantaout.color = col;}else{colorrr = bikerim2default.r; Color col = zantaout.color; col.r = colorrr;zantaout.color = col;}
			if (PlayerPrefs.HasKey("zantaout_g1")){ colorgg = PlayerPrefs.GetFloat("zantaout_g1"); Color col = zantaout.color; col.g = colorgg;zantaout.color = col;}else{colorgg = bikerim2default.g; Color col = zantaout.color; col.g = colorgg;zantaout.color = col;}
			if (PlayerPrefs.HasKey("zantaout_b1")){ colorbb = PlayerPrefs.GetFloat("zantaout_b1"); Color col = zantaout.color; col.b = colorbb;zantaout.color = col;}else{colorbb = bikerim2default.b; Color col = zantaout.color; col.b = colorbb;zantaout.color = col;}
			
			// bikecolormetal is restored the same way, with bikemetaldefault as the fallback for
			// each absent channel.
			if (PlayerPrefs.HasKey("bikecolormetal_r1")){ colorrr = PlayerPrefs.GetFloat("bikecolormetal_r1"); Color col = bikecolormetal.color; col.r = colorrr;bikecolormetal.color = col;}else{colorrr = bikemetaldefault.r; Color col = bikecolormetal.color; col.r = colorrr;bikecolormetal.color = col;}
			if (PlayerPrefs.HasKey("bikecolormetal_g1")){ colorgg = PlayerPrefs.GetFloat("bikecolormetal_g1"); Color col = bikecolormetal.color; col.g = colorgg;bikecolormetal.color = col;}else{colorgg = bikemetaldefault.g; Color col = bikecolormetal.color; col.g = colorgg;bikecolormetal.color = col;}
			if (PlayerPrefs.HasKey("bikecolormetal_b1")){ colorbb = PlayerPrefs.GetFloat("bikecolormetal_b1"); Color col = bikecolormetal.color; col.b = colorbb;bikecolormetal.color = col;}else{colorbb = bikemetaldefault.b; Color col = bikecolormetal.color; col.b = colorbb;bikecolormetal.color = col;}
			
			
						
			
			
			// Sticker keys put the sticker number before the slot digit, as the gear keys do:
			// stickercolor11 is sticker 1 of slot 1, and stickercolor21 is sticker 2 of slot 1.
			if (PlayerPrefs.HasKey("stickercolor11")) {stickercolor1 = PlayerPrefs.GetInt("stickercolor11");} else {stickercolor1=0;}
			if (PlayerPrefs.HasKey("stickercolor21")) {stickercolor2 = PlayerPrefs.GetInt("stickercolor21");} else {stickercolor2=0;}
			// The digit inside sticker1slot belongs to the field name; only the trailing digit is
			// the bike slot.
			if (PlayerPrefs.HasKey("sticker1slot1")) {sticker1slot = PlayerPrefs.GetInt("sticker1slot1");} else {sticker1slot=0;}
			if (PlayerPrefs.HasKey("sticker2slot1")) {sticker2slot = PlayerPrefs.GetInt("sticker2slot1");} else {sticker2slot=0;}
			// SkinINT_1 uses capitals and an underscore, unlike the keys around it; it still falls
			// back to 0.
			if (PlayerPrefs.HasKey("SkinINT_1")) {skinint = PlayerPrefs.GetInt("SkinINT_1");} else {skinint=0;}
			
			
			
			// For biketype 0, 1, 3, 4 or 5 the main material's texture is cleared; type 2 and any
			// other value, including -1, leave the texture as it is. The test reads biketype, not
			// a value stored for this slot, so the result depends on biketype already matching
			// bikeslot when this runs.
			if (biketype == 0 || biketype == 1 || biketype == 3 || biketype == 4 || biketype == 5){
				bikecolormain.mainTexture = null;
			}
			
		}
		
		
		
		
		
		
		else if (bikeslot == 2){
			// Bike Stack 2
			if (PlayerPrefs.HasKey("BikeWins2")) {BikeWins = PlayerPrefs.GetInt("BikeWins2");} else {BikeWins=0;}
			// Slot 2 repeats slot 1 setting for setting; only the slot digit in each key changes,
			// here BikeWins2 and BikeLose2. With the same defaults, a slot-2 bike that was never
			// saved loads the same values as an unsaved slot 1.
			if (PlayerPrefs.HasKey("BikeLose2")) {BikeLose = PlayerPrefs.GetInt("BikeLose2");} else {BikeLose=0;}
		
			// engineints2, suspensionints2, tiresints2 and gearboxints2 keep the ints-plus-digit
			// pattern. gearboxint is again read before the gear block that depends on it.
			if (PlayerPrefs.HasKey("engineints2")) {engineint = PlayerPrefs.GetInt("engineints2");} else {engineint=0;}
			if (PlayerPrefs.HasKey("suspensionints2")) {suspensionint = PlayerPrefs.GetInt("suspensionints2");} else {suspensionint=0;}
			if (PlayerPrefs.HasKey("tiresints2")) {tiresint = PlayerPrefs.GetInt("tiresints2");} else {tiresint=0;}
			if (PlayerPrefs.HasKey("gearboxints2")) {gearboxint = PlayerPrefs.GetInt("gearboxints2");} else {gearboxint=0;}
			
			
			if (PlayerPrefs.HasKey("lightsints2")) {lightsint = PlayerPrefs.GetInt("lightsints2");} else {lightsint=0;}
			
				// Custom front light channels for slot 2 are read only when lightsint is 7, from
				// lightsints2_r, _g and _b, again without a HasKey guard, so a missing channel
				// becomes 0.
				if (lightsint == 7){
					lightscolor.r = (byte)PlayerPrefs.GetInt("lightsints2_r");
					lightscolor.g = (byte)PlayerPrefs.GetInt("lightsints2_g");
					lightscolor.b = (byte)PlayerPrefs.GetInt("lightsints2_b");
				}
			
			if (PlayerPrefs.HasKey("backlightsints2")) {backlightsint = PlayerPrefs.GetInt("backlightsints2");} else {backlightsint=0;}
				
				// The same guard applies to the rear lights: any value other than 7 keeps
				// backlightscolor unchanged from whatever was loaded before.
				if (backlightsint == 7){
					backlightscolor.r = (byte)PlayerPrefs.GetInt("backlightsints2_r");
					backlightscolor.g = (byte)PlayerPrefs.GetInt("backlightsints2_g");
					backlightscolor.b = (byte)PlayerPrefs.GetInt("backlightsints2_b");
				}
			
			
			if (PlayerPrefs.HasKey("handlecolorints2")) {handlecolorint = PlayerPrefs.GetInt("handlecolorints2");} else {handlecolorint=0;}
			if (PlayerPrefs.HasKey("extraints2")) {extraint = PlayerPrefs.GetInt("extraints2");} else {extraint=0;}
			if (PlayerPrefs.HasKey("exhustints2")) {exhustint = PlayerPrefs.GetInt("exhustints2");} else {exhustint=0;}
			if (PlayerPrefs.HasKey("diskoplakaints2")) {diskoplakaint = PlayerPrefs.GetInt("diskoplakaints2");} else {diskoplakaint=0;}
			if (PlayerPrefs.HasKey("rimints2")) {rimint = PlayerPrefs.GetInt("rimints2");} else {rimint=0;}
			if (PlayerPrefs.HasKey("rimringtextureints2")) {rimringtextureint = PlayerPrefs.GetInt("rimringtextureints2");} else {rimringtextureint=0;}
			
			if (PlayerPrefs.HasKey("psalidiaints2")) {psalidiaint = PlayerPrefs.GetInt("psalidiaints2");} else {psalidiaint=0;}
			// Slot 2's chassis key is chassisint2, without the s that the surrounding keys carry.
			if (PlayerPrefs.HasKey("chassisint2")) {chasisint = PlayerPrefs.GetInt("chassisint2");} else {chasisint=0;}
			
			if (PlayerPrefs.HasKey("bikecolor2carbonint2")) {bikecolor2carbonint = PlayerPrefs.GetInt("bikecolor2carbonint2");} else {bikecolor2carbonint=0;}

			if (PlayerPrefs.HasKey("bsuspension2")) {bsuspension = PlayerPrefs.GetFloat("bsuspension2");} else {bsuspension=0;}	

			if (PlayerPrefs.HasKey("ecmint2")) {ecmint = PlayerPrefs.GetInt("ecmint2");} else {ecmint=0;}	
			// usedlevel_2 and tunebikecost_2 keep the underscore form; ecmint2 and lowrpmslot2 do
			// not.
			if (PlayerPrefs.HasKey("usedlevel_2")) {usedlevel = PlayerPrefs.GetInt("usedlevel_2");} else {usedlevel=0;}	
			if (PlayerPrefs.HasKey("tunebikecost_2")) {tunbikecost = PlayerPrefs.GetInt("tunebikecost_2");} else {tunbikecost=0;}	
			if (PlayerPrefs.HasKey("bikekm_2")) {bikekm = PlayerPrefs.GetFloat("bikekm_2");} else {bikekm=0;}	
			if (PlayerPrefs.HasKey("speedoskinint_2")) {speedoskinint = PlayerPrefs.GetInt("speedoskinint_2");} else {speedoskinint = 0;}	
			// lowrpm again falls back to 1.8 when slot 2 has no stored value.
			if (PlayerPrefs.HasKey("lowrpmslot2")) {lowrpm = PlayerPrefs.GetFloat("lowrpmslot2");} else { lowrpm =1.8f;}	
			
			// Ratio keys for slot 2 end in 2, from bikegear12 to bikegear62. With gearboxint 4 but
			// no ratios saved, all six gears become 0.
			if (gearboxint == 4){
				bikegear1 = PlayerPrefs.GetFloat("bikegear12");
				bikegear2 = PlayerPrefs.GetFloat("bikegear22");
				bikegear3 = PlayerPrefs.GetFloat("bikegear32");
				bikegear4 = PlayerPrefs.GetFloat("bikegear42");
				bikegear5 = PlayerPrefs.GetFloat("bikegear52");
				bikegear6 = PlayerPrefs.GetFloat("bikegear62");
			}
				
			// As in slot 1, each channel goes through a local copy and is assigned back, because
			// editing the copy returned by Material.color alone has no effect.
			if (PlayerPrefs.HasKey("bikemaincolor_r2")){ colorrr = PlayerPrefs.GetFloat("bikemaincolor_r2"); Color col = bikecolormain.color; col.r = colorrr;bikecolormain.color = col;}else{colorrr = bikecolordefault.r; Color col = bikecolormain.color; col.r = colorrr;bikecolormain.color = col;}
			if (PlayerPrefs.HasKey("bikemaincolor_g2")){ colorgg = PlayerPrefs.GetFloat("bikemaincolor_g2"); Color col = bikecolormain.color; col.g = colorgg;bikecolormain.color = col;}else{colorgg = bikecolordefault.g; Color col = bikecolormain.color; col.g = colorgg;bikecolormain.color = col;}
			if (PlayerPrefs.HasKey("bikemaincolor_b2")){ colorbb = PlayerPrefs.GetFloat("bikemaincolor_b2"); Color col = bikecolormain.color; col.b = colorbb;bikecolormain.color = col;}else{colorbb = bikecolordefault.b; Color col = bikecolormain.color; col.b = colorbb;bikecolormain.color = col;}
			
			if (PlayerPrefs.HasKey("bikecolor2_r2")){ colorrr = PlayerPrefs.GetFloat("bikecolor2_r2"); Color col = bikecolor2.color; col.r = colorrr;bikecolor2.color = col;}else{colorrr = bikecolor2default.r; Color col = bikecolor2.color; col.r = colorrr;bikecolor2.color = col;}
			if (PlayerPrefs.HasKey("bikecolor2_g2")){ colorgg = PlayerPrefs.GetFloat("bikecolor2_g2"); Color col = bikecolor2.color; col.g = colorgg;bikecolor2.color = col;}else{colorgg = bikecolor2default.g; Color col = bikecolor2.color; col.g = colorgg;bikecolor2.color = col;}
			if (PlayerPrefs.HasKey("bikecolor2_b2")){ colorbb = PlayerPrefs.GetFloat("bikecolor2_b2"); Color col = bikecolor2.color; col.b = colorbb;bikecolor2.color = col;}else{colorbb = bikecolor2default.b; Color col = bikecolor2.color; col.b = colorbb;bikecolor2.color = col;}
			
			if (PlayerPrefs.HasKey("bikecolor3_r2")){ colorrr = PlayerPrefs.GetFloat("bikecolor3_r2"); Color col = bikecolor3.color; col.r = colorrr;bikecolor3.color = col;}else{colorrr = bikecolor3default.r; Color col = bikecolor3.color; col.r = colorrr;bikecolor3.color = col;}
			if (PlayerPrefs.HasKey("bikecolor3_g2")){ colorgg = PlayerPrefs.GetFloat("bikecolor3_g2"); Color col = bikecolor3.color; col.g = colorgg;bikecolor3.color = col;}else{colorgg = bikecolor3default.g; Color col = bikecolor3.color; col.g = colorgg;bikecolor3.color = col;}
			if (PlayerPrefs.HasKey("bikecolor3_b2")){ colorbb = PlayerPrefs.GetFloat("bikecolor3_b2"); Color col = bikecolor3.color; col.b = colorbb;bikecolor3.color = col;}else{colorbb = bikecolor3default.b; Color col = bikecolor3.color; col.b = colorbb;bikecolor3.color = col;}
			
				// Specular channels for slot 2 are collected from bikecolorspec_r2, _g2 and _b2
				// before being applied together.
				if (PlayerPrefs.HasKey("bikecolorspec_r2")){colorrr= PlayerPrefs.GetFloat("bikecolorspec_r2");} else {colorrr = bikepearldefault.r;}
			if (PlayerPrefs.HasKey("bikecolorspec_g2")){colorgg= PlayerPrefs.GetFloat("bikecolorspec_g2");} else {colorgg = bikepearldefault.g;}
			if (PlayerPrefs.HasKey("bikecolorspec_b2")){colorbb= PlayerPrefs.GetFloat("bikecolorspec_b2");} else {colorbb = bikepearldefault.b;}
			
			// The specular colour and shininess below both go onto bikecolormain only.
			bikecolormain.SetColor("_SpecColor", new Color(colorrr,colorgg,colorbb));
			
			if (PlayerPrefs.HasKey("bikespecshine2")){bikecolormain.SetFloat("_Shininess", PlayerPrefs.GetFloat("bikespecshine2"));} else {bikecolormain.SetFloat("_Shininess",0.01f);}
			
			
			// Both rim-related materials and bikecolormetal follow the per-channel write-back with
			// their own defaults, keyed with the digit 2.
			if (PlayerPrefs.HasKey("zantainmat_r2")){ colorrr = PlayerPrefs.GetFloat("zantainmat_r2"); Color col = zantainmat.color; col.r = colorrr;zantainmat.color = col;}else{colorrr = bikerim1default.r; Color col = zantainmat.color; col.r = colorrr;zantainmat.color = col;}
			if (PlayerPrefs.HasKey("zantainmat_g2")){ colorgg = PlayerPrefs.GetFloat("zantainmat_g2"); Color col = zantainmat.color; col.g = colorgg;zantainmat.color = col;}else{colorgg = bikerim1default.g; Color col = zantainmat.color; col.g = colorgg;zantainmat.color = col;}
			if (PlayerPrefs.HasKey("zantainmat_b2")){ colorbb = PlayerPrefs.GetFloat("zantainmat_b2"); Color col = zantainmat.color; col.b = colorbb;zantainmat.color = col;}else{colorbb = bikerim1default.b; Color col = zantainmat.color; col.b = colorbb;zantainmat.color = col;}
			
			
			if (PlayerPrefs.HasKey("zantaout_r2")){ colorrr = PlayerPrefs.GetFloat("zantaout_r2"); Color col = zantaout.color; col.r = colorrr;zantaout.color = col;}else{colorrr = bikerim2default.r; Color col = zantaout.color; col.r = colorrr;zantaout.color = col;}
			if (PlayerPrefs.HasKey("zantaout_g2")){ colorgg = PlayerPrefs.GetFloat("zantaout_g2"); Color col = zantaout.color; col.g = colorgg;zantaout.color = col;}else{colorgg = bikerim2default.g; Color col = zantaout.color; col.g = colorgg;zantaout.color = col;}
			if (PlayerPrefs.HasKey("zantaout_b2")){ colorbb = PlayerPrefs.GetFloat("zantaout_b2"); Color col = zantaout.color; col.b = colorbb;zantaout.color = col;}else{colorbb = bikerim2default.b; Color col = zantaout.color; col.b = colorbb;zantaout.color = col;}
			
			if (PlayerPrefs.HasKey("bikecolormetal_r2")){ colorrr = PlayerPrefs.GetFloat("bikecolormetal_r2"); Color col = bikecolormetal.color; col.r = colorrr;bikecolormetal.color = col;}else{colorrr = bikemetaldefault.r; Color col = bikecolormetal.color; col.r = colorrr;bikecolormetal.color = col;}
			if (PlayerPrefs.HasKey("bikecolormetal_g2")){ colorgg = PlayerPrefs.GetFloat("bikecolormetal_g2"); Color col = bikecolormetal.color; col.g = colorgg;bikecolormetal.color = col;}else{colorgg = bikemetaldefault.g; Color col = bikecolormetal.color; col.g = colorgg;bikecolormetal.color = col;}
			if (PlayerPrefs.HasKey("bikecolormetal_b2")){ colorbb = PlayerPrefs.GetFloat("bikecolormetal_b2"); Color col = bikecolormetal.color; col.b = colorbb;bikecolormetal.color = col;}else{colorbb = bikemetaldefault.b; Color col = bikecolormetal.color; col.b = colorbb;bikecolormetal.color = col;}
			
			
						
			
			
			// stickercolor12 is sticker 1 of slot 2 and stickercolor22 is sticker 2 of slot 2, so
			// the last digit always names the slot.
			if (PlayerPrefs.HasKey("stickercolor12")) {stickercolor1 = PlayerPrefs.GetInt("stickercolor12");} else {stickercolor1=0;}
			if (PlayerPrefs.HasKey("stickercolor22")) {stickercolor2 = PlayerPrefs.GetInt("stickercolor22");} else {stickercolor2=0;}
			if (PlayerPrefs.HasKey("sticker1slot2")) {sticker1slot = PlayerPrefs.GetInt("sticker1slot2");} else {sticker1slot=0;}
			if (PlayerPrefs.HasKey("sticker2slot2")) {sticker2slot = PlayerPrefs.GetInt("sticker2slot2");} else {sticker2slot=0;}
			if (PlayerPrefs.HasKey("SkinINT_2")) {skinint = PlayerPrefs.GetInt("SkinINT_2");} else {skinint=0;}
			
			
			
			
			// The same biketype test as in slot 1: types 0, 1, 3, 4 and 5 lose the main texture,
			// and any other value keeps it.
			if (biketype == 0 || biketype == 1 || biketype == 3 || biketype == 4 || biketype == 5){
				bikecolormain.mainTexture = null;
			}
				
				
			
			
			
			
		}
		else if (bikeslot == 3){
			// Slot 3 reads the same settings with the digit 3, for example BikeWins3, and falls
			// back to the same defaults.
			if (PlayerPrefs.HasKey("BikeWins3")) {BikeWins = PlayerPrefs.GetInt("BikeWins3");} else {BikeWins=0;}
			if (PlayerPrefs.HasKey("BikeLose3")) {BikeLose = PlayerPrefs.GetInt("BikeLose3");} else {BikeLose=0;}
		
			if (PlayerPrefs.HasKey("engineints3")) {engineint = PlayerPrefs.GetInt("engineints3");} else {engineint=0;}
			if (PlayerPrefs.HasKey("suspensionints3")) {suspensionint = PlayerPrefs.GetInt("suspensionints3");} else {suspensionint=0;}
			if (PlayerPrefs.HasKey("tiresints3")) {tiresint = PlayerPrefs.GetInt("tiresints3");} else {tiresint=0;}
			// gearboxints3 sets the gearbox index that the gear ratio block in this slot tests.
			if (PlayerPrefs.HasKey("gearboxints3")) {gearboxint = PlayerPrefs.GetInt("gearboxints3");} else {gearboxint=0;}
			
			
			if (PlayerPrefs.HasKey("lightsints3")) {lightsint = PlayerPrefs.GetInt("lightsints3");} else {lightsint=0;}
			
				// Front light channels for slot 3 are read only for value 7, with no HasKey guard,
				// so a missing channel gives 0.
				if (lightsint == 7){
					lightscolor.r = (byte)PlayerPrefs.GetInt("lightsints3_r");
					lightscolor.g = (byte)PlayerPrefs.GetInt("lightsints3_g");
					lightscolor.b = (byte)PlayerPrefs.GetInt("lightsints3_b");
				}
			
			if (PlayerPrefs.HasKey("backlightsints3")) {backlightsint = PlayerPrefs.GetInt("backlightsints3");} else {backlightsint=0;}
				
				// For rear light value 7, the channels come from backlightsints3_r, _g and _b; any
				// other value keeps the current colour.
				if (backlightsint == 7){
					backlightscolor.r = (byte)PlayerPrefs.GetInt("backlightsints3_r");
					backlightscolor.g = (byte)PlayerPrefs.GetInt("backlightsints3_g");
					backlightscolor.b = (byte)PlayerPrefs.GetInt("backlightsints3_b");
				}
			
			
			if (PlayerPrefs.HasKey("handlecolorints3")) {handlecolorint = PlayerPrefs.GetInt("handlecolorints3");} else {handlecolorint=0;}
			if (PlayerPrefs.HasKey("extraints3")) {extraint = PlayerPrefs.GetInt("extraints3");} else {extraint=0;}
			if (PlayerPrefs.HasKey("exhustints3")) {exhustint = PlayerPrefs.GetInt("exhustints3");} else {exhustint=0;}
			if (PlayerPrefs.HasKey("diskoplakaints3")) {diskoplakaint = PlayerPrefs.GetInt("diskoplakaints3");} else {diskoplakaint=0;}
			if (PlayerPrefs.HasKey("rimints3")) {rimint = PlayerPrefs.GetInt("rimints3");} else {rimint=0;}
			if (PlayerPrefs.HasKey("rimringtextureints3")) {rimringtextureint = PlayerPrefs.GetInt("rimringtextureints3");} else {rimringtextureint=0;}
			
			if (PlayerPrefs.HasKey("psalidiaints3")) {psalidiaint = PlayerPrefs.GetInt("psalidiaints3");} else {psalidiaint=0;}
			// The chassis key is chassisint3, with no s before the digit.
			if (PlayerPrefs.HasKey("chassisint3")) {chasisint = PlayerPrefs.GetInt("chassisint3");} else {chasisint=0;}
			
			if (PlayerPrefs.HasKey("bikecolor2carbonint3")) {bikecolor2carbonint = PlayerPrefs.GetInt("bikecolor2carbonint3");} else {bikecolor2carbonint=0;}

			// bsuspension3 is read as a float with default 0, as in the other slots.
			if (PlayerPrefs.HasKey("bsuspension3")) {bsuspension = PlayerPrefs.GetFloat("bsuspension3");} else {bsuspension=0;}	

			if (PlayerPrefs.HasKey("ecmint3")) {ecmint = PlayerPrefs.GetInt("ecmint3");} else {ecmint=0;}	
			if (PlayerPrefs.HasKey("usedlevel_3")) {usedlevel = PlayerPrefs.GetInt("usedlevel_3");} else {usedlevel=0;}	
			if (PlayerPrefs.HasKey("tunebikecost_3")) {tunbikecost = PlayerPrefs.GetInt("tunebikecost_3");} else {tunbikecost=0;}	
			if (PlayerPrefs.HasKey("bikekm_3")) {bikekm = PlayerPrefs.GetFloat("bikekm_3");} else {bikekm=0;}	
			if (PlayerPrefs.HasKey("speedoskinint_3")) {speedoskinint = PlayerPrefs.GetInt("speedoskinint_3");} else {speedoskinint = 0;}	
			// lowrpmslot3 has no underscore and falls back to 1.8.
			if (PlayerPrefs.HasKey("lowrpmslot3")) {lowrpm = PlayerPrefs.GetFloat("lowrpmslot3");} else { lowrpm =1.8f;}	
			
			// Ratio keys for slot 3 run from bikegear13 to bikegear63, read only for gearbox 4 and
			// 0 when absent.
			if (gearboxint == 4){
				bikegear1 = PlayerPrefs.GetFloat("bikegear13");
				bikegear2 = PlayerPrefs.GetFloat("bikegear23");
				bikegear3 = PlayerPrefs.GetFloat("bikegear33");
				bikegear4 = PlayerPrefs.GetFloat("bikegear43");
				bikegear5 = PlayerPrefs.GetFloat("bikegear53");
				bikegear6 = PlayerPrefs.GetFloat("bikegear63");
			}
			
			
			// Main paint channels for slot 3 are written back one at a time, and bikecolordefault
			// fills any channel without a key.
			if (PlayerPrefs.HasKey("bikemaincolor_r3")){ colorrr = PlayerPrefs.GetFloat("bikemaincolor_r3"); Color col = bikecolormain.color; col.r = colorrr;bikecolormain.color = col;}else{colorrr = bikecolordefault.r; Color col = bikecolormain.color; col.r = colorrr;bikecolormain.color = col;}
			if (PlayerPrefs.HasKey("bikemaincolor_g3")){ colorgg = PlayerPrefs.GetFloat("bikemaincolor_g3"); Color col = bikecolormain.color; col.g = colorgg;bikecolormain.color = col;}else{colorgg = bikecolordefault.g; Color col = bikecolormain.color; col.g = colorgg;bikecolormain.color = col;}
			if (PlayerPrefs.HasKey("bikemaincolor_b3")){ colorbb = PlayerPrefs.GetFloat("bikemaincolor_b3"); Color col = bikecolormain.color; col.b = colorbb;bikecolormain.color = col;}else{colorbb = bikecolordefault.b; Color col = bikecolormain.color; col.b = colorbb;bikecolormain.color = col;}
			
			if (PlayerPrefs.HasKey("bikecolor2_r3")){ colorrr = PlayerPrefs.GetFloat("bikecolor2_r3"); Color col = bikecolor2.color; col.r = colorrr;bikecolor2.color = col;}else{colorrr = bikecolor2default.r; Color col = bikecolor2.color; col.r = colorrr;bikecolor2.color = col;}
			if (PlayerPrefs.HasKey("bikecolor2_g3")){ colorgg = PlayerPrefs.GetFloat("bikecolor2_g3"); Color col = bikecolor2.color; col.g = colorgg;bikecolor2.color = col;}else{colorgg = bikecolor2default.g; Color col = bikecolor2.color; col.g = colorgg;bikecolor2.color = col;}
			if (PlayerPrefs.HasKey("bikecolor2_b3")){ colorbb = PlayerPrefs.GetFloat("bikecolor2_b3"); Color col = bikecolor2.color; col.b = colorbb;bikecolor2.color = col;}else{colorbb = bikecolor2default.b; Color col = bikecolor2.color; col.b = colorbb;bikecolor2.color = col;}
			
			if (PlayerPrefs.HasKey("bikecolor3_r3")){ colorrr = PlayerPrefs.GetFloat("bikecolor3_r3"); Color col = bikecolor3.color; col.r = colorrr;bikecolor3.color = col;}else{colorrr = bikecolor3default.r; Color col = bikecolor3.color; col.r = colorrr;bikecolor3.color = col;}
			if (PlayerPrefs.HasKey("bikecolor3_g3")){ colorgg = PlayerPrefs.GetFloat("bikecolor3_g3"); Color col = bikecolor3.color; col.g = colorgg;bikecolor3.color = col;}else{colorgg = bikecolor3default.g; Color col = bikecolor3.color; col.g = colorgg;bikecolor3.color = col;}
			if (PlayerPrefs.HasKey("bikecolor3_b3")){ colorbb = PlayerPrefs.GetFloat("bikecolor3_b3"); Color col = bikecolor3.color; col.b = colorbb;bikecolor3.color = col;}else{colorbb = bikecolor3default.b; Color col = bikecolor3.color; col.b = colorbb;bikecolor3.color = col;}
			
			// All three specular reads must finish before the SetColor call that uses them.
			if (PlayerPrefs.HasKey("bikecolorspec_r3")){colorrr= PlayerPrefs.GetFloat("bikecolorspec_r3");} else {colorrr = bikepearldefault.r;}
			if (PlayerPrefs.HasKey("bikecolorspec_g3")){colorgg= PlayerPrefs.GetFloat("bikecolorspec_g3");} else {colorgg = bikepearldefault.g;}
			if (PlayerPrefs.HasKey("bikecolorspec_b3")){colorbb= PlayerPrefs.GetFloat("bikecolorspec_b3");} else {colorbb = bikepearldefault.b;}
			
			bikecolormain.SetColor("_SpecColor", new Color(colorrr,colorgg,colorbb));
			
			// When bikespecshine3 is absent, shininess falls back to 0.01.
			if (PlayerPrefs.HasKey("bikespecshine3")){bikecolormain.SetFloat("_Shininess", PlayerPrefs.GetFloat("bikespecshine3"));} else {bikecolormain.SetFloat("_Shininess",0.01f);}
			
			if (PlayerPrefs.HasKey("zantainmat_r3")){ colorrr = PlayerPrefs.GetFloat("zantainmat_r3"); Color col = zantainmat.color; col.r = colorrr;zantainmat.color = col;}else{colorrr = bikerim1default.r; Color col = zantainmat.color; col.r = colorrr;zantainmat.color = col;}
			if (PlayerPrefs.HasKey("zantainmat_g3")){ colorgg = PlayerPrefs.GetFloat("zantainmat_g3"); Color col = zantainmat.color; col.g = colorgg;zantainmat.color = col;}else{colorgg = bikerim1default.g; Color col = zantainmat.color; col.g = colorgg;zantainmat.color = col;}
			if (PlayerPrefs.HasKey("zantainmat_b3")){ colorbb = PlayerPrefs.GetFloat("zantainmat_b3"); Color col = zantainmat.color; col.b = colorbb;zantainmat.color = col;}else{colorbb = bikerim1default.b; Color col = zantainmat.color; col.b = colorbb;zantainmat.color = col;}
			
			
			if (PlayerPrefs.HasKey("zantaout_r3")){ colorrr = PlayerPrefs.GetFloat("zantaout_r3"); Color col = zantaout.color; col.r = colorrr;zantaout.color = col;}else{colorrr = bikerim2default.r; Color col = zantaout.color; col.r = colorrr;zantaout.color = col;}
			if (PlayerPrefs.HasKey("zantaout_g3")){ colorgg = PlayerPrefs.GetFloat("zantaout_g3"); Color col = zantaout.color; col.g = colorgg;zantaout.color = col;}else{colorgg = bikerim2default.g; Color col = zantaout.color; col.g = colorgg;zantaout.color = col;}
			if (PlayerPrefs.HasKey("zantaout_b3")){ colorbb = PlayerPrefs.GetFloat("zantaout_b3"); Color col = zantaout.color; col.b = colorbb;zantaout.color = col;}else{colorbb = bikerim2default.b; Color col = zantaout.color; col.b = colorbb;zantaout.color = col;}
			
			if (PlayerPrefs.HasKey("bikecolormetal_r3")){ colorrr = PlayerPrefs.GetFloat("bikecolormetal_r3"); Color col = bikecolormetal.color; col.r = colorrr;bikecolormetal.color = col;}else{colorrr = bikemetaldefault.r; Color col = bikecolormetal.color; col.r = colorrr;bikecolormetal.color = col;}
			if (PlayerPrefs.HasKey("bikecolormetal_g3")){ colorgg = PlayerPrefs.GetFloat("bikecolormetal_g3"); Color col = bikecolormetal.color; col.g = colorgg;bikecolormetal.color = col;}else{colorgg = bikemetaldefault.g; Color col = bikecolormetal.color; col.g = colorgg;bikecolormetal.color = col;}
			if (PlayerPrefs.HasKey("bikecolormetal_b3")){ colorbb = PlayerPrefs.GetFloat("bikecolormetal_b3"); Color col = bikecolormetal.color; col.b = colorbb;bikecolormetal.color = col;}else{colorbb = bikemetaldefault.b; Color col = bikecolormetal.color; col.b = colorbb;bikecolormetal.color = col;}
			
			

			
			
			// stickercolor13 and stickercolor23 are stickers 1 and 2 of slot 3.
			if (PlayerPrefs.HasKey("stickercolor13")) {stickercolor1 = PlayerPrefs.GetInt("stickercolor13");} else {stickercolor1=0;}
			if (PlayerPrefs.HasKey("stickercolor23")) {stickercolor2 = PlayerPrefs.GetInt("stickercolor23");} else {stickercolor2=0;}
			if (PlayerPrefs.HasKey("sticker1slot3")) {sticker1slot = PlayerPrefs.GetInt("sticker1slot3");} else {sticker1slot=0;}
			if (PlayerPrefs.HasKey("sticker2slot3")) {sticker2slot = PlayerPrefs.GetInt("sticker2slot3");} else {sticker2slot=0;}
			if (PlayerPrefs.HasKey("SkinINT_3")) {skinint = PlayerPrefs.GetInt("SkinINT_3");} else {skinint=0;}
			
			
			// Slot 3 clears the main texture for the same biketype values as the other slots.
			if (biketype == 0 || biketype == 1 || biketype == 3 || biketype == 4 || biketype == 5){
				bikecolormain.mainTexture = null;
			}
			
			
			
			
			
		}
		else if (bikeslot == 4){
			// Slot 4 uses the digit 4 in every key, for example BikeWins4, and the same defaults
			// as the other slots.
			if (PlayerPrefs.HasKey("BikeWins4")) {BikeWins = PlayerPrefs.GetInt("BikeWins4");} else {BikeWins=0;}
			if (PlayerPrefs.HasKey("BikeLose4")) {BikeLose = PlayerPrefs.GetInt("BikeLose4");} else {BikeLose=0;}
		
			if (PlayerPrefs.HasKey("engineints4")) {engineint = PlayerPrefs.GetInt("engineints4");} else {engineint=0;}
			if (PlayerPrefs.HasKey("suspensionints4")) {suspensionint = PlayerPrefs.GetInt("suspensionints4");} else {suspensionint=0;}
			if (PlayerPrefs.HasKey("tiresints4")) {tiresint = PlayerPrefs.GetInt("tiresints4");} else {tiresint=0;}
			// gearboxints4 is read ahead of the gear ratio block that tests it for 4.
			if (PlayerPrefs.HasKey("gearboxints4")) {gearboxint = PlayerPrefs.GetInt("gearboxints4");} else {gearboxint=0;}
			
			
			if (PlayerPrefs.HasKey("lightsints4")) {lightsint = PlayerPrefs.GetInt("lightsints4");} else {lightsint=0;}
			
				// As in the other slots, only value 7 restores a custom front light colour, and
				// missing channel keys give 0.
				if (lightsint == 7){
					lightscolor.r = (byte)PlayerPrefs.GetInt("lightsints4_r");
					lightscolor.g = (byte)PlayerPrefs.GetInt("lightsints4_g");
					lightscolor.b = (byte)PlayerPrefs.GetInt("lightsints4_b");
				}
			
			if (PlayerPrefs.HasKey("backlightsints4")) {backlightsint = PlayerPrefs.GetInt("backlightsints4");} else {backlightsint=0;}
				
				// Rear light channels for slot 4 come from backlightsints4_r, _g and _b, but only
				// when the value is 7.
				if (backlightsint == 7){
					backlightscolor.r = (byte)PlayerPrefs.GetInt("backlightsints4_r");
					backlightscolor.g = (byte)PlayerPrefs.GetInt("backlightsints4_g");
					backlightscolor.b = (byte)PlayerPrefs.GetInt("backlightsints4_b");
				}
			
			
			if (PlayerPrefs.HasKey("handlecolorints4")) {handlecolorint = PlayerPrefs.GetInt("handlecolorints4");} else {handlecolorint=0;}
			if (PlayerPrefs.HasKey("extraints4")) {extraint = PlayerPrefs.GetInt("extraints4");} else {extraint=0;}
			if (PlayerPrefs.HasKey("exhustints4")) {exhustint = PlayerPrefs.GetInt("exhustints4");} else {exhustint=0;}
			if (PlayerPrefs.HasKey("diskoplakaints4")) {diskoplakaint = PlayerPrefs.GetInt("diskoplakaints4");} else {diskoplakaint=0;}
			if (PlayerPrefs.HasKey("rimints4")) {rimint = PlayerPrefs.GetInt("rimints4");} else {rimint=0;}
			if (PlayerPrefs.HasKey("rimringtextureints4")) {rimringtextureint = PlayerPrefs.GetInt("rimringtextureints4");} else {rimringtextureint=0;}
			
			if (PlayerPrefs.HasKey("psalidiaints4")) {psalidiaint = PlayerPrefs.GetInt("psalidiaints4");} else {psalidiaint=0;}
			// The chassis key is chassisint4, without the s.
			if (PlayerPrefs.HasKey("chassisint4")) {chasisint = PlayerPrefs.GetInt("chassisint4");} else {chasisint=0;}
			
			if (PlayerPrefs.HasKey("bikecolor2carbonint4")) {bikecolor2carbonint = PlayerPrefs.GetInt("bikecolor2carbonint4");} else {bikecolor2carbonint=0;}

			// bsuspension4 falls back to 0 when absent.
			if (PlayerPrefs.HasKey("bsuspension4")) {bsuspension = PlayerPrefs.GetFloat("bsuspension4");} else {bsuspension=0;}	

			if (PlayerPrefs.HasKey("ecmint4")) {ecmint = PlayerPrefs.GetInt("ecmint4");} else {ecmint=0;}	
			if (PlayerPrefs.HasKey("usedlevel_4")) {usedlevel = PlayerPrefs.GetInt("usedlevel_4");} else {usedlevel=0;}	
			if (PlayerPrefs.HasKey("tunebikecost_4")) {tunbikecost = PlayerPrefs.GetInt("tunebikecost_4");} else {tunbikecost=0;}	
			if (PlayerPrefs.HasKey("bikekm_4")) {bikekm = PlayerPrefs.GetFloat("bikekm_4");} else {bikekm=0;}	
			if (PlayerPrefs.HasKey("speedoskinint_4")) {speedoskinint = PlayerPrefs.GetInt("speedoskinint_4");} else {speedoskinint = 0;}	
			// lowrpmslot4 falls back to 1.8.
			if (PlayerPrefs.HasKey("lowrpmslot4")) {lowrpm = PlayerPrefs.GetFloat("lowrpmslot4");} else { lowrpm =1.8f;}	
			
			
			// Ratio keys for slot 4 run from bikegear14 to bikegear64, and each absent ratio
			// becomes 0.
			if (gearboxint == 4){
				bikegear1 = PlayerPrefs.GetFloat("bikegear14");
				bikegear2 = PlayerPrefs.GetFloat("bikegear24");
				bikegear3 = PlayerPrefs.GetFloat("bikegear34");
				bikegear4 = PlayerPrefs.GetFloat("bikegear44");
				bikegear5 = PlayerPrefs.GetFloat("bikegear54");
				bikegear6 = PlayerPrefs.GetFloat("bikegear64");
			}
			
			// Main paint channels for slot 4 use the per-channel write-back, with alpha kept from
			// the material.
			if (PlayerPrefs.HasKey("bikemaincolor_r4")){ colorrr = PlayerPrefs.GetFloat("bikemaincolor_r4"); Color col = bikecolormain.color; col.r = colorrr;bikecolormain.color = col;}else{colorrr = bikecolordefault.r; Color col = bikecolormain.color; col.r = colorrr;bikecolormain.color = col;}
			if (PlayerPrefs.HasKey("bikemaincolor_g4")){ colorgg = PlayerPrefs.GetFloat("bikemaincolor_g4"); Color col = bikecolormain.color; col.g = colorgg;bikecolormain.color = col;}else{colorgg = bikecolordefault.g; Color col = bikecolormain.color; col.g = colorgg;bikecolormain.color = col;}
			if (PlayerPrefs.HasKey("bikemaincolor_b4")){ colorbb = PlayerPrefs.GetFloat("bikemaincolor_b4"); Color col = bikecolormain.color; col.b = colorbb;bikecolormain.color = col;}else{colorbb = bikecolordefault.b; Color col = bikecolormain.color; col.b = colorbb;bikecolormain.color = col;}
			
			if (PlayerPrefs.HasKey("bikecolor2_r4")){ colorrr = PlayerPrefs.GetFloat("bikecolor2_r4"); Color col = bikecolor2.color; col.r = colorrr;bikecolor2.color = col;}else{colorrr = bikecolor2default.r; Color col = bikecolor2.color; col.r = colorrr;bikecolor2.color = col;}
			if (PlayerPrefs.HasKey("bikecolor2_g4")){ colorgg = PlayerPrefs.GetFloat("bikecolor2_g4"); Color col = bikecolor2.color; col.g = colorgg;bikecolor2.color = col;}else{colorgg = bikecolor2default.g; Color col = bikecolor2.color; col.g = colorgg;bikecolor2.color = col;}
			if (PlayerPrefs.HasKey("bikecolor2_b4")){ colorbb = PlayerPrefs.GetFloat("bikecolor2_b4"); Color col = bikecolor2.color; col.b = colorbb;bikecolor2.color = col;}else{colorbb = bikecolor2default.b; Color col = bikecolor2.color; col.b = colorbb;bikecolor2.color = col;}
			
			if (PlayerPrefs.HasKey("bikecolor3_r4")){ colorrr = PlayerPrefs.GetFloat("bikecolor3_r4"); Color col = bikecolor3.color; col.r = colorrr;bikecolor3.color = col;}else{colorrr = bikecolor3default.r; Color col = bikecolor3.color; col.r = colorrr;bikecolor3.color = col;}
			if (PlayerPrefs.HasKey("bikecolor3_g4")){ colorgg = PlayerPrefs.GetFloat("bikecolor3_g4"); Color col = bikecolor3.color; col.g = colorgg;bikecolor3.color = col;}else{colorgg = bikecolor3default.g; Color col = bikecolor3.color; col.g = colorgg;bikecolor3.color = col;}
			if (PlayerPrefs.HasKey("bikecolor3_b4")){ colorbb = PlayerPrefs.GetFloat("bikecolor3_b4"); Color col = bikecolor3.color; col.b = colorbb;bikecolor3.color = col;}else{colorbb = bikecolor3default.b; Color col = bikecolor3.color; col.b = colorbb;bikecolor3.color = col;}
			
			// Specular channels for slot 4 come from bikecolorspec_r4, _g4 and _b4, with
			// bikepearldefault for any missing one.
			if (PlayerPrefs.HasKey("bikecolorspec_r4")){colorrr= PlayerPrefs.GetFloat("bikecolorspec_r4");} else {colorrr = bikepearldefault.r;}
			if (PlayerPrefs.HasKey("bikecolorspec_g4")){colorgg= PlayerPrefs.GetFloat("bikecolorspec_g4");} else {colorgg = bikepearldefault.g;}
			if (PlayerPrefs.HasKey("bikecolorspec_b4")){colorbb= PlayerPrefs.GetFloat("bikecolorspec_b4");} else {colorbb = bikepearldefault.b;}
			
			bikecolormain.SetColor("_SpecColor", new Color(colorrr,colorgg,colorbb));
			
			// Shininess for slot 4 is the stored bikespecshine4 value or 0.01.
			if (PlayerPrefs.HasKey("bikespecshine4")){bikecolormain.SetFloat("_Shininess", PlayerPrefs.GetFloat("bikespecshine4"));} else {bikecolormain.SetFloat("_Shininess",0.01f);}
			
			
			if (PlayerPrefs.HasKey("zantainmat_r4")){ colorrr = PlayerPrefs.GetFloat("zantainmat_r4"); Color col = zantainmat.color; col.r = colorrr;zantainmat.color = col;}else{colorrr = bikerim1default.r; Color col = zantainmat.color; col.r = colorrr;zantainmat.color = col;}
			if (PlayerPrefs.HasKey("zantainmat_g4")){ colorgg = PlayerPrefs.GetFloat("zantainmat_g4"); Color col = zantainmat.color; col.g = colorgg;zantainmat.color = col;}else{colorgg = bikerim1default.g; Color col = zantainmat.color; col.g = colorgg;zantainmat.color = col;}
			if (PlayerPrefs.HasKey("zantainmat_b4")){ colorbb = PlayerPrefs.GetFloat("zantainmat_b4"); Color col = zantainmat.color; col.b = colorbb;zantainmat.color = col;}else{colorbb = bikerim1default.b; Color col = zantainmat.color; col.b = colorbb;zantainmat.color = col;}
			
			
			if (PlayerPrefs.HasKey("zantaout_r4")){ colorrr = PlayerPrefs.GetFloat("zantaout_r4"); Color col = zantaout.color; col.r = colorrr;zantaout.color = col;}else{colorrr = bikerim2default.r; Color col = zantaout.color; col.r = colorrr;zantaout.color = col;}
			if (PlayerPrefs.HasKey("zantaout_g4")){ colorgg = PlayerPrefs.GetFloat("zantaout_g4"); Color col = zantaout.color; col.g = colorgg;zantaout.color = col;}else{colorgg = bikerim2default.g; Color col = zantaout.color; col.g = colorgg;zantaout.color = col;}
			if (PlayerPrefs.HasKey("zantaout_b4")){ colorbb = PlayerPrefs.GetFloat("zantaout_b4"); Color col = zantaout.color; col.b = colorbb;zantaout.color = col;}else{colorbb = bikerim2default.b; Color col = zantaout.color; col.b = colorbb;zantaout.color = col;}
			
			if (PlayerPrefs.HasKey("bikecolormetal_r4")){ colorrr = PlayerPrefs.GetFloat("bikecolormetal_r4"); Color col = bikecolormetal.color; col.r = colorrr;bikecolormetal.color = col;}else{colorrr = bikemetaldefault.r; Color col = bikecolormetal.color; col.r = colorrr;bikecolormetal.color = col;}
			if (PlayerPrefs.HasKey("bikecolormetal_g4")){ colorgg = PlayerPrefs.GetFloat("bikecolormetal_g4"); Color col = bikecolormetal.color; col.g = colorgg;bikecolormetal.color = col;}else{colorgg = bikemetaldefault.g; Color col = bikecolormetal.color; col.g = colorgg;bikecolormetal.color = col;}
			if (PlayerPrefs.HasKey("bikecolormetal_b4")){ colorbb = PlayerPrefs.GetFloat("bikecolormetal_b4"); Color col = bikecolormetal.color; col.b = colorbb;bikecolormetal.color = col;}else{colorbb = bikemetaldefault.b; Color col = bikecolormetal.color; col.b = colorbb;bikecolormetal.color = col;}
			
			
			// stickercolor14 and stickercolor24 are stickers 1 and 2 of slot 4; sticker1slot4 and
			// sticker2slot4 follow.
			if (PlayerPrefs.HasKey("stickercolor14")) {stickercolor1 = PlayerPrefs.GetInt("stickercolor14");} else {stickercolor1=0;}
			if (PlayerPrefs.HasKey("stickercolor24")) {stickercolor2 = PlayerPrefs.GetInt("stickercolor24");} else {stickercolor2=0;}
			if (PlayerPrefs.HasKey("sticker1slot4")) {sticker1slot = PlayerPrefs.GetInt("sticker1slot4");} else {sticker1slot=0;}
			if (PlayerPrefs.HasKey("sticker2slot4")) {sticker2slot = PlayerPrefs.GetInt("sticker2slot4");} else {sticker2slot=0;}
			if (PlayerPrefs.HasKey("SkinINT_4")) {skinint = PlayerPrefs.GetInt("SkinINT_4");} else {skinint=0;}
			
			
			// Slot 4 clears the main texture for the same biketype values.
			if (biketype == 0 || biketype == 1 || biketype == 3 || biketype == 4 || biketype == 5){
				bikecolormain.mainTexture = null;
			}
			
			
			
		}
		else if (bikeslot == 5){
			// The last slot, using the digit 5. If bikeslot is 0, negative or above 5, none of the
			// five blocks runs: every per-bike field, material colour and texture keeps its
			// current state, while the slot-independent options at the top still load.
			if (PlayerPrefs.HasKey("BikeWins5")) {BikeWins = PlayerPrefs.GetInt("BikeWins5");} else {BikeWins=0;}
			if (PlayerPrefs.HasKey("BikeLose5")) {BikeLose = PlayerPrefs.GetInt("BikeLose5");} else {BikeLose=0;}
		
			if (PlayerPrefs.HasKey("engineints5")) {engineint = PlayerPrefs.GetInt("engineints5");} else {engineint=0;}
			if (PlayerPrefs.HasKey("suspensionints5")) {suspensionint = PlayerPrefs.GetInt("suspensionints5");} else {suspensionint=0;}
			if (PlayerPrefs.HasKey("tiresints5")) {tiresint = PlayerPrefs.GetInt("tiresints5");} else {tiresint=0;}
			// gearboxints5 is read before the gear ratio block of this slot.
			if (PlayerPrefs.HasKey("gearboxints5")) {gearboxint = PlayerPrefs.GetInt("gearboxints5");} else {gearboxint=0;}
			
			
			if (PlayerPrefs.HasKey("lightsints5")) {lightsint = PlayerPrefs.GetInt("lightsints5");} else {lightsint=0;}
			
				// The custom front light colour for slot 5 is read only for value 7, from
				// lightsints5_r, _g and _b, with 0 for any missing key.
				if (lightsint == 7){
					lightscolor.r = (byte)PlayerPrefs.GetInt("lightsints5_r");
					lightscolor.g = (byte)PlayerPrefs.GetInt("lightsints5_g");
					lightscolor.b = (byte)PlayerPrefs.GetInt("lightsints5_b");
				}
			
			if (PlayerPrefs.HasKey("backlightsints5")) {backlightsint = PlayerPrefs.GetInt("backlightsints5");} else {backlightsint=0;}
				
				// Rear light value 7 for slot 5 restores channels from backlightsints5_r, _g and
				// _b.
				if (backlightsint == 7){
					backlightscolor.r = (byte)PlayerPrefs.GetInt("backlightsints5_r");
					backlightscolor.g = (byte)PlayerPrefs.GetInt("backlightsints5_g");
					backlightscolor.b = (byte)PlayerPrefs.GetInt("backlightsints5_b");
				}
			
			
			if (PlayerPrefs.HasKey("handlecolorints5")) {handlecolorint = PlayerPrefs.GetInt("handlecolorints5");} else {handlecolorint=0;}
			if (PlayerPrefs.HasKey("extraints5")) {extraint = PlayerPrefs.GetInt("extraints5");} else {extraint=0;}
			if (PlayerPrefs.HasKey("exhustints5")) {exhustint = PlayerPrefs.GetInt("exhustints5");} else {exhustint=0;}
			if (PlayerPrefs.HasKey("diskoplakaints5")) {diskoplakaint = PlayerPrefs.GetInt("diskoplakaints5");} else {diskoplakaint=0;}
			if (PlayerPrefs.HasKey("rimints5")) {rimint = PlayerPrefs.GetInt("rimints5");} else {rimint=0;}
			if (PlayerPrefs.HasKey("rimringtextureints5")) {rimringtextureint = PlayerPrefs.GetInt("rimringtextureints5");} else {rimringtextureint=0;}
			
			if (PlayerPrefs.HasKey("psalidiaints5")) {psalidiaint = PlayerPrefs.GetInt("psalidiaints5");} else {psalidiaint=0;}
			// The chassis key is chassisint5, without the s.
			if (PlayerPrefs.HasKey("chassisint5")) {chasisint = PlayerPrefs.GetInt("chassisint5");} else {chasisint=0;}
			
			if (PlayerPrefs.HasKey("bikecolor2carbonint5")) {bikecolor2carbonint = PlayerPrefs.GetInt("bikecolor2carbonint5");} else {bikecolor2carbonint=0;}

			if (PlayerPrefs.HasKey("bsuspension5")) {bsuspension = PlayerPrefs.GetFloat("bsuspension5");} else {bsuspension=0;}	

			if (PlayerPrefs.HasKey("ecmint5")) {ecmint = PlayerPrefs.GetInt("ecmint5");} else {ecmint=0;}	
			if (PlayerPrefs.HasKey("usedlevel_5")) {usedlevel = PlayerPrefs.GetInt("usedlevel_5");} else {usedlevel=0;}	
			if (PlayerPrefs.HasKey("tunebikecost_5")) {tunbikecost = PlayerPrefs.GetInt("tunebikecost_5");} else {tunbikecost=0;}	
			if (PlayerPrefs.HasKey("bikekm_5")) {bikekm = PlayerPrefs.GetFloat("bikekm_5");} else {bikekm=0;}	
			if (PlayerPrefs.HasKey("speedoskinint_5")) {speedoskinint = PlayerPrefs.GetInt("speedoskinint_5");} else {speedoskinint = 0;}	
			// lowrpmslot5 falls back to 1.8.
			if (PlayerPrefs.HasKey("lowrpmslot5")) {lowrpm = PlayerPrefs.GetFloat("lowrpmslot5");} else { lowrpm =1.8f;}	
			
			
			// Ratio keys for slot 5 run from bikegear15 to bikegear65, read only for gearbox 4 and
			// 0 when absent.
			if (gearboxint == 4){
				bikegear1 = PlayerPrefs.GetFloat("bikegear15");
				bikegear2 = PlayerPrefs.GetFloat("bikegear25");
				bikegear3 = PlayerPrefs.GetFloat("bikegear35");
				bikegear4 = PlayerPrefs.GetFloat("bikegear45");
				bikegear5 = PlayerPrefs.GetFloat("bikegear55");
				bikegear6 = PlayerPrefs.GetFloat("bikegear65");
			}
			
			// Main paint channels for slot 5 are written back one at a time, with bikecolordefault
			// as the fallback.
			if (PlayerPrefs.HasKey("bikemaincolor_r5")){ colorrr = PlayerPrefs.GetFloat("bikemaincolor_r5"); Color col = bikecolormain.color; col.r = colorrr;bikecolormain.color = col;}else{colorrr = bikecolordefault.r; Color col = bikecolormain.color; col.r = colorrr;bikecolormain.color = col;}
			if (PlayerPrefs.HasKey("bikemaincolor_g5")){ colorgg = PlayerPrefs.GetFloat("bikemaincolor_g5"); Color col = bikecolormain.color; col.g = colorgg;bikecolormain.color = col;}else{colorgg = bikecolordefault.g; Color col = bikecolormain.color; col.g = colorgg;bikecolormain.color = col;}
			if (PlayerPrefs.HasKey("bikemaincolor_b5")){ colorbb = PlayerPrefs.GetFloat("bikemaincolor_b5"); Color col = bikecolormain.color; col.b = colorbb;bikecolormain.color = col;}else{colorbb = bikecolordefault.b; Color col = bikecolormain.color; col.b = colorbb;bikecolormain.color = col;}
			
			if (PlayerPrefs.HasKey("bikecolor2_r5")){ colorrr = PlayerPrefs.GetFloat("bikecolor2_r5"); Color col = bikecolor2.color; col.r = colorrr;bikecolor2.color = col;}else{colorrr = bikecolor2default.r; Color col = bikecolor2.color; col.r = colorrr;bikecolor2.color = col;}
			if (PlayerPrefs.HasKey("bikecolor2_g5")){ colorgg = PlayerPrefs.GetFloat("bikecolor2_g5"); Color col = bikecolor2.color; col.g = colorgg;bikecolor2.color = col;}else{colorgg = bikecolor2default.g; Color col = bikecolor2.color; col.g = colorgg;bikecolor2.color = col;}
			if (PlayerPrefs.HasKey("bikecolor2_b5")){ colorbb = PlayerPrefs.GetFloat("bikecolor2_b5"); Color col = bikecolor2.color; col.b = colorbb;bikecolor2.color = col;}else{colorbb = bikecolor2default.b; Color col = bikecolor2.color; col.b = colorbb;bikecolor2.color = col;}
			
			if (PlayerPrefs.HasKey("bikecolor3_r5")){ colorrr = PlayerPrefs.GetFloat("bikecolor3_r5"); Color col = bikecolor3.color; col.r = colorrr;bikecolor3.color = col;}else{colorrr = bikecolor3default.r; Color col = bikecolor3.color; col.r = colorrr;bikecolor3.color = col;}
			if (PlayerPrefs.HasKey("bikecolor3_g5")){ colorgg = PlayerPrefs.GetFloat("bikecolor3_g5"); Color col = bikecolor3.color; col.g = colorgg;bikecolor3.color = col;}else{colorgg = bikecolor3default.g; Color col = bikecolor3.color; col.g = colorgg;bikecolor3.color = col;}
			if (PlayerPrefs.HasKey("bikecolor3_b5")){ colorbb = PlayerPrefs.GetFloat("bikecolor3_b5"); Color col = bikecolor3.color; col.b = colorbb;bikecolor3.color = col;}else{colorbb = bikecolor3default.b; Color col = bikecolor3.color; col.b = colorbb;bikecolor3.color = col;}
						
			// Specular channels for slot 5 are gathered from bikecolorspec_r5, _g5 and _b5 before
			// the single SetColor call.
			if (PlayerPrefs.HasKey("bikecolorspec_r5")){colorrr= PlayerPrefs.GetFloat("bikecolorspec_r5");} else {colorrr = bikepearldefault.r;}
			if (PlayerPrefs.HasKey("bikecolorspec_g5")){colorgg= PlayerPrefs.GetFloat("bikecolorspec_g5");} else {colorgg = bikepearldefault.g;}
			if (PlayerPrefs.HasKey("bikecolorspec_b5")){colorbb= PlayerPrefs.GetFloat("bikecolorspec_b5");} else {colorbb = bikepearldefault.b;}
			
			bikecolormain.SetColor("_SpecColor", new Color(colorrr,colorgg,colorbb));
			
			// Shininess for slot 5 is bikespecshine5 or 0.01.
			if (PlayerPrefs.HasKey("bikespecshine5")){bikecolormain.SetFloat("_Shininess", PlayerPrefs.GetFloat("bikespecshine5"));} else {bikecolormain.SetFloat("_Shininess",0.01f);}
			
			if (PlayerPrefs.HasKey("zantainmat_r5")){ colorrr = PlayerPrefs.GetFloat("zantainmat_r5"); Color col = zantainmat.color; col.r = colorrr;zantainmat.color = col;}else{colorrr = bikerim1default.r; Color col = zantainmat.color; col.r = colorrr;zantainmat.color = col;}
			if (PlayerPrefs.HasKey("zantainmat_g5")){ colorgg = PlayerPrefs.GetFloat("zantainmat_g5"); Color col = zantainmat.color; col.g = colorgg;zantainmat.color = col;}else{colorgg = bikerim1default.g; Color col = zantainmat.color; col.g = colorgg;zantainmat.color = col;}
			if (PlayerPrefs.HasKey("zantainmat_b5")){ colorbb = PlayerPrefs.GetFloat("zantainmat_b5"); Color col = zantainmat.color; col.b = colorbb;zantainmat.color = col;}else{colorbb = bikerim1default.b; Color col = zantainmat.color; col.b = colorbb;zantainmat.color = col;}
			
			
			if (PlayerPrefs.HasKey("zantaout_r5")){ colorrr = PlayerPrefs.GetFloat("zantaout_r5"); Color col = zantaout.color; col.r = colorrr;zantaout.color = col;}else{colorrr = bikerim2default.r; Color col = zantaout.color; col.r = colorrr;zantaout.color = col;}
			if (PlayerPrefs.HasKey("zantaout_g5")){ colorgg = PlayerPrefs.GetFloat("zantaout_g5"); Color col = zantaout.color; col.g = colorgg;zantaout.color = col;}else{colorgg = bikerim2default.g; Color col = zantaout.color; col.g = colorgg;zantaout.color = col;}
			if (PlayerPrefs.HasKey("zantaout_b5")){ colorbb = PlayerPrefs.GetFloat("zantaout_b5"); Color col = zantaout.color; col.b = colorbb;zantaout.color = col;}else{colorbb = bikerim2default.b; Color col = zantaout.color; col.b = colorbb;zantaout.color = col;}
			
			if (PlayerPrefs.HasKey("bikecolormetal_r5")){ colorrr = PlayerPrefs.GetFloat("bikecolormetal_r5"); Color col = bikecolormetal.color; col.r = colorrr;bikecolormetal.color = col;}else{colorrr = bikemetaldefault.r; Color col = bikecolormetal.color; col.r = colorrr;bikecolormetal.color = col;}
			if (PlayerPrefs.HasKey("bikecolormetal_g5")){ colorgg = PlayerPrefs.GetFloat("bikecolormetal_g5"); Color col = bikecolormetal.color; col.g = colorgg;bikecolormetal.color = col;}else{colorgg = bikemetaldefault.g; Color col = bikecolormetal.color; col.g = colorgg;bikecolormetal.color = col;}
			if (PlayerPrefs.HasKey("bikecolormetal_b5")){ colorbb = PlayerPrefs.GetFloat("bikecolormetal_b5"); Color col = bikecolormetal.color; col.b = colorbb;bikecolormetal.color = col;}else{colorbb = bikemetaldefault.b; Color col = bikecolormetal.color; col.b = colorbb;bikecolormetal.color = col;}
			
			
			// stickercolor15 and stickercolor25 are stickers 1 and 2 of slot 5.
			if (PlayerPrefs.HasKey("stickercolor15")) {stickercolor1 = PlayerPrefs.GetInt("stickercolor15");} else {stickercolor1=0;}
			if (PlayerPrefs.HasKey("stickercolor25")) {stickercolor2 = PlayerPrefs.GetInt("stickercolor25");} else {stickercolor2=0;}
			if (PlayerPrefs.HasKey("sticker1slot5")) {sticker1slot = PlayerPrefs.GetInt("sticker1slot5");} else {sticker1slot=0;}
			if (PlayerPrefs.HasKey("sticker2slot5")) {sticker2slot = PlayerPrefs.GetInt("sticker2slot5");} else {sticker2slot=0;}
			if (PlayerPrefs.HasKey("SkinINT_5")) {skinint = PlayerPrefs.GetInt("SkinINT_5");} else {skinint=0;}
			
			
			// Slot 5 applies the same biketype test before clearing the main texture.
			if (biketype == 0 || biketype == 1 || biketype == 3 || biketype == 4 || biketype == 5){
				bikecolormain.mainTexture = null;
			}
						
			
		}
	}

	/// <summary>
	/// Reads back what SaveGameSettings writes and LoadGameSettings leaves out: the money, the bike
	/// type of each of the five slots (a missing key is an empty slot, -1, as the bike store reads
	/// it) and of the active slot, the team name, the music volumes and the cash spent, and the
	/// unlocked race that the race scene saves.
	/// </summary>
	public virtual void LoadBikesSave (){
		// Money has no HasKey guard, so with no saved key GetFloat returns its default of 0 and a
		// fresh store starts with no money.
		money = PlayerPrefs.GetFloat("Money");
		// Each slot's type is read on its own, so slots 1 and 3 can hold bikes while slot 2 stays
		// at -1.
		if (PlayerPrefs.HasKey("bikeslot1biketype")) {bikeslot1biketype = PlayerPrefs.GetInt("bikeslot1biketype");} else {bikeslot1biketype=-1;}
		if (PlayerPrefs.HasKey("bikeslot2biketype")) {bikeslot2biketype = PlayerPrefs.GetInt("bikeslot2biketype");} else {bikeslot2biketype=-1;}
		if (PlayerPrefs.HasKey("bikeslot3biketype")) {bikeslot3biketype = PlayerPrefs.GetInt("bikeslot3biketype");} else {bikeslot3biketype=-1;}
		if (PlayerPrefs.HasKey("bikeslot4biketype")) {bikeslot4biketype = PlayerPrefs.GetInt("bikeslot4biketype");} else {bikeslot4biketype=-1;}
		if (PlayerPrefs.HasKey("bikeslot5biketype")) {bikeslot5biketype = PlayerPrefs.GetInt("bikeslot5biketype");} else {bikeslot5biketype=-1;}
		// biketype copies the active slot's type; if bikeslot is outside 1 to 5, biketype keeps
		// its current value. If the active slot is empty, biketype becomes -1, which the texture
		// test in LoadGameSettings does not match, so that test leaves the main texture alone.
		if (bikeslot == 1) biketype = bikeslot1biketype;
		else if (bikeslot == 2) biketype = bikeslot2biketype;
		else if (bikeslot == 3) biketype = bikeslot3biketype;
		else if (bikeslot == 4) biketype = bikeslot4biketype;
		else if (bikeslot == 5) biketype = bikeslot5biketype;
		// When no team name is saved, teamname falls back to the literal Team.
		if (PlayerPrefs.HasKey("TeamName")) {teamname = PlayerPrefs.GetString("TeamName");} else {teamname="Team";}
		// Neither volume read has an else branch. Without a saved key, each volume keeps the value
		// its field already held, unlike the other reads in this method, which reset to a default.
		if (PlayerPrefs.HasKey("MusicPlayerVolume")) {musicplayervolume = PlayerPrefs.GetFloat("MusicPlayerVolume");}
		if (PlayerPrefs.HasKey("ingamemusicvolume")) {ingamemusicvolume = PlayerPrefs.GetFloat("ingamemusicvolume");}
		// TeamCashSpend is read as an int and starts at 0.
		if (PlayerPrefs.HasKey("TeamCashSpend")) {TeamCashSpend = PlayerPrefs.GetInt("TeamCashSpend");} else {TeamCashSpend=0;}
		// levelunlock starts at 1 rather than 0 when nothing is saved.
		if (PlayerPrefs.HasKey("levelunlock")) {levelunlock = PlayerPrefs.GetInt("levelunlock");} else {levelunlock=1;}
	}
}
