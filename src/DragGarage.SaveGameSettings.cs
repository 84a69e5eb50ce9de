/*
 * Writes the garage's shared settings and the active bike's setup into Unity's PlayerPrefs store,
 * then flushes that store to disk. The method first records values that belong to the whole game:
 * money, which bike type sits in each of five slots, volumes, control and graphics toggles, helmet
 * and room choices. It then picks one of five near-identical branches by bikeslot and writes the
 * active bike's parts, tuning, gear ratios and material colours under keys that carry that slot's
 * number. It only reads fields and materials of the class, so it can run whenever they hold what
 * should persist.
 */
using UnityEngine;
using System.Security.Cryptography;
public partial class DragGarage:MonoBehaviour {
/// <summary>
/// Virtual, so a subclass can replace the whole save. Only the slot named by bikeslot is rewritten;
/// the other four slots' keys keep what an earlier call stored, so saving after a bike switch
/// leaves earlier bikes intact. When bikeslot is outside 1 to 5 no branch runs, and only the shared
/// settings are written before Save.
/// </summary>
public virtual void SaveGameSettings(){
		// Money is written with SetFloat while TeamCashSpend below uses SetInt; a loader must read
		// each key with the getter that matches the setter used here.
		PlayerPrefs.SetFloat("Money",money);
		// All five slot bike types are written on every call, whatever bikeslot is, so the record
		// of which bike sits in which slot stays current even though only one slot's details are
		// written below.
		PlayerPrefs.SetInt("bikeslot1biketype",bikeslot1biketype);
		PlayerPrefs.SetInt("bikeslot2biketype",bikeslot2biketype);
		PlayerPrefs.SetInt("bikeslot3biketype",bikeslot3biketype);
		PlayerPrefs.SetInt("bikeslot4biketype",bikeslot4biketype);
		PlayerPrefs.SetInt("bikeslot5biketype",bikeslot5biketype);
		// Two volumes are kept, one under a capitalised key and one under a lower-case key; a
		// loader must use these spellings exactly.
		PlayerPrefs.SetFloat("MusicPlayerVolume",musicplayervolume);
		PlayerPrefs.SetFloat("ingamemusicvolume",ingamemusicvolume);
		PlayerPrefs.SetInt("TeamCashSpend",TeamCashSpend);
		PlayerPrefs.SetInt("rotatecamerainrace",rotatecamerainrace);
		PlayerPrefs.SetInt("braketoggle",braketoggle);
		// Helmet and suit are stored as indices, and the custom helmet colour follows as three
		// float channels keyed playerhelmetR, G and B, with no alpha stored.
		PlayerPrefs.SetInt("playerhelmetint",playerhelmetint);
		PlayerPrefs.SetInt("playersuitint",playersuitint);
		PlayerPrefs.SetFloat("playerhelmetR",customhelmR);
		PlayerPrefs.SetFloat("playerhelmetG",customhelmG);
		PlayerPrefs.SetFloat("playerhelmetB",customhelmB);
		// sensitivityscroll is an int while scrolldelay beside it is a float, so the two need
		// different getters when read back.
		PlayerPrefs.SetInt("sensitivityscroll",sensitivityscroll);
		PlayerPrefs.SetFloat("scrolldelay",scrolldelay);
		// These toggles are stored as plain ints; what each number means is decided by the code
		// that reads them back, not here.
		PlayerPrefs.SetInt("AutomaticGearbox",AutomaticGearbox);
		PlayerPrefs.SetInt("AmbientButtonint",AmbientButtonint);
		PlayerPrefs.SetInt("SSAOButtonint",SSAOButtonint);
		PlayerPrefs.SetInt("AAButtonint",AAButtonint);
		// The outside, room floor and room wall texture indices are shared by all slots, unlike
		// the paint colours further down, which belong to one bike.
		PlayerPrefs.SetInt("outsidetextureint",outsidetextureint);
		PlayerPrefs.SetInt("roomfloortextureint",roomfloortextureint);
		PlayerPrefs.SetInt("roomwalltextureint",roomwalltextureint);
		// Each branch writes the same set of keys and differs only in the slot number they carry,
		// so a new per-bike value must be added to all five branches with the matching suffix, or
		// it saves for some slots and not others. The suffix pattern is not uniform: most keys end
		// in the bare digit, some use an underscore (usedlevel_1, SkinINT_1), lowrpm uses
		// "lowrpmslot", and gear keys put the gear number before the slot.
		if (bikeslot==1){
			// With bikeslot 1 the engine index lands under "engineints1"; with bikeslot 4 the same
			// field lands under "engineints4" in that branch.
			PlayerPrefs.SetInt("engineints1",engineint);
			PlayerPrefs.SetInt("suspensionints1",suspensionint);
			PlayerPrefs.SetInt("tiresints1",tiresint);
			PlayerPrefs.SetInt("gearboxints1",gearboxint);
			// lightsint is the chosen front light index; its colour follows under the same stem
			// with _r, _g and _b added.
			PlayerPrefs.SetInt("lightsints1",lightsint);
			// The light colour channels are Color32 bytes, 0 to 255, and are stored whole as ints.
			// The paint colours below use SetFloat.
			PlayerPrefs.SetInt("lightsints1_r",lightscolor.r);
			PlayerPrefs.SetInt("lightsints1_g",lightscolor.g);
			PlayerPrefs.SetInt("lightsints1_b",lightscolor.b);
			PlayerPrefs.SetInt("backlightsints1",backlightsint);
			// The back light colour is stored as the front lights' is; a loader must read these as
			// ints on the 0 to 255 scale.
			PlayerPrefs.SetInt("backlightsints1_r",backlightscolor.r);
			PlayerPrefs.SetInt("backlightsints1_g",backlightscolor.g);
			PlayerPrefs.SetInt("backlightsints1_b",backlightscolor.b);
			// The part indices from here to chassis are single ints per slot, each under its own
			// stem plus the slot digit.
			PlayerPrefs.SetInt("handlecolorints1",handlecolorint);
			PlayerPrefs.SetInt("extraints1",extraint);
			PlayerPrefs.SetInt("exhustints1",exhustint);
			PlayerPrefs.SetInt("diskoplakaints1",diskoplakaint);
			PlayerPrefs.SetInt("rimints1",rimint);
			PlayerPrefs.SetInt("rimringtextureints1",rimringtextureint);
			PlayerPrefs.SetInt("psalidiaints1",psalidiaint);
			// The key here is "chassisint1", with no s before the digit, while the field is
			// chasisint; a loader has to match this key spelling, not the field's.
			PlayerPrefs.SetInt("chassisint1",chasisint);
			PlayerPrefs.SetInt("bikecolor2carbonint1",bikecolor2carbonint);
			// bsuspension is written as a float, unlike the part indices around it.
			PlayerPrefs.SetFloat("bsuspension1",bsuspension);
			PlayerPrefs.SetInt("ecmint1",ecmint);
			// usedlevel, tunbikecost and speedoskinint put an underscore before the slot digit, so
			// slot 1 gives "usedlevel_1", not "usedlevel1".
			PlayerPrefs.SetInt("usedlevel_1",usedlevel);
			PlayerPrefs.SetInt("tunebikecost_1",tunbikecost);
			PlayerPrefs.SetInt("speedoskinint_1",speedoskinint);
			PlayerPrefs.SetFloat("lowrpmslot1",lowrpm);
			// The six custom gear ratios are written only when gearboxint is 4. For any other
			// gearbox value this slot's bikegear keys are left as they were, so ratios saved while
			// that gearbox was fitted stay in storage after a switch.
			if (gearboxint==4){
				// Gear keys join gear number then slot number: gear 1 of slot 1 gives "bikegear11"
				// and gear 6 gives "bikegear61"; for slot 3 the same block writes "bikegear13"
				// through "bikegear63".
				PlayerPrefs.SetFloat("bikegear11",bikegear1);
				PlayerPrefs.SetFloat("bikegear21",bikegear2);
				PlayerPrefs.SetFloat("bikegear31",bikegear3);
				PlayerPrefs.SetFloat("bikegear41",bikegear4);
				PlayerPrefs.SetFloat("bikegear51",bikegear5);
				PlayerPrefs.SetFloat("bikegear61",bikegear6);
			}
			// Material.color reads the material's main colour; only r, g and b go to storage as
			// floats, so alpha is dropped and a loader rebuilds the colour with its own alpha.
			PlayerPrefs.SetFloat("bikemaincolor_r1",bikecolormain.color.r);
			PlayerPrefs.SetFloat("bikemaincolor_g1",bikecolormain.color.g);
			PlayerPrefs.SetFloat("bikemaincolor_b1",bikecolormain.color.b);
			PlayerPrefs.SetFloat("bikecolor2_r1",bikecolor2.color.r);
			PlayerPrefs.SetFloat("bikecolor2_g1",bikecolor2.color.g);
			PlayerPrefs.SetFloat("bikecolor2_b1",bikecolor2.color.b);
			PlayerPrefs.SetFloat("bikecolor3_r1",bikecolor3.color.r);
			PlayerPrefs.SetFloat("bikecolor3_g1",bikecolor3.color.g);
			PlayerPrefs.SetFloat("bikecolor3_b1",bikecolor3.color.b);
			// Specular colour and shininess are read from the same main material by shader
			// property name, "_SpecColor" and "_Shininess", rather than from separate fields;
			// GetColor is called once per channel.
			PlayerPrefs.SetFloat("bikecolorspec_r1",bikecolormain.GetColor("_SpecColor").r);
			PlayerPrefs.SetFloat("bikecolorspec_g1",bikecolormain.GetColor("_SpecColor").g);
			PlayerPrefs.SetFloat("bikecolorspec_b1",bikecolormain.GetColor("_SpecColor").b);
			PlayerPrefs.SetFloat("bikespecshine1", bikecolormain.GetFloat("_Shininess"));
			// zantainmat, zantaout and bikecolormetal are further materials whose main colours are
			// saved channel by channel in the same way as the paint above.
			PlayerPrefs.SetFloat("zantainmat_r1",zantainmat.color.r);
			PlayerPrefs.SetFloat("zantainmat_g1",zantainmat.color.g);
			PlayerPrefs.SetFloat("zantainmat_b1",zantainmat.color.b);
			PlayerPrefs.SetFloat("zantaout_r1",zantaout.color.r);
			PlayerPrefs.SetFloat("zantaout_g1",zantaout.color.g);
			PlayerPrefs.SetFloat("zantaout_b1",zantaout.color.b);
			PlayerPrefs.SetFloat("bikecolormetal_r1",bikecolormetal.color.r);
			PlayerPrefs.SetFloat("bikecolormetal_g1",bikecolormetal.color.g);
			PlayerPrefs.SetFloat("bikecolormetal_b1",bikecolormetal.color.b);
			// Sticker colour keys append the slot to the sticker number, so sticker colour 2 of
			// slot 1 is "stickercolor21", while sticker slot keys read "sticker2slot1".
			PlayerPrefs.SetInt("stickercolor11",stickercolor1);
			PlayerPrefs.SetInt("stickercolor21",stickercolor2);
			PlayerPrefs.SetInt("sticker1slot1",sticker1slot);
			PlayerPrefs.SetInt("sticker2slot1",sticker2slot);
			// Last key of the slot; the skin key uses capitals and an underscore, "SkinINT_" plus
			// the slot digit.
			PlayerPrefs.SetInt("SkinINT_1",skinint);
		}else if (bikeslot==2){
			// Slot 2 mirrors slot 1 key for key with suffix 2, including the gear-ratio block
			// guarded by a gearboxint of 4.
			PlayerPrefs.SetInt("engineints2",engineint);
			PlayerPrefs.SetInt("suspensionints2",suspensionint);
			PlayerPrefs.SetInt("tiresints2",tiresint);
			PlayerPrefs.SetInt("gearboxints2",gearboxint);
			PlayerPrefs.SetInt("lightsints2",lightsint);
			PlayerPrefs.SetInt("lightsints2_r",lightscolor.r);
			PlayerPrefs.SetInt("lightsints2_g",lightscolor.g);
			PlayerPrefs.SetInt("lightsints2_b",lightscolor.b);
			PlayerPrefs.SetInt("backlightsints2",backlightsint);
			PlayerPrefs.SetInt("backlightsints2_r",backlightscolor.r);
			PlayerPrefs.SetInt("backlightsints2_g",backlightscolor.g);
			PlayerPrefs.SetInt("backlightsints2_b",backlightscolor.b);
			PlayerPrefs.SetInt("handlecolorints2",handlecolorint);
			PlayerPrefs.SetInt("extraints2",extraint);
			PlayerPrefs.SetInt("exhustints2",exhustint);
			PlayerPrefs.SetInt("diskoplakaints2",diskoplakaint);
			PlayerPrefs.SetInt("rimints2",rimint);
			PlayerPrefs.SetInt("rimringtextureints2",rimringtextureint);
			PlayerPrefs.SetInt("psalidiaints2",psalidiaint);
			PlayerPrefs.SetInt("chassisint2",chasisint);
			PlayerPrefs.SetInt("bikecolor2carbonint2",bikecolor2carbonint);
			PlayerPrefs.SetFloat("bsuspension2",bsuspension);
			PlayerPrefs.SetInt("ecmint2",ecmint);
			PlayerPrefs.SetInt("usedlevel_2",usedlevel);
			PlayerPrefs.SetInt("tunebikecost_2",tunbikecost);
			PlayerPrefs.SetInt("speedoskinint_2",speedoskinint);
			PlayerPrefs.SetFloat("lowrpmslot2",lowrpm);
			if (gearboxint==4){
				PlayerPrefs.SetFloat("bikegear12",bikegear1);
				PlayerPrefs.SetFloat("bikegear22",bikegear2);
				PlayerPrefs.SetFloat("bikegear32",bikegear3);
				PlayerPrefs.SetFloat("bikegear42",bikegear4);
				PlayerPrefs.SetFloat("bikegear52",bikegear5);
				PlayerPrefs.SetFloat("bikegear62",bikegear6);
			}
			PlayerPrefs.SetFloat("bikemaincolor_r2",bikecolormain.color.r);
			PlayerPrefs.SetFloat("bikemaincolor_g2",bikecolormain.color.g);
			PlayerPrefs.SetFloat("bikemaincolor_b2",bikecolormain.color.b);
			PlayerPrefs.SetFloat("bikecolor2_r2",bikecolor2.color.r);
			PlayerPrefs.SetFloat("bikecolor2_g2",bikecolor2.color.g);
			PlayerPrefs.SetFloat("bikecolor2_b2",bikecolor2.color.b);
			PlayerPrefs.SetFloat("bikecolor3_r2",bikecolor3.color.r);
			PlayerPrefs.SetFloat("bikecolor3_g2",bikecolor3.color.g);
			PlayerPrefs.SetFloat("bikecolor3_b2",bikecolor3.color.b);
			PlayerPrefs.SetFloat("bikecolorspec_r2",bikecolormain.GetColor("_SpecColor").r);
			PlayerPrefs.SetFloat("bikecolorspec_g2",bikecolormain.GetColor("_SpecColor").g);
			PlayerPrefs.SetFloat("bikecolorspec_b2",bikecolormain.GetColor("_SpecColor").b);
			PlayerPrefs.SetFloat("bikespecshine2", bikecolormain.GetFloat("_Shininess"));
			PlayerPrefs.SetFloat("zantainmat_r2",zantainmat.color.r);
			PlayerPrefs.SetFloat("zantainmat_g2",zantainmat.color.g);
			PlayerPrefs.SetFloat("zantainmat_b2",zantainmat.color.b);
			PlayerPrefs.SetFloat("zantaout_r2",zantaout.color.r);
			PlayerPrefs.SetFloat("zantaout_g2",zantaout.color.g);
			PlayerPrefs.SetFloat("zantaout_b2",zantaout.color.b);
			PlayerPrefs.SetFloat("bikecolormetal_r2",bikecolormetal.color.r);
			PlayerPrefs.SetFloat("bikecolormetal_g2",bikecolormetal.color.g);
			PlayerPrefs.SetFloat("bikecolormetal_b2",bikecolormetal.color.b);
			PlayerPrefs.SetInt("stickercolor12",stickercolor1);
			PlayerPrefs.SetInt("stickercolor22",stickercolor2);
			PlayerPrefs.SetInt("sticker1slot2",sticker1slot);
			PlayerPrefs.SetInt("sticker2slot2",sticker2slot);
			PlayerPrefs.SetInt("SkinINT_2",skinint); 
	   }else if (bikeslot==3){
			// Slot 3 mirrors the first branch with suffix 3; for example lowrpm goes under
			// "lowrpmslot3" and speedoskinint under "speedoskinint_3".
			PlayerPrefs.SetInt("engineints3",engineint);
			PlayerPrefs.SetInt("suspensionints3",suspensionint);
			PlayerPrefs.SetInt("tiresints3",tiresint);
			PlayerPrefs.SetInt("gearboxints3",gearboxint);
			PlayerPrefs.SetInt("lightsints3",lightsint);
			PlayerPrefs.SetInt("lightsints3_r",lightscolor.r);
			PlayerPrefs.SetInt("lightsints3_g",lightscolor.g);
			PlayerPrefs.SetInt("lightsints3_b",lightscolor.b);
			PlayerPrefs.SetInt("backlightsints3",backlightsint);
			PlayerPrefs.SetInt("backlightsints3_r",backlightscolor.r);
			PlayerPrefs.SetInt("backlightsints3_g",backlightscolor.g);
			PlayerPrefs.SetInt("backlightsints3_b",backlightscolor.b);
			PlayerPrefs.SetInt("handlecolorints3",handlecolorint);
			PlayerPrefs.SetInt("extraints3",extraint);
			PlayerPrefs.SetInt("exhustints3",exhustint);
			PlayerPrefs.SetInt("diskoplakaints3",diskoplakaint);
			PlayerPrefs.SetInt("rimints3",rimint);
			PlayerPrefs.SetInt("rimringtextureints3",rimringtextureint);
			PlayerPrefs.SetInt("psalidiaints3",psalidiaint);
			PlayerPrefs.SetInt("chassisint3",chasisint);
			PlayerPrefs.SetInt("bikecolor2carbonint3",bikecolor2carbonint);
			PlayerPrefs.SetFloat("bsuspension3",bsuspension);
			PlayerPrefs.SetInt("ecmint3",ecmint);
			PlayerPrefs.SetInt("usedlevel_3",usedlevel);
			PlayerPrefs.SetInt("tunebikecost_3",tunbikecost);
			PlayerPrefs.SetInt("speedoskinint_3",speedoskinint);
			PlayerPrefs.SetFloat("lowrpmslot3",lowrpm);
			if (gearboxint==4){
				PlayerPrefs.SetFloat("bikegear13",bikegear1);
				PlayerPrefs.SetFloat("bikegear23",bikegear2);
				PlayerPrefs.SetFloat("bikegear33",bikegear3);
				PlayerPrefs.SetFloat("bikegear43",bikegear4);
				PlayerPrefs.SetFloat("bikegear53",bikegear5);
				PlayerPrefs.SetFloat("bikegear63",bikegear6);
			}
			PlayerPrefs.SetFloat("bikemaincolor_r3",bikecolormain.color.r);
			PlayerPrefs.SetFloat("bikemaincolor_g3",bikecolormain.color.g);
			PlayerPrefs.SetFloat("bikemaincolor_b3",bikecolormain.color.b);
			PlayerPrefs.SetFloat("bikecolor2_r3",bikecolor2.color.r);
			PlayerPrefs.SetFloat("bikecolor2_g3",bikecolor2.color.g);
			PlayerPrefs.SetFloat("bikecolor2_b3",bikecolor2.color.b);
			PlayerPrefs.SetFloat("bikecolor3_r3",bikecolor3.color.r);
			PlayerPrefs.SetFloat("bikecolor3_g3",bikecolor3.color.g);
			PlayerPrefs.SetFloat("bikecolor3_b3",bikecolor3.color.b);
			PlayerPrefs.SetFloat("bikecolorspec_r3",bikecolormain.GetColor("_SpecColor").r);
			PlayerPrefs.SetFloat("bikecolorspec_g3",bikecolormain.GetColor("_SpecColor").g);
			PlayerPrefs.SetFloat("bikecolorspec_b3",bikecolormain.GetColor("_SpecColor").b);
			PlayerPrefs.SetFloat("bikespecshine3", bikecolormain.GetFloat("_Shininess"));
			PlayerPrefs.SetFloat("zantainmat_r3",zantainmat.color.r);
			PlayerPrefs.SetFloat("zantainmat_g3",zantainmat.color.g);
			PlayerPrefs.SetFloat("zantainmat_b3",zantainmat.color.b);
			PlayerPrefs.SetFloat("zantaout_r3",zantaout.color.r);
			PlayerPrefs.SetFloat("zantaout_g3",zantaout.color.g);
			PlayerPrefs.SetFloat("zantaout_b3",zantaout.color.b);
			PlayerPrefs.SetFloat("bikecolormetal_r3",bikecolormetal.color.r);
			PlayerPrefs.SetFloat("bikecolormetal_g3",bikecolormetal.color.g);
			PlayerPrefs.SetFloat("bikecolormetal_b3",bikecolormetal.color.b);
			PlayerPrefs.SetInt("stickercolor13",stickercolor1);
			PlayerPrefs.SetInt("stickercolor23",stickercolor2);
			PlayerPrefs.SetInt("sticker1slot3",sticker1slot);
			PlayerPrefs.SetInt("sticker2slot3",sticker2slot);
			PlayerPrefs.SetInt("SkinINT_3",skinint); 
			
			
		}else if (bikeslot==4){
			// Slot 4 uses the same layout with suffix 4, so for example the chassis key is
			// "chassisint4".
			PlayerPrefs.SetInt("engineints4",engineint);
			PlayerPrefs.SetInt("suspensionints4",suspensionint);
			PlayerPrefs.SetInt("tiresints4",tiresint);
			PlayerPrefs.SetInt("gearboxints4",gearboxint);
			PlayerPrefs.SetInt("lightsints4",lightsint);
			PlayerPrefs.SetInt("lightsints4_r",lightscolor.r);
			PlayerPrefs.SetInt("lightsints4_g",lightscolor.g);
			PlayerPrefs.SetInt("lightsints4_b",lightscolor.b);
			PlayerPrefs.SetInt("backlightsints4",backlightsint);
			PlayerPrefs.SetInt("backlightsints4_r",backlightscolor.r);
			PlayerPrefs.SetInt("backlightsints4_g",backlightscolor.g);
			PlayerPrefs.SetInt("backlightsints4_b",backlightscolor.b);
			PlayerPrefs.SetInt("handlecolorints4",handlecolorint);
			PlayerPrefs.SetInt("extraints4",extraint);
			PlayerPrefs.SetInt("exhustints4",exhustint);
			PlayerPrefs.SetInt("diskoplakaints4",diskoplakaint);
			PlayerPrefs.SetInt("rimints4",rimint);
			PlayerPrefs.SetInt("rimringtextureints4",rimringtextureint);
			PlayerPrefs.SetInt("psalidiaints4",psalidiaint);
			PlayerPrefs.SetInt("chassisint4",chasisint);
			PlayerPrefs.SetInt("bikecolor2carbonint4",bikecolor2carbonint);
			PlayerPrefs.SetFloat("bsuspension4",bsuspension);
			PlayerPrefs.SetInt("ecmint4",ecmint);
			PlayerPrefs.SetInt("usedlevel_4",usedlevel);
			PlayerPrefs.SetInt("tunebikecost_4",tunbikecost);
			PlayerPrefs.SetInt("speedoskinint_4",speedoskinint);
			PlayerPrefs.SetFloat("lowrpmslot4",lowrpm);
			if (gearboxint==4){
				PlayerPrefs.SetFloat("bikegear14",bikegear1);
				PlayerPrefs.SetFloat("bikegear24",bikegear2);
				PlayerPrefs.SetFloat("bikegear34",bikegear3);
				PlayerPrefs.SetFloat("bikegear44",bikegear4);
				PlayerPrefs.SetFloat("bikegear54",bikegear5);
				PlayerPrefs.SetFloat("bikegear64",bikegear6);
			}
			PlayerPrefs.SetFloat("bikemaincolor_r4",bikecolormain.color.r);
			PlayerPrefs.SetFloat("bikemaincolor_g4",bikecolormain.color.g);
			PlayerPrefs.SetFloat("bikemaincolor_b4",bikecolormain.color.b);
			PlayerPrefs.SetFloat("bikecolor2_r4",bikecolor2.color.r);
			PlayerPrefs.SetFloat("bikecolor2_g4",bikecolor2.color.g);
			PlayerPrefs.SetFloat("bikecolor2_b4",bikecolor2.color.b);
			PlayerPrefs.SetFloat("bikecolor3_r4",bikecolor3.color.r);
			PlayerPrefs.SetFloat("bikecolor3_g4",bikecolor3.color.g);
			PlayerPrefs.SetFloat("bikecolor3_b4",bikecolor3.color.b);
			PlayerPrefs.SetFloat("bikecolorspec_r4",bikecolormain.GetColor("_SpecColor").r);
			PlayerPrefs.SetFloat("bikecolorspec_g4",bikecolormain.GetColor("_SpecColor").g);
			PlayerPrefs.SetFloat("bikecolorspec_b4",bikecolormain.GetColor("_SpecColor").b);
			PlayerPrefs.SetFloat("bikespecshine4", bikecolormain.GetFloat("_Shininess"));
			PlayerPrefs.SetFloat("zantainmat_r4",zantainmat.color.r);
			PlayerPrefs.SetFloat("zantainmat_g4",zantainmat.color.g);
			PlayerPrefs.SetFloat("zantainmat_b4",zantainmat.color.b);
			PlayerPrefs.SetFloat("zantaout_r4",zantaout.color.r);
			PlayerPrefs.SetFloat("zantaout_g4",zantaout.color.g);
			PlayerPrefs.SetFloat("zantaout_b4",zantaout.color.b);
			PlayerPrefs.SetFloat("bikecolormetal_r4",bikecolormetal.color.r);
			PlayerPrefs.SetFloat("bikecolormetal_g4",bikecolormetal.color.g);
			PlayerPrefs.SetFloat("bikecolormetal_b4",bikecolormetal.color.b);
			PlayerPrefs.SetInt("stickercolor14",stickercolor1);
			PlayerPrefs.SetInt("stickercolor24",stickercolor2);
			PlayerPrefs.SetInt("sticker1slot4",sticker1slot);
			PlayerPrefs.SetInt("sticker2slot4",sticker2slot);
			PlayerPrefs.SetInt("SkinINT_4",skinint); 
			
			
		}else if (bikeslot==5){
			// Slot 5 is the last branch and there is no else, so a bikeslot above 5 or below 1
			// falls through with no per-bike keys written.
			PlayerPrefs.SetInt("engineints5",engineint);
			PlayerPrefs.SetInt("suspensionints5",suspensionint);
			PlayerPrefs.SetInt("tiresints5",tiresint);
			PlayerPrefs.SetInt("gearboxints5",gearboxint);
			PlayerPrefs.SetInt("lightsints5",lightsint);
			PlayerPrefs.SetInt("lightsints5_r",lightscolor.r);
			PlayerPrefs.SetInt("lightsints5_g",lightscolor.g);
			PlayerPrefs.SetInt("lightsints5_b",lightscolor.b);
			PlayerPrefs.SetInt("backlightsints5",backlightsint);
			PlayerPrefs.SetInt("backlightsints5_r",backlightscolor.r);
			PlayerPrefs.SetInt("backlightsints5_g",backlightscolor.g);
			PlayerPrefs.SetInt("backlightsints5_b",backlightscolor.b);
			PlayerPrefs.SetInt("handlecolorints5",handlecolorint);
			PlayerPrefs.SetInt("extraints5",extraint);
			PlayerPrefs.SetInt("exhustints5",exhustint);
			PlayerPrefs.SetInt("diskoplakaints5",diskoplakaint);
			PlayerPrefs.SetInt("rimints5",rimint);
			PlayerPrefs.SetInt("rimringtextureints5",rimringtextureint);
			PlayerPrefs.SetInt("psalidiaints5",psalidiaint);
			PlayerPrefs.SetInt("chassisint5",chasisint);
			PlayerPrefs.SetInt("bikecolor2carbonint5",bikecolor2carbonint);
			PlayerPrefs.SetFloat("bsuspension5",bsuspension);
			PlayerPrefs.SetInt("ecmint5",ecmint);
			PlayerPrefs.SetInt("usedlevel_5",usedlevel);
			PlayerPrefs.SetInt("tunebikecost_5",tunbikecost);
			PlayerPrefs.SetInt("speedoskinint_5",speedoskinint);
			PlayerPrefs.SetFloat("lowrpmslot5",lowrpm);
			// Same gear guard as the other slots: only a gearboxint of 4 writes "bikegear15"
			// through "bikegear65".
			if (gearboxint==4){
				PlayerPrefs.SetFloat("bikegear15",bikegear1);
				PlayerPrefs.SetFloat("bikegear25",bikegear2);
				PlayerPrefs.SetFloat("bikegear35",bikegear3);
				PlayerPrefs.SetFloat("bikegear45",bikegear4);
				PlayerPrefs.SetFloat("bikegear55",bikegear5);
				PlayerPrefs.SetFloat("bikegear65",bikegear6);
			}
			PlayerPrefs.SetFloat("bikemaincolor_r5",bikecolormain.color.r);
			PlayerPrefs.SetFloat("bikemaincolor_g5",bikecolormain.color.g);
			PlayerPrefs.SetFloat("bikemaincolor_b5",bikecolormain.color.b);
			PlayerPrefs.SetFloat("bikecolor2_r5",bikecolor2.color.r);
			PlayerPrefs.SetFloat("bikecolor2_g5",bikecolor2.color.g);
			PlayerPrefs.SetFloat("bikecolor2_b5",bikecolor2.color.b);
			PlayerPrefs.SetFloat("bikecolor3_r5",bikecolor3.color.r);
			PlayerPrefs.SetFloat("bikecolor3_g5",bikecolor3.color.g);
			PlayerPrefs.SetFloat("bikecolor3_b5",bikecolor3.color.b);
			PlayerPrefs.SetFloat("bikecolorspec_r5",bikecolormain.GetColor("_SpecColor").r);
			PlayerPrefs.SetFloat("bikecolorspec_g5",bikecolormain.GetColor("_SpecColor").g);
			PlayerPrefs.SetFloat("bikecolorspec_b5",bikecolormain.GetColor("_SpecColor").b);
			PlayerPrefs.SetFloat("bikespecshine5", bikecolormain.GetFloat("_Shininess"));
			PlayerPrefs.SetFloat("zantainmat_r5",zantainmat.color.r);
			PlayerPrefs.SetFloat("zantainmat_g5",zantainmat.color.g);
			PlayerPrefs.SetFloat("zantainmat_b5",zantainmat.color.b);
			PlayerPrefs.SetFloat("zantaout_r5",zantaout.color.r);
			PlayerPrefs.SetFloat("zantaout_g5",zantaout.color.g);
			PlayerPrefs.SetFloat("zantaout_b5",zantaout.color.b);
			PlayerPrefs.SetFloat("bikecolormetal_r5",bikecolormetal.color.r);
			PlayerPrefs.SetFloat("bikecolormetal_g5",bikecolormetal.color.g);
			PlayerPrefs.SetFloat("bikecolormetal_b5",bikecolormetal.color.b);
			PlayerPrefs.SetInt("stickercolor15",stickercolor1);
			PlayerPrefs.SetInt("stickercolor25",stickercolor2);
			PlayerPrefs.SetInt("sticker1slot5",sticker1slot);
			PlayerPrefs.SetInt("sticker2slot5",sticker2slot);
			PlayerPrefs.SetInt("SkinINT_5",skinint); 
			
			
		}
		// Save writes every value set above to disk in one step. If a material field is null, its
		// property read throws a NullReferenceException part-way through a branch and this call is
		// never reached; values already set stay in PlayerPrefs' memory but are not flushed here.
		PlayerPrefs.Save();
}
}
