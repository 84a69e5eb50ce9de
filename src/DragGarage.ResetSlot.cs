/*
 * Resets one of five bike slots to its starting state by overwriting that slot's stored
 * PlayerPrefs keys with fixed default values. The slot is chosen by the bikeslot field, and the
 * reset also sets that slot's biketype field to -1. Each slot has its own copy of every key, told
 * apart by the slot number in the key name, so the five branches differ only in that number and in
 * which biketype field they set. After the writes, the prefs are saved and a fixed chain of other
 * DragGarage methods runs, so they act on the reset data. Then rotateto and biketun are set. A
 * bikeslot outside 1 to 5 matches no branch and writes nothing, but the save and the closing chain
 * still run.
 */
using System;
using UnityEngine;

public partial class DragGarage : MonoBehaviour {
    /// <summary>
    /// Takes no argument, so the caller must set bikeslot to the slot to clear before calling.
    /// Because the method is virtual, a subclass of DragGarage can replace the whole reset,
    /// including the save and the closing calls at the end.
    /// </summary>
    public virtual void ResetSlot() {
        // The branches are mutually exclusive, so a call touches at most one slot. Slot 1's keys
        // carry the number 1, as in engineints1, and the later branches repeat the same key list
        // with 2 to 5 in its place.
        if (bikeslot == 1) {
            // The ints keys put the slot number right after the base name: slot 1's key is
            // engineints1 and slot 3's is engineints3. Each key is written as 0 rather than
            // deleted, so a later read finds a stored 0 whatever default the reader passes.
            PlayerPrefs.SetInt("engineints1", 0);
            PlayerPrefs.SetInt("suspensionints1", 0);
            PlayerPrefs.SetInt("tiresints1", 0);
            PlayerPrefs.SetInt("gearboxints1", 0);
            PlayerPrefs.SetInt("lightsints1", 0);
            PlayerPrefs.SetInt("backlightsints1", 0);
            PlayerPrefs.SetInt("handlecolorints1", 0);
            PlayerPrefs.SetInt("extraints1", 0);
            PlayerPrefs.SetInt("exhustints1", 0);
            PlayerPrefs.SetInt("diskoplakaints1", 0);
            PlayerPrefs.SetInt("rimints1", 0);
            PlayerPrefs.SetInt("rimringtextureints1", 0);
            PlayerPrefs.SetInt("psalidiaints1", 0);
            // chassisint and bikecolor2carbonint end in int, not ints like the keys above. Key
            // strings must match the reading code letter for letter, so any key added to this list
            // has to copy the exact spelling used where it is read.
            PlayerPrefs.SetInt("chassisint1", 0);
            PlayerPrefs.SetInt("bikecolor2carbonint1", 0);
            // bsuspension is stored with SetFloat, unlike its int neighbours, so the code that
            // reads it back needs the float getter for this key.
            PlayerPrefs.SetFloat("bsuspension1", 0);
            PlayerPrefs.SetInt("ecmint1", 0);
            // usedlevel_, tunebikecost_ and speedoskinint_ put an underscore before the slot
            // number, so slot 1 gives usedlevel_1 and slot 4 gives usedlevel_4.
            PlayerPrefs.SetInt("usedlevel_1", 0);
            PlayerPrefs.SetInt("tunebikecost_1", 0);
            PlayerPrefs.SetInt("speedoskinint_1", 0);
            // lowrpmslot is the only value in this group reset to a non-zero float, 1.8f, rather
            // than 0. Slot 1 gives the key lowrpmslot1, with no underscore.
            PlayerPrefs.SetFloat("lowrpmslot1", 1.8f);
            // The buy keys are built as part name, part number, buy, then slot, so engine2buy1 is
            // engine number 2 in slot 1. Each one is set to 0. Every branch has the same number of
            // keys per group: 3 engine, 4 suspension, 4 gearbox, 7 exhust, 6 rim, 2 tire and 5
            // diskoplaka.
            PlayerPrefs.SetInt("engine1buy1", 0);
            PlayerPrefs.SetInt("engine2buy1", 0);
            PlayerPrefs.SetInt("engine3buy1", 0);
            PlayerPrefs.SetInt("suspension1buy1", 0);
            PlayerPrefs.SetInt("suspension2buy1", 0);
            PlayerPrefs.SetInt("suspension3buy1", 0);
            PlayerPrefs.SetInt("suspension4buy1", 0);
            PlayerPrefs.SetInt("gearbox1buy1", 0);
            PlayerPrefs.SetInt("gearbox2buy1", 0);
            PlayerPrefs.SetInt("gearbox3buy1", 0);
            PlayerPrefs.SetInt("gearbox4buy1", 0);
            PlayerPrefs.SetInt("exhust1buy1", 0);
            PlayerPrefs.SetInt("exhust2buy1", 0);
            PlayerPrefs.SetInt("exhust3buy1", 0);
            PlayerPrefs.SetInt("exhust4buy1", 0);
            PlayerPrefs.SetInt("exhust5buy1", 0);
            PlayerPrefs.SetInt("exhust6buy1", 0);
            PlayerPrefs.SetInt("exhust7buy1", 0);
            PlayerPrefs.SetInt("rim1buy1", 0);
            PlayerPrefs.SetInt("rim2buy1", 0);
            PlayerPrefs.SetInt("rim3buy1", 0);
            PlayerPrefs.SetInt("rim4buy1", 0);
            PlayerPrefs.SetInt("rim5buy1", 0);
            PlayerPrefs.SetInt("rim6buy1", 0);
            PlayerPrefs.SetInt("tire1buy1", 0);
            PlayerPrefs.SetInt("tire2buy1", 0);
            PlayerPrefs.SetInt("diskoplaka1buy1", 0);
            PlayerPrefs.SetInt("diskoplaka2buy1", 0);
            PlayerPrefs.SetInt("diskoplaka3buy1", 0);
            PlayerPrefs.SetInt("diskoplaka4buy1", 0);
            PlayerPrefs.SetInt("diskoplaka5buy1", 0);
            // The handlebuy keys use an index from 0 to 8, nine keys in all, with the index first
            // and the slot last. So handlebuy01 is index 0 of slot 1 and handlebuy81 is index 8 of
            // slot 1. With no separator between the two numbers, the name can only be read one way
            // while both are single digits.
            PlayerPrefs.SetInt("handlebuy01", 0);
            PlayerPrefs.SetInt("handlebuy11", 0);
            PlayerPrefs.SetInt("handlebuy21", 0);
            PlayerPrefs.SetInt("handlebuy31", 0);
            PlayerPrefs.SetInt("handlebuy41", 0);
            PlayerPrefs.SetInt("handlebuy51", 0);
            PlayerPrefs.SetInt("handlebuy61", 0);
            PlayerPrefs.SetInt("handlebuy71", 0);
            PlayerPrefs.SetInt("handlebuy81", 0);
            // The psalidi, chasis and diskosp buy keys follow the same part-number-then-slot
            // pattern, with 2, 3 and 3 keys respectively in each branch.
            PlayerPrefs.SetInt("psalidi1buy1", 0);
            PlayerPrefs.SetInt("psalidi2buy1", 0);
            PlayerPrefs.SetInt("chasis1buy1", 0);
            PlayerPrefs.SetInt("chasis2buy1", 0);
            PlayerPrefs.SetInt("chasis3buy1", 0);
            PlayerPrefs.SetInt("diskosp1buy1", 0);
            PlayerPrefs.SetInt("diskosp2buy1", 0);
            PlayerPrefs.SetInt("diskosp3buy1", 0);
            // ecmbuy has no part number, only the slot suffix, so ecmbuy1 is the single key of
            // that name for slot 1.
            PlayerPrefs.SetInt("ecmbuy1", 0);
            PlayerPrefs.SetInt("usedlevel_1", 0);
            // bikekm_ is a float key with the underscore-and-slot ending. It is reset to 0.
            PlayerPrefs.SetFloat("bikekm_1", 0);
            PlayerPrefs.SetInt("tunebikecost_1", 0);
            // In the sticker keys the slot number again comes last: stickercolor21 is
            // stickercolor2 for slot 1. The sticker1slot and sticker2slot keys write the word slot
            // before the number.
            PlayerPrefs.SetInt("stickercolor11", 0);
            PlayerPrefs.SetInt("stickercolor21", 0);
            PlayerPrefs.SetInt("sticker1slot1", 0);
            PlayerPrefs.SetInt("sticker2slot1", 0);
            // SkinINT_ takes the underscore-and-slot ending and is reset to 0. Its mixed capitals
            // are part of the key string and must be kept.
            PlayerPrefs.SetInt("SkinINT_1", 0);
            // The six zantainmat and zantaout keys are floats reset to 1, not 0. Their r, g or b
            // letter comes before the slot number, as in zantainmat_r1 and zantaout_b1.
            PlayerPrefs.SetFloat("zantainmat_r1", 1);
            PlayerPrefs.SetFloat("zantainmat_g1", 1);
            PlayerPrefs.SetFloat("zantainmat_b1", 1);
            PlayerPrefs.SetFloat("zantaout_r1", 1);
            PlayerPrefs.SetFloat("zantaout_g1", 1);
            PlayerPrefs.SetFloat("zantaout_b1", 1);
            // The lights and backlights channel keys are ints reset to 255. Unlike the zanta keys,
            // they put the slot number before the _r, _g or _b ending, so slot 1 gives
            // lightsints1_r. These are separate keys from lightsints1 and backlightsints1, which
            // were set to 0 earlier in this branch.
            PlayerPrefs.SetInt("lightsints1_r", 255);
            PlayerPrefs.SetInt("lightsints1_g", 255);
            PlayerPrefs.SetInt("lightsints1_b", 255);
            PlayerPrefs.SetInt("backlightsints1_r", 255);
            PlayerPrefs.SetInt("backlightsints1_g", 255);
            PlayerPrefs.SetInt("backlightsints1_b", 255);
            // This slot's biketype field is set to -1 before Save and the closing calls, so each
            // of those calls sees the new value. The field lives in memory only and is not written
            // to PlayerPrefs here.
            bikeslot1biketype = -1;
        }
        else if (bikeslot == 2) {
            // Slot 2 repeats slot 1's key list and defaults, with 2 as the suffix; for example,
            // engineints2, usedlevel_2 and lightsints2_r.
            PlayerPrefs.SetInt("engineints2", 0);
            PlayerPrefs.SetInt("suspensionints2", 0);
            PlayerPrefs.SetInt("tiresints2", 0);
            PlayerPrefs.SetInt("gearboxints2", 0);
            PlayerPrefs.SetInt("lightsints2", 0);
            PlayerPrefs.SetInt("backlightsints2", 0);
            PlayerPrefs.SetInt("handlecolorints2", 0);
            PlayerPrefs.SetInt("extraints2", 0);
            PlayerPrefs.SetInt("exhustints2", 0);
            PlayerPrefs.SetInt("diskoplakaints2", 0);
            PlayerPrefs.SetInt("rimints2", 0);
            PlayerPrefs.SetInt("rimringtextureints2", 0);
            PlayerPrefs.SetInt("psalidiaints2", 0);
            PlayerPrefs.SetInt("chassisint2", 0);
            PlayerPrefs.SetInt("bikecolor2carbonint2", 0);
            PlayerPrefs.SetFloat("bsuspension2", 0);
            PlayerPrefs.SetInt("ecmint2", 0);
            PlayerPrefs.SetInt("usedlevel_2", 0);
            PlayerPrefs.SetInt("tunebikecost_2", 0);
            PlayerPrefs.SetInt("speedoskinint_2", 0);
            // As in every branch, lowrpmslot2 is set to 1.8f rather than 0.
            PlayerPrefs.SetFloat("lowrpmslot2", 1.8f);
            PlayerPrefs.SetInt("engine1buy2", 0);
            PlayerPrefs.SetInt("engine2buy2", 0);
            PlayerPrefs.SetInt("engine3buy2", 0);
            PlayerPrefs.SetInt("suspension1buy2", 0);
            PlayerPrefs.SetInt("suspension2buy2", 0);
            PlayerPrefs.SetInt("suspension3buy2", 0);
            PlayerPrefs.SetInt("suspension4buy2", 0);
            PlayerPrefs.SetInt("gearbox1buy2", 0);
            PlayerPrefs.SetInt("gearbox2buy2", 0);
            PlayerPrefs.SetInt("gearbox3buy2", 0);
            PlayerPrefs.SetInt("gearbox4buy2", 0);
            PlayerPrefs.SetInt("exhust1buy2", 0);
            PlayerPrefs.SetInt("exhust2buy2", 0);
            PlayerPrefs.SetInt("exhust3buy2", 0);
            PlayerPrefs.SetInt("exhust4buy2", 0);
            PlayerPrefs.SetInt("exhust5buy2", 0);
            PlayerPrefs.SetInt("exhust6buy2", 0);
            PlayerPrefs.SetInt("exhust7buy2", 0);
            PlayerPrefs.SetInt("rim1buy2", 0);
            PlayerPrefs.SetInt("rim2buy2", 0);
            PlayerPrefs.SetInt("rim3buy2", 0);
            PlayerPrefs.SetInt("rim4buy2", 0);
            PlayerPrefs.SetInt("rim5buy2", 0);
            PlayerPrefs.SetInt("rim6buy2", 0);
            PlayerPrefs.SetInt("tire1buy2", 0);
            PlayerPrefs.SetInt("tire2buy2", 0);
            PlayerPrefs.SetInt("diskoplaka1buy2", 0);
            PlayerPrefs.SetInt("diskoplaka2buy2", 0);
            PlayerPrefs.SetInt("diskoplaka3buy2", 0);
            PlayerPrefs.SetInt("diskoplaka4buy2", 0);
            PlayerPrefs.SetInt("diskoplaka5buy2", 0);
            // handlebuy02 to handlebuy82 cover indexes 0 to 8 for slot 2. The index comes first
            // and the slot digit last.
            PlayerPrefs.SetInt("handlebuy02", 0);
            PlayerPrefs.SetInt("handlebuy12", 0);
            PlayerPrefs.SetInt("handlebuy22", 0);
            PlayerPrefs.SetInt("handlebuy32", 0);
            PlayerPrefs.SetInt("handlebuy42", 0);
            PlayerPrefs.SetInt("handlebuy52", 0);
            PlayerPrefs.SetInt("handlebuy62", 0);
            PlayerPrefs.SetInt("handlebuy72", 0);
            PlayerPrefs.SetInt("handlebuy82", 0);
            PlayerPrefs.SetInt("psalidi1buy2", 0);
            PlayerPrefs.SetInt("psalidi2buy2", 0);
            PlayerPrefs.SetInt("chasis1buy2", 0);
            PlayerPrefs.SetInt("chasis2buy2", 0);
            PlayerPrefs.SetInt("chasis3buy2", 0);
            PlayerPrefs.SetInt("diskosp1buy2", 0);
            PlayerPrefs.SetInt("diskosp2buy2", 0);
            PlayerPrefs.SetInt("diskosp3buy2", 0);
            PlayerPrefs.SetInt("ecmbuy2", 0);
            PlayerPrefs.SetInt("usedlevel_2", 0);
            PlayerPrefs.SetFloat("bikekm_2", 0);
            PlayerPrefs.SetInt("tunebikecost_2", 0);
            PlayerPrefs.SetInt("stickercolor12", 0);
            PlayerPrefs.SetInt("stickercolor22", 0);
            PlayerPrefs.SetInt("sticker1slot2", 0);
            PlayerPrefs.SetInt("sticker2slot2", 0);
            PlayerPrefs.SetInt("SkinINT_2", 0);
            // The zanta floats for slot 2 are reset to 1, and the lights channels below are reset
            // to 255, matching slot 1.
            PlayerPrefs.SetFloat("zantainmat_r2", 1);
            PlayerPrefs.SetFloat("zantainmat_g2", 1);
            PlayerPrefs.SetFloat("zantainmat_b2", 1);
            PlayerPrefs.SetFloat("zantaout_r2", 1);
            PlayerPrefs.SetFloat("zantaout_g2", 1);
            PlayerPrefs.SetFloat("zantaout_b2", 1);
            PlayerPrefs.SetInt("lightsints2_r", 255);
            PlayerPrefs.SetInt("lightsints2_g", 255);
            PlayerPrefs.SetInt("lightsints2_b", 255);
            PlayerPrefs.SetInt("backlightsints2_r", 255);
            PlayerPrefs.SetInt("backlightsints2_g", 255);
            PlayerPrefs.SetInt("backlightsints2_b", 255);
            // Only bikeslot2biketype changes here; the biketype fields of the other four slots
            // keep their values.
            bikeslot2biketype = -1;
        }
        else if (bikeslot == 3) {
            // Slot 3 uses the same keys and defaults with 3 as the suffix, so a key added to one
            // branch has to be added to all five by hand to keep the slots consistent.
            PlayerPrefs.SetInt("engineints3", 0);
            PlayerPrefs.SetInt("suspensionints3", 0);
            PlayerPrefs.SetInt("tiresints3", 0);
            PlayerPrefs.SetInt("gearboxints3", 0);
            PlayerPrefs.SetInt("lightsints3", 0);
            PlayerPrefs.SetInt("backlightsints3", 0);
            PlayerPrefs.SetInt("handlecolorints3", 0);
            PlayerPrefs.SetInt("extraints3", 0);
            PlayerPrefs.SetInt("exhustints3", 0);
            PlayerPrefs.SetInt("diskoplakaints3", 0);
            PlayerPrefs.SetInt("rimints3", 0);
            PlayerPrefs.SetInt("rimringtextureints3", 0);
            PlayerPrefs.SetInt("psalidiaints3", 0);
            PlayerPrefs.SetInt("chassisint3", 0);
            PlayerPrefs.SetInt("bikecolor2carbonint3", 0);
            PlayerPrefs.SetFloat("bsuspension3", 0);
            PlayerPrefs.SetInt("ecmint3", 0);
            PlayerPrefs.SetInt("usedlevel_3", 0);
            PlayerPrefs.SetInt("tunebikecost_3", 0);
            PlayerPrefs.SetInt("speedoskinint_3", 0);
            PlayerPrefs.SetFloat("lowrpmslot3", 1.8f);
            PlayerPrefs.SetInt("engine1buy3", 0);
            PlayerPrefs.SetInt("engine2buy3", 0);
            PlayerPrefs.SetInt("engine3buy3", 0);
            PlayerPrefs.SetInt("suspension1buy3", 0);
            PlayerPrefs.SetInt("suspension2buy3", 0);
            PlayerPrefs.SetInt("suspension3buy3", 0);
            PlayerPrefs.SetInt("suspension4buy3", 0);
            PlayerPrefs.SetInt("gearbox1buy3", 0);
            PlayerPrefs.SetInt("gearbox2buy3", 0);
            PlayerPrefs.SetInt("gearbox3buy3", 0);
            PlayerPrefs.SetInt("gearbox4buy3", 0);
            PlayerPrefs.SetInt("exhust1buy3", 0);
            PlayerPrefs.SetInt("exhust2buy3", 0);
            PlayerPrefs.SetInt("exhust3buy3", 0);
            PlayerPrefs.SetInt("exhust4buy3", 0);
            PlayerPrefs.SetInt("exhust5buy3", 0);
            PlayerPrefs.SetInt("exhust6buy3", 0);
            PlayerPrefs.SetInt("exhust7buy3", 0);
            PlayerPrefs.SetInt("rim1buy3", 0);
            PlayerPrefs.SetInt("rim2buy3", 0);
            PlayerPrefs.SetInt("rim3buy3", 0);
            PlayerPrefs.SetInt("rim4buy3", 0);
            PlayerPrefs.SetInt("rim5buy3", 0);
            PlayerPrefs.SetInt("rim6buy3", 0);
            PlayerPrefs.SetInt("tire1buy3", 0);
            PlayerPrefs.SetInt("tire2buy3", 0);
            PlayerPrefs.SetInt("diskoplaka1buy3", 0);
            PlayerPrefs.SetInt("diskoplaka2buy3", 0);
            PlayerPrefs.SetInt("diskoplaka3buy3", 0);
            PlayerPrefs.SetInt("diskoplaka4buy3", 0);
            PlayerPrefs.SetInt("diskoplaka5buy3", 0);
            // handlebuy03 to handlebuy83 cover indexes 0 to 8 for slot 3.
            PlayerPrefs.SetInt("handlebuy03", 0);
            PlayerPrefs.SetInt("handlebuy13", 0);
            PlayerPrefs.SetInt("handlebuy23", 0);
            PlayerPrefs.SetInt("handlebuy33", 0);
            PlayerPrefs.SetInt("handlebuy43", 0);
            PlayerPrefs.SetInt("handlebuy53", 0);
            PlayerPrefs.SetInt("handlebuy63", 0);
            PlayerPrefs.SetInt("handlebuy73", 0);
            PlayerPrefs.SetInt("handlebuy83", 0);
            PlayerPrefs.SetInt("psalidi1buy3", 0);
            PlayerPrefs.SetInt("psalidi2buy3", 0);
            PlayerPrefs.SetInt("chasis1buy3", 0);
            PlayerPrefs.SetInt("chasis2buy3", 0);
            PlayerPrefs.SetInt("chasis3buy3", 0);
            PlayerPrefs.SetInt("diskosp1buy3", 0);
            PlayerPrefs.SetInt("diskosp2buy3", 0);
            PlayerPrefs.SetInt("diskosp3buy3", 0);
            PlayerPrefs.SetInt("ecmbuy3", 0);
            PlayerPrefs.SetInt("usedlevel_3", 0);
            PlayerPrefs.SetFloat("bikekm_3", 0);
            PlayerPrefs.SetInt("tunebikecost_3", 0);
            PlayerPrefs.SetInt("stickercolor13", 0);
            PlayerPrefs.SetInt("stickercolor23", 0);
            PlayerPrefs.SetInt("sticker1slot3", 0);
            PlayerPrefs.SetInt("sticker2slot3", 0);
            PlayerPrefs.SetInt("SkinINT_3", 0);
            PlayerPrefs.SetFloat("zantainmat_r3", 1);
            PlayerPrefs.SetFloat("zantainmat_g3", 1);
            PlayerPrefs.SetFloat("zantainmat_b3", 1);
            PlayerPrefs.SetFloat("zantaout_r3", 1);
            PlayerPrefs.SetFloat("zantaout_g3", 1);
            PlayerPrefs.SetFloat("zantaout_b3", 1);
            PlayerPrefs.SetInt("lightsints3_r", 255);
            PlayerPrefs.SetInt("lightsints3_g", 255);
            PlayerPrefs.SetInt("lightsints3_b", 255);
            PlayerPrefs.SetInt("backlightsints3_r", 255);
            PlayerPrefs.SetInt("backlightsints3_g", 255);
            PlayerPrefs.SetInt("backlightsints3_b", 255);
            // Marks slot 3's biketype as -1 before the shared closing calls run.
            bikeslot3biketype = -1;
        }
        else if (bikeslot == 4) {
            // Slot 4 repeats the list with 4 as the suffix, for example engineints4 and bikekm_4.
            PlayerPrefs.SetInt("engineints4", 0);
            PlayerPrefs.SetInt("suspensionints4", 0);
            PlayerPrefs.SetInt("tiresints4", 0);
            PlayerPrefs.SetInt("gearboxints4", 0);
            PlayerPrefs.SetInt("lightsints4", 0);
            PlayerPrefs.SetInt("backlightsints4", 0);
            PlayerPrefs.SetInt("handlecolorints4", 0);
            PlayerPrefs.SetInt("extraints4", 0);
            PlayerPrefs.SetInt("exhustints4", 0);
            PlayerPrefs.SetInt("diskoplakaints4", 0);
            PlayerPrefs.SetInt("rimints4", 0);
            PlayerPrefs.SetInt("rimringtextureints4", 0);
            PlayerPrefs.SetInt("psalidiaints4", 0);
            PlayerPrefs.SetInt("chassisint4", 0);
            PlayerPrefs.SetInt("bikecolor2carbonint4", 0);
            PlayerPrefs.SetFloat("bsuspension4", 0);
            PlayerPrefs.SetInt("ecmint4", 0);
            PlayerPrefs.SetInt("usedlevel_4", 0);
            PlayerPrefs.SetInt("tunebikecost_4", 0);
            PlayerPrefs.SetInt("speedoskinint_4", 0);
            // lowrpmslot4 gets the same 1.8f default as the other slots.
            PlayerPrefs.SetFloat("lowrpmslot4", 1.8f);
            PlayerPrefs.SetInt("engine1buy4", 0);
            PlayerPrefs.SetInt("engine2buy4", 0);
            PlayerPrefs.SetInt("engine3buy4", 0);
            PlayerPrefs.SetInt("suspension1buy4", 0);
            PlayerPrefs.SetInt("suspension2buy4", 0);
            PlayerPrefs.SetInt("suspension3buy4", 0);
            PlayerPrefs.SetInt("suspension4buy4", 0);
            PlayerPrefs.SetInt("gearbox1buy4", 0);
            PlayerPrefs.SetInt("gearbox2buy4", 0);
            PlayerPrefs.SetInt("gearbox3buy4", 0);
            PlayerPrefs.SetInt("gearbox4buy4", 0);
            PlayerPrefs.SetInt("exhust1buy4", 0);
            PlayerPrefs.SetInt("exhust2buy4", 0);
            PlayerPrefs.SetInt("exhust3buy4", 0);
            PlayerPrefs.SetInt("exhust4buy4", 0);
            PlayerPrefs.SetInt("exhust5buy4", 0);
            PlayerPrefs.SetInt("exhust6buy4", 0);
            PlayerPrefs.SetInt("exhust7buy4", 0);
            PlayerPrefs.SetInt("rim1buy4", 0);
            PlayerPrefs.SetInt("rim2buy4", 0);
            PlayerPrefs.SetInt("rim3buy4", 0);
            PlayerPrefs.SetInt("rim4buy4", 0);
            PlayerPrefs.SetInt("rim5buy4", 0);
            PlayerPrefs.SetInt("rim6buy4", 0);
            PlayerPrefs.SetInt("tire1buy4", 0);
            PlayerPrefs.SetInt("tire2buy4", 0);
            PlayerPrefs.SetInt("diskoplaka1buy4", 0);
            PlayerPrefs.SetInt("diskoplaka2buy4", 0);
            PlayerPrefs.SetInt("diskoplaka3buy4", 0);
            PlayerPrefs.SetInt("diskoplaka4buy4", 0);
            PlayerPrefs.SetInt("diskoplaka5buy4", 0);
            PlayerPrefs.SetInt("handlebuy04", 0);
            PlayerPrefs.SetInt("handlebuy14", 0);
            PlayerPrefs.SetInt("handlebuy24", 0);
            PlayerPrefs.SetInt("handlebuy34", 0);
            PlayerPrefs.SetInt("handlebuy44", 0);
            PlayerPrefs.SetInt("handlebuy54", 0);
            PlayerPrefs.SetInt("handlebuy64", 0);
            PlayerPrefs.SetInt("handlebuy74", 0);
            PlayerPrefs.SetInt("handlebuy84", 0);
            PlayerPrefs.SetInt("psalidi1buy4", 0);
            PlayerPrefs.SetInt("psalidi2buy4", 0);
            PlayerPrefs.SetInt("chasis1buy4", 0);
            PlayerPrefs.SetInt("chasis2buy4", 0);
            PlayerPrefs.SetInt("chasis3buy4", 0);
            PlayerPrefs.SetInt("diskosp1buy4", 0);
            PlayerPrefs.SetInt("diskosp2buy4", 0);
            PlayerPrefs.SetInt("diskosp3buy4", 0);
            PlayerPrefs.SetInt("ecmbuy4", 0);
            PlayerPrefs.SetInt("usedlevel_4", 0);
            PlayerPrefs.SetFloat("bikekm_4", 0);
            PlayerPrefs.SetInt("tunebikecost_4", 0);
            PlayerPrefs.SetInt("stickercolor14", 0);
            PlayerPrefs.SetInt("stickercolor24", 0);
            PlayerPrefs.SetInt("sticker1slot4", 0);
            PlayerPrefs.SetInt("sticker2slot4", 0);
            PlayerPrefs.SetInt("SkinINT_4", 0);
            PlayerPrefs.SetFloat("zantainmat_r4", 1);
            PlayerPrefs.SetFloat("zantainmat_g4", 1);
            PlayerPrefs.SetFloat("zantainmat_b4", 1);
            PlayerPrefs.SetFloat("zantaout_r4", 1);
            PlayerPrefs.SetFloat("zantaout_g4", 1);
            PlayerPrefs.SetFloat("zantaout_b4", 1);
            // Slot 4's lights and backlights channels go back to 255, with the slot number before
            // the channel letter, as in lightsints4_r.
            PlayerPrefs.SetInt("lightsints4_r", 255);
            PlayerPrefs.SetInt("lightsints4_g", 255);
            PlayerPrefs.SetInt("lightsints4_b", 255);
            PlayerPrefs.SetInt("backlightsints4_r", 255);
            PlayerPrefs.SetInt("backlightsints4_g", 255);
            PlayerPrefs.SetInt("backlightsints4_b", 255);
            // Marks slot 4's biketype as -1.
            bikeslot4biketype = -1;
        }
        else if (bikeslot == 5) {
            // Slot 5 is the highest slot with a branch. Its keys carry 5, as in engineints5 and
            // handlebuy05.
            PlayerPrefs.SetInt("engineints5", 0);
            PlayerPrefs.SetInt("suspensionints5", 0);
            PlayerPrefs.SetInt("tiresints5", 0);
            PlayerPrefs.SetInt("gearboxints5", 0);
            PlayerPrefs.SetInt("lightsints5", 0);
            PlayerPrefs.SetInt("backlightsints5", 0);
            PlayerPrefs.SetInt("handlecolorints5", 0);
            PlayerPrefs.SetInt("extraints5", 0);
            PlayerPrefs.SetInt("exhustints5", 0);
            PlayerPrefs.SetInt("diskoplakaints5", 0);
            PlayerPrefs.SetInt("rimints5", 0);
            PlayerPrefs.SetInt("rimringtextureints5", 0);
            PlayerPrefs.SetInt("psalidiaints5", 0);
            PlayerPrefs.SetInt("chassisint5", 0);
            PlayerPrefs.SetInt("bikecolor2carbonint5", 0);
            PlayerPrefs.SetFloat("bsuspension5", 0);
            PlayerPrefs.SetInt("ecmint5", 0);
            PlayerPrefs.SetInt("usedlevel_5", 0);
            PlayerPrefs.SetInt("tunebikecost_5", 0);
            PlayerPrefs.SetInt("speedoskinint_5", 0);
            PlayerPrefs.SetFloat("lowrpmslot5", 1.8f);
            PlayerPrefs.SetInt("engine1buy5", 0);
            PlayerPrefs.SetInt("engine2buy5", 0);
            PlayerPrefs.SetInt("engine3buy5", 0);
            PlayerPrefs.SetInt("suspension1buy5", 0);
            PlayerPrefs.SetInt("suspension2buy5", 0);
            PlayerPrefs.SetInt("suspension3buy5", 0);
            PlayerPrefs.SetInt("suspension4buy5", 0);
            PlayerPrefs.SetInt("gearbox1buy5", 0);
            PlayerPrefs.SetInt("gearbox2buy5", 0);
            PlayerPrefs.SetInt("gearbox3buy5", 0);
            PlayerPrefs.SetInt("gearbox4buy5", 0);
            PlayerPrefs.SetInt("exhust1buy5", 0);
            PlayerPrefs.SetInt("exhust2buy5", 0);
            PlayerPrefs.SetInt("exhust3buy5", 0);
            PlayerPrefs.SetInt("exhust4buy5", 0);
            PlayerPrefs.SetInt("exhust5buy5", 0);
            PlayerPrefs.SetInt("exhust6buy5", 0);
            PlayerPrefs.SetInt("exhust7buy5", 0);
            PlayerPrefs.SetInt("rim1buy5", 0);
            PlayerPrefs.SetInt("rim2buy5", 0);
            PlayerPrefs.SetInt("rim3buy5", 0);
            PlayerPrefs.SetInt("rim4buy5", 0);
            PlayerPrefs.SetInt("rim5buy5", 0);
            PlayerPrefs.SetInt("rim6buy5", 0);
            PlayerPrefs.SetInt("tire1buy5", 0);
            PlayerPrefs.SetInt("tire2buy5", 0);
            PlayerPrefs.SetInt("diskoplaka1buy5", 0);
            PlayerPrefs.SetInt("diskoplaka2buy5", 0);
            PlayerPrefs.SetInt("diskoplaka3buy5", 0);
            PlayerPrefs.SetInt("diskoplaka4buy5", 0);
            PlayerPrefs.SetInt("diskoplaka5buy5", 0);
            PlayerPrefs.SetInt("handlebuy05", 0);
            PlayerPrefs.SetInt("handlebuy15", 0);
            PlayerPrefs.SetInt("handlebuy25", 0);
            PlayerPrefs.SetInt("handlebuy35", 0);
            PlayerPrefs.SetInt("handlebuy45", 0);
            PlayerPrefs.SetInt("handlebuy55", 0);
            PlayerPrefs.SetInt("handlebuy65", 0);
            PlayerPrefs.SetInt("handlebuy75", 0);
            PlayerPrefs.SetInt("handlebuy85", 0);
            PlayerPrefs.SetInt("psalidi1buy5", 0);
            PlayerPrefs.SetInt("psalidi2buy5", 0);
            PlayerPrefs.SetInt("chasis1buy5", 0);
            PlayerPrefs.SetInt("chasis2buy5", 0);
            PlayerPrefs.SetInt("chasis3buy5", 0);
            PlayerPrefs.SetInt("diskosp1buy5", 0);
            PlayerPrefs.SetInt("diskosp2buy5", 0);
            PlayerPrefs.SetInt("diskosp3buy5", 0);
            PlayerPrefs.SetInt("ecmbuy5", 0);
            PlayerPrefs.SetInt("usedlevel_5", 0);
            PlayerPrefs.SetFloat("bikekm_5", 0);
            PlayerPrefs.SetInt("tunebikecost_5", 0);
            PlayerPrefs.SetInt("stickercolor15", 0);
            PlayerPrefs.SetInt("stickercolor25", 0);
            PlayerPrefs.SetInt("sticker1slot5", 0);
            PlayerPrefs.SetInt("sticker2slot5", 0);
            PlayerPrefs.SetInt("SkinINT_5", 0);
            PlayerPrefs.SetFloat("zantainmat_r5", 1);
            PlayerPrefs.SetFloat("zantainmat_g5", 1);
            PlayerPrefs.SetFloat("zantainmat_b5", 1);
            PlayerPrefs.SetFloat("zantaout_r5", 1);
            PlayerPrefs.SetFloat("zantaout_g5", 1);
            PlayerPrefs.SetFloat("zantaout_b5", 1);
            PlayerPrefs.SetInt("lightsints5_r", 255);
            PlayerPrefs.SetInt("lightsints5_g", 255);
            PlayerPrefs.SetInt("lightsints5_b", 255);
            PlayerPrefs.SetInt("backlightsints5_r", 255);
            PlayerPrefs.SetInt("backlightsints5_g", 255);
            PlayerPrefs.SetInt("backlightsints5_b", 255);
            // bikeslot5biketype is the last field this method can set. A bikeslot of 0, a negative
            // value or one above 5 matches no branch, leaving every biketype field and stored key
            // unchanged.
            bikeslot5biketype = -1;
        }
        // Save writes all pending PlayerPrefs changes to storage at once. Without it, the reset
        // exists only in memory until Unity saves on its own, so it could be lost if the game ends
        // before then.
        PlayerPrefs.Save();
        // StoreLoad runs only after the writes and Save, so any PlayerPrefs values it reads for
        // this slot are the defaults set above.
        StoreLoad();
        // bikechange, resetvisibility, search and bikechanges run in this fixed order after
        // StoreLoad. Moving any of them ahead of StoreLoad would run it before StoreLoad's effects
        // are in place.
        bikechange();
        resetvisibility();
        search();
        bikechanges();
        // rotateto is assigned from bikelook after the refresh calls, so it takes bikelook as
        // those calls left it.
        rotateto = bikelook;
        // biketun is set to false last, so it keeps its earlier value while every call above runs.
        biketun = false;
    }
}
