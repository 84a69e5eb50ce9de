/*
 * Applies one store purchase, chosen by the integer itemid, to the garage's state and to the
 * bike's shared materials. Part purchases set a purchase flag to 1 and make that part the selected
 * index. Color and finish purchases write straight into Material colors and specular properties.
 * Skin purchases swap the main texture and a matching trim palette, then refresh and save.
 * Whole-bike purchases reset the current slot, record its bike type, rebuild visibility, apply a
 * starter loadout, save, and move the player view back to the bike; any itemid outside 1 to 100
 * changes nothing.
 */
using UnityEngine;

public partial class DragGarage : MonoBehaviour{
    /// <summary>
    /// Reads itemid, which must be set before the call; at most one branch of the else-if chain
    /// runs. Only the whole-bike branches (80, 81, 91) and the skin branches call StoreSave and
    /// SaveGameSettings. The other branches only change fields and materials here, and most of them
    /// do not call bikechanges either.
    /// </summary>
    public virtual void marketstorebuy(){
        // Items 1 to 3 select engines 1 to 3, so engineint equals itemid; each branch also marks
        // that engine as bought.
        if (itemid == 1){
            engineint = 1;
            engine1buy = 1;
        } else if (itemid == 2) {
            engineint = 2;
            engine2buy = 1;
        } else if (itemid == 3){
            engineint = 3;
            engine3buy = 1;
        } else if (itemid == 4){
            // Items 4 to 7 map to suspension 1 to 4 as itemid minus 3, so item 6 gives
            // suspensionint 3.
            suspension1buy = 1;
            suspensionint = 1;
        } else if (itemid == 5){
            suspension2buy = 1;
            suspensionint = 2;
        } else if (itemid == 6){
            suspension3buy = 1;
            suspensionint = 3;
        } else if (itemid == 7){
            suspension4buy = 1;
            suspensionint = 4;
        } else if (itemid == 8){
            // Items 8 to 11 map to gearbox 1 to 4 as itemid minus 7; item 10, for example, sets
            // gearboxint 3.
            gearbox1buy = 1;
            gearboxint = 1;
        } else if (itemid == 9){
            gearbox2buy = 1;
            gearboxint = 2;
        } else if (itemid == 10){
            gearbox3buy = 1;
            gearboxint = 3;
        } else if (itemid == 11){
            gearbox4buy = 1;
            gearboxint = 4;
        } else if (itemid == 12){
            // Items 12 to 16 map to exhaust 1 to 5 as itemid minus 11; exhausts 6 and 7 are sold
            // as items 98 and 100 further down.
            exhust1buy = 1;
            exhustint = 1;
        } else if (itemid == 13){
            exhust2buy = 1;
            exhustint = 2;
        } else if (itemid == 14){
            exhust3buy = 1;
            exhustint = 3;
        } else if (itemid == 15){
            exhust4buy = 1;
            exhustint = 4;
        } else if (itemid == 16){
            exhust5buy = 1;
            exhustint = 5;
        } else if (itemid == 17){
            // Items 17 to 22 map to rims 1 to 6 as itemid minus 16.
            rim1buy = 1;
            rimint = 1;
        } else if (itemid == 18){
            rim2buy = 1;
            rimint = 2;
        } else if (itemid == 19){
            rim3buy = 1;
            rimint = 3;
        } else if (itemid == 20){
            rim4buy = 1;
            rimint = 4;
        } else if (itemid == 21){
            rim5buy = 1;
            rimint = 5;
        } else if (itemid == 22){
            rim6buy = 1;
            rimint = 6;
        } else if (itemid == 23){
            // Items 23 to 25 recolor zantainmat and items 26 to 28 recolor zantaout; these only
            // change the material color and store no purchase flag or index.
            zantainmat.color = new Color32(180,180,180,255);
        } else if (itemid == 24){
            zantainmat.color = new Color32(10,10,10,255);
        } else if (itemid == 25){
            zantainmat.color = new Color32(255,236,86,255);
        } else if (itemid == 26){
            zantaout.color = new Color32(180,180,180,255);
        } else if (itemid == 27){
            zantaout.color = new Color32(25,25,25,255);
        } else if (itemid == 28){
            zantaout.color = new Color32(255,236,86,255);
        } else if (itemid == 29){
            // Tire purchases combine through tiresint. From 0, item 29 gives 2 and item 30 gives
            // 3, and buying the other one afterwards turns either value into 1. Example: tiresint
            // 0, buy item 29, tiresint becomes 2; then buy item 30, tiresint 2 matches, so it
            // becomes 1. If tiresint is already 1, or already the value this item would give, only
            // the flag is set.
            tire1buy = 1;
            if (tiresint == 0){
                tiresint = 2;
                // bikechanges is called only on the first tire purchase from 0, not when an
                // existing choice is promoted to 1.
                bikechanges();
            }else if (tiresint == 3){
                tiresint = 1;
            }
        } else if (itemid == 30){
            tire2buy = 1;
            if (tiresint == 0){
                tiresint = 3;
                bikechanges();
            }else if (tiresint == 2){
                tiresint = 1;
            }
        } else if (itemid == 31){
            // Items 31 to 35 map to diskoplaka 1 to 5 as itemid minus 30.
            diskoplaka1buy = 1;
            diskoplakaint = 1;
        } else if (itemid == 32){
            diskoplaka2buy = 1;
            diskoplakaint = 2;
        } else if (itemid == 33){
            diskoplaka3buy = 1;
            diskoplakaint = 3;
        } else if (itemid == 34){
            diskoplaka4buy = 1;
            diskoplakaint = 4;
        } else if (itemid == 35){
            diskoplaka5buy = 1;
            diskoplakaint = 5;
        } else if (itemid == 36){
            // Items 36 to 41 set lightsint to itemid minus 35, and items 42 to 47 set
            // backlightsint to itemid minus 41; none of these sets a purchase flag.
            lightsint = 1;
        } else if (itemid == 37){
            lightsint = 2;
        } else if (itemid == 38){
            lightsint = 3;
            // Item 38 is the only lights branch that touches lightscolor, zeroing its blue
            // channel; no other branch here restores it.
            lightscolor.b = 0;
        } else if (itemid == 39){
            lightsint = 4;
        } else if (itemid == 40){
            lightsint = 5;
        } else if (itemid == 41){
            lightsint = 6;
        } else if (itemid == 42){
            backlightsint = 1;
        } else if (itemid == 43){
            backlightsint = 2;
        } else if (itemid == 44){
            backlightsint = 3;
        } else if (itemid == 45){
            backlightsint = 4;
        } else if (itemid == 46){
            backlightsint = 5;
        } else if (itemid == 47){
            backlightsint = 6;
        } else if (itemid == 48){
            // Items 48 to 56 map to handle colors 0 to 8 as itemid minus 48, each with its own
            // handlebuy flag.
            handlebuy0 = 1;
            handlecolorint = 0;
        } else if (itemid == 49){
            handlebuy1 = 1;
            handlecolorint = 1;
        } else if (itemid == 50){
            handlebuy2 = 1;
            handlecolorint = 2;
        } else if(itemid == 51){
            handlebuy3 = 1;
            handlecolorint = 3;
        } else if(itemid == 52){
            handlebuy4 = 1;
            handlecolorint = 4;
        } else if(itemid == 53){
            handlebuy5 = 1;
            handlecolorint = 5;
        } else if(itemid == 54){
            handlebuy6 = 1;
            handlecolorint = 6;
        } else if(itemid == 55){
            handlebuy7 = 1;
            handlecolorint = 7;
        } else if(itemid == 56){
            handlebuy8 = 1;
            handlecolorint = 8;
        } else if(itemid == 57){
            // Items 57 and 58 act only when extraint is 1 or 3; with any other extraint nothing
            // changes, not even the purchase flag. Item 91 sets extraint to 3, and item 81 sets it
            // to 2.
            if(extraint == 1 || extraint== 3){
                psalidiaint = 1;
                psalidi2.SetActive(true);
                // Clears the mesh on psalidiobj's MeshFilter while psalidi2 is switched on.
                psalidiobj.GetComponent<MeshFilter>().mesh = null;
                psalidi1buy = 1;
            }
        } else if(itemid == 58){
            if(extraint == 1 || extraint== 3){
                psalidiaint = 2;
                psalidi2.SetActive(true);
                psalidiobj.GetComponent<MeshFilter>().mesh = null;
                psalidi2buy = 1;
            }
        } else if(itemid == 59){
            // Items 59 to 61 map to chassis 1 to 3 as itemid minus 58.
            chasis1buy = 1;
            chasisint = 1;
        } else if(itemid == 60){
            chasis2buy = 1;
            chasisint = 2;
        } else if(itemid == 61){
            chasis3buy = 1;
            chasisint = 3;
        } else if(itemid == 62){
            // Items 62 to 68 each repaint the main body with one color while forcing shininess
            // 0.01 and a grey specular color of 50, so any earlier finish choice is replaced.
            bikecolormain.SetFloat("_Shininess", 0.01f);
            bikecolormain.color = new Color32(144,25,25,255);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
        } else if(itemid == 63){
            bikecolormain.SetFloat("_Shininess", 0.01f);
            bikecolormain.color = new Color32(25,36,144,255);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
        } else if(itemid == 64){
            bikecolormain.SetFloat("_Shininess", 0.01f);
            bikecolormain.color = new Color32(182,167,49,255);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
        } else if(itemid == 65){
            bikecolormain.SetFloat("_Shininess", 0.01f);
            bikecolormain.color = new Color32(44,186,51,255);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
        } else if(itemid == 66){
            bikecolormain.SetFloat("_Shininess", 0.01f);
            bikecolormain.color = new Color32(219,219,219,255);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
        } else if(itemid == 67){
            bikecolormain.SetFloat("_Shininess", 0.01f);
            bikecolormain.color = new Color32(17,17,17,255);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
        } else if(itemid == 68){
            bikecolormain.SetFloat("_Shininess", 0.01f);
            bikecolormain.color = new Color32(36,36,36,255);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
        } else if(itemid == 69){
            // Items 69 to 71 keep the current body color and only change the finish: shininess
            // 0.01, 1 or 0.001 respectively, each with the same grey specular color.
            bikecolormain.SetFloat("_Shininess", 0.01f);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
        } else if(itemid == 70){
            bikecolormain.SetFloat("_Shininess", 1f);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
        } else if(itemid == 71){
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
            bikecolormain.SetFloat("_Shininess", 0.001f);
        } else if(itemid == 72){
            // Items 72 to 74 recolor bikecolormetal only.
            bikecolormetal.color = new Color32(200,200,200,255);
        } else if(itemid == 73){
            bikecolormetal.color = new Color32(32,32,32,255);
        } else if(itemid == 74){
            bikecolormetal.color = new Color32(199,201,55,255);
        } else if(itemid == 75){
            // Items 75 to 77 recolor bikecolor2 and set bikecolor2carbonint; item 77 uses the same
            // light grey as item 75 but sets the carbon flag to 1.
            bikecolor2.color = new Color32(220,220,220,255);
            bikecolor2carbonint = 0;
        } else if(itemid == 76){
            bikecolor2.color = new Color32(16,16,16,255);
            bikecolor2carbonint = 0;
        } else if(itemid == 77){
            bikecolor2.color = new Color32(220,220,220,255);
            bikecolor2carbonint = 1;
        } else if(itemid == 78){
            // Items 78 and 79 recolor bikecolor3 only.
            bikecolor3.color = new Color32(220,220,220,255);
        } else if(itemid == 79){
            bikecolor3.color = new Color32(16,16,16,255);
        } else if(itemid == 80){
            // Items 80, 81 and 91 share one sequence. It runs ResetSlot, sets the current slot's
            // bike type (2, 1 and 0 respectively), then calls resetvisibility, bikechange and
            // search. It then applies a starter paint and parts loadout, calls bikechanges, saves,
            // and returns the view to the bike. The loadout is written after ResetSlot and the
            // visibility calls and before bikechanges and the saves, so it is what gets shown and
            // stored.
            ResetSlot();
            // Only bike slots 1 to 5 are handled; any other bikeslot value skips the type
            // assignment while the rest of the branch still runs.
            if (bikeslot == 1)
                bikeslot1biketype = 2;
            else if (bikeslot == 2)
                bikeslot2biketype = 2;
            else if (bikeslot == 3)
                bikeslot3biketype = 2;
            else if (bikeslot == 4)
                bikeslot4biketype = 2;
            else if (bikeslot == 5)
                bikeslot5biketype = 2;

            resetvisibility();
            bikechange();
            search();

            // Starter paint for this bike: a red body at shininess 0.01, dark bikecolor2 and
            // bikecolor3, and light metal.
            bikecolormain.color = new Color32(144,25,25,255);
            bikecolormain.SetFloat("_Shininess", 0.01f);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
            bikecolor3.color = new Color32(24,24,24,255);
            bikecolor2.color = new Color32(24,24,24,255);
            bikecolormetal.color = new Color32(200,200,200,255);
            // Resets the rim and exhaust indices to 0 without setting any rim or exhaust purchase
            // flag; only handle color 0 is marked bought.
            rimint = 0;
            exhustint = 0;
            handlebuy0 = 1;
            handlecolorint = 0;
            // usedlevel differs per whole-bike item: 37 here, 53 for item 81 and 25 for item 91.
            usedlevel = 37;

            // Runs after every field and material above is set, and before StoreSave and
            // SaveGameSettings.
            bikechanges();

            StoreSave();
            SaveGameSettings();

            // Closes the laptop window, points rotation at bikelook, switches on biketun and
            // places the walker at (0, -1.56, -5.34) with scroll menu 1; items 81 and 91 end with
            // the same steps.
            laptopwindowint = 0;
            laptopscreen=null;
            rotateto = bikelook;
            biketun = true;
            walkingx = 0;
            walkingy = -1.56f;
            walkingz = -5.34f;
            scrollmenu = 1;
            rotate = true;
        } else if(itemid == 81){
            ResetSlot();
            if (bikeslot == 1)
                bikeslot1biketype = 1;
            else if (bikeslot == 2)
                bikeslot2biketype = 1;
            else if (bikeslot == 3)
                bikeslot3biketype = 1;
            else if (bikeslot == 4)
                bikeslot4biketype = 1;
            else if (bikeslot == 5)
                bikeslot5biketype = 1;


            resetvisibility();
            bikechange();
            search();

            bikecolormain.color = new Color32(25,36,144,255);
            bikecolormain.SetFloat("_Shininess", 1);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
            bikecolor3.color = new Color32(255,255,255,255);
            bikecolor2.color = new Color32(255,255,255,255);
            bikecolormetal.color = new Color32(200,200,200,255);
            // Unlike item 80, this loadout marks rim 2 and exhaust 1 as bought as well as
            // selecting them. It also sets extraint to 2, which keeps items 57 and 58 inactive.
            rimint = 2;
            rim2buy = 1;
            exhustint = 1;
            exhust1buy = 1;
            extraint = 2;
            handlecolorint = 0;
            handlebuy0 = 1;
            usedlevel = 53;
            
            bikechanges();
            
            StoreSave();
            SaveGameSettings();

            laptopwindowint = 0;
            laptopscreen=null;
            rotateto = bikelook;
            biketun = true;
            walkingx = 0;
            walkingy = -1.56f;
            walkingz = -5.34f;
            scrollmenu = 1;
            rotate = true;

        } else if(itemid == 82){
            // Item 82 marks ecm bought and selects it.
            ecmbuy = 1;
            ecmint = 1;
        } else if(itemid == 83){
            // Item 83 only clears usedlevel to 0.
            usedlevel = 0;
        } else if(itemid == 84){
            // Item 84 resets the slot and moves the walker to the same position as the whole-bike
            // items. It sets no bike type, does not save, and does not start the rotation toward
            // bikelook.
            ResetSlot();

            walkingx = 0;
            walkingy = -1.56f;
            walkingz = -5.34f;
            
            scrollmenu = 1;
        } else if(itemid == 85){ // skin 1
            // Items 85 to 90 give skins 1 to 6, items 92 to 96 give skins 7 to 11, and item 99
            // gives skin 12. Each skin branch clears both sticker slots, sets a texture and a
            // fixed trim palette, then calls bikechanges and both saves.
            skinint = 1;
            sticker1slot = 0;
            sticker2slot = 0;
            // The body color is set to white before the texture is applied; with the usual legacy
            // shaders the main color multiplies the texture, so white shows the skin unchanged.
            bikecolormain.color = Color.white;
            bikecolormain.mainTexture = xskin1;
            bikecolormain.SetFloat("_Shininess", 0.01f);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));

            bikecolormetal.color = new Color32(255,255,0,255);
            bikecolor2.color = new Color32(14,202,81,255);
            bikecolor2carbonint = 0;
            bikecolor3.color = new Color32(230,255,12,255);
            zantainmat.color = new Color32(255,255,255,255);
            zantaout.color = new Color32(229,9,9,255);
            // Skin branches call bikechanges before saving, so the refreshed bike state is what
            // gets stored.
            bikechanges();
            StoreSave();
            SaveGameSettings();
        } else if(itemid == 86){ // skin 2
            skinint = 2;
            sticker1slot = 0;
            sticker2slot = 0;
            bikecolormain.color = Color.white;
            bikecolormain.mainTexture = xskin2;
            bikecolormain.SetFloat("_Shininess", 0.01f);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));

            bikecolormetal.color = new Color32(30,30,30,255);
            bikecolor2.color = new Color32(126,126,126,255);
            bikecolor2carbonint = 1;
            bikecolor3.color = new Color32(32,32,32,255);
            zantainmat.color = new Color32(255,255,255,255);
            zantaout.color = new Color32(25,25,25,255);
            bikechanges();
            StoreSave();
            SaveGameSettings();
        } else if(itemid == 87){ // skin 3
            skinint = 3;
            sticker1slot = 0;
            sticker2slot = 0;
            bikecolormain.color = Color.white;
            bikecolormain.mainTexture = xskin3;
            // Skin 3 is the only skin with shininess 0.001; every other skin uses 0.01.
            bikecolormain.SetFloat("_Shininess", 0.001f);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));

            bikecolormetal.color = new Color32(16,16,16,255);
            bikecolor2.color = new Color32(220,220,220,255);
            bikecolor2carbonint = 1;
            bikecolor3.color = new Color32(16,16,16,255);
            zantainmat.color = new Color32(255,255,255,255);
            zantaout.color = new Color32(0,114,162,255);
            bikechanges();
            StoreSave();
            SaveGameSettings();
        } else if(itemid == 88){ // skin 4
            skinint = 4;
            sticker1slot = 0;
            sticker2slot = 0;
            bikecolormain.color = Color.white;
            bikecolormain.mainTexture = xskin4;
            bikecolormain.SetFloat("_Shininess", 0.01f);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));

            bikecolormetal.color = new Color32(16,16,16,255);
            bikecolor2.color = new Color32(16,16,16,255);
            bikecolor2carbonint = 0;
            bikecolor3.color = new Color32(255,194,0,255);
            zantainmat.color = new Color32(255,255,255,255);
            zantaout.color = new Color32(255,194,0,255);
            bikechanges();
            StoreSave();
            SaveGameSettings();
        } else if(itemid == 89){ // skin 5
            skinint = 5;
            sticker1slot = 0;
            sticker2slot = 0;
            bikecolormain.color = Color.white;
            bikecolormain.mainTexture = xskin5;
            bikecolormain.SetFloat("_Shininess", 0.01f);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));

            bikecolormetal.color = new Color32(16,16,16,255);
            bikecolor2.color = new Color32(255,0,0,255);
            bikecolor2carbonint = 0;
            bikecolor3.color = new Color32(255,255,255,255);
            zantainmat.color = new Color32(255,255,255,255);
            zantaout.color = new Color32(255,0,0,255);
            bikechanges();
            StoreSave();
            SaveGameSettings();
        } else if(itemid == 90){ // skin 6
            skinint = 6;
            sticker1slot = 0;
            sticker2slot = 0;
            bikecolormain.color = Color.white;
            bikecolormain.mainTexture = xskin6;
            bikecolormain.SetFloat("_Shininess", 0.01f);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));

            bikecolormetal.color = new Color32(32,32,32,255);
            bikecolor2.color = new Color32(220,220,220,255);
            bikecolor2carbonint = 1;
            bikecolor3.color = new Color32(16,16,16,255);
            zantainmat.color = new Color32(255,255,255,255);
            zantaout.color = new Color32(229,0,0,255);
            bikechanges();
            StoreSave();
            SaveGameSettings();
        } else if(itemid == 91){
            // Bike type 0 for this slot. This loadout is the fullest of the three, marking exhaust
            // 2, engine 1, gearbox 1, both tires and handle color 1 as bought.
            ResetSlot();
            if (bikeslot == 1)
                bikeslot1biketype = 0;
            else if (bikeslot == 2)
                bikeslot2biketype = 0;
            else if (bikeslot == 3)
                bikeslot3biketype = 0;
            else if (bikeslot == 4)
                bikeslot4biketype = 0;
            else if (bikeslot == 5)
                bikeslot5biketype = 0;

            resetvisibility();
            bikechange();
            search();

            bikecolormain.color = new Color32(220,204,29,255);
            bikecolormain.SetFloat("_Shininess", 1);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));
            bikecolor3.color = new Color32(12,12,12,255);
            bikecolor2.color = new Color32(255,255,255,255);
            bikecolormetal.color = new Color32(200,200,200,255);
            rimint = 0;
            exhustint = 2;
            exhust2buy = 1;
            engineint = 1;
            engine1buy = 1;
            gearboxint = 1;
            gearbox1buy = 1;
            tire1buy = 1;
            tire2buy = 1;
            // tiresint 1 is the combined value that items 29 and 30 reach together, which matches
            // both tire flags being set here.
            tiresint = 1;
            // extraint 3 is one of the two values that let items 57 and 58 take effect.
            extraint = 3;
            handlecolorint = 1;
            handlebuy1 = 1;
            usedlevel = 25;

            bikechanges();

            StoreSave();
            SaveGameSettings();

            laptopwindowint = 0;
            laptopscreen=null;
            rotateto = bikelook;
            biketun = true;
            walkingx = 0;
            walkingy = -1.56f;
            walkingz = -5.34f;
            scrollmenu = 1;
            rotate = true;
        } else if(itemid == 92){ // skin 7
            skinint = 7;
            sticker1slot = 0;
            sticker2slot = 0;
            bikecolormain.color = Color.white;
            bikecolormain.mainTexture = xskin7;
            bikecolormain.SetFloat("_Shininess", 0.01f);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));

            bikecolormetal.color = new Color32(32,32,32,255);
            bikecolor2.color = new Color32(220,220,220,255);
            bikecolor2carbonint = 1;
            bikecolor3.color = new Color32(16,16,16,255);
            zantainmat.color = new Color32(15,15,15,255);
            zantaout.color = new Color32(180,180,180,255);
            bikechanges();
            StoreSave();
            SaveGameSettings();
        } else if(itemid == 93){ // skin 8
            skinint = 8;
            sticker1slot = 0;
            sticker2slot = 0;
            // Skin 8 tints its texture with grey 130 instead of white. In a multiplying shader the
            // texture then shows at roughly half brightness, since 130/255 is about 0.51.
            bikecolormain.color = new Color32(130,130,130,255);
            bikecolormain.mainTexture = xskin8;
            bikecolormain.SetFloat("_Shininess", 0.01f);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));

            bikecolormetal.color = new Color32(32,32,32,255);
            bikecolor2.color = new Color32(220,220,220,255);
            bikecolor2carbonint = 1;
            bikecolor3.color = new Color32(16,16,16,255);
            zantainmat.color = new Color32(15,15,15,255);
            zantaout.color = new Color32(180,180,180,255);
            bikechanges();
            StoreSave();
            SaveGameSettings();
        } else if(itemid == 94){ // skin 9
            skinint = 9;
            sticker1slot = 0;
            sticker2slot = 0;
            bikecolormain.color = Color.white;
            bikecolormain.mainTexture = xskin9;
            bikecolormain.SetFloat("_Shininess", 0.01f);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));

            bikecolormetal.color = new Color32(32,32,32,255);
            bikecolor2.color = new Color32(220,220,220,255);
            bikecolor2carbonint = 1;
            bikecolor3.color = new Color32(16,16,16,255);
            zantainmat.color = new Color32(15,15,15,255);
            zantaout.color = new Color32(180,180,180,255);
            bikechanges();
            StoreSave();
            SaveGameSettings();
        } else if(itemid == 95){ // skin 10
            skinint = 10;
            sticker1slot = 0;
            sticker2slot = 0;
            bikecolormain.color = Color.white;
            bikecolormain.mainTexture = xskin10;
            bikecolormain.SetFloat("_Shininess", 0.01f);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));

            bikecolormetal.color = new Color32(255,236,86,255);
            bikecolor2.color = new Color32(16,16,16,255);
            bikecolor2carbonint = 0;
            bikecolor3.color = new Color32(16,16,16,255);
            zantainmat.color = new Color32(255,236,86,255);
            zantaout.color = new Color32(255,236,86,255);
            bikechanges();
            StoreSave();
            SaveGameSettings();
        } else if(itemid == 96){ // skin 11
            skinint = 11;
            sticker1slot = 0;
            sticker2slot = 0;
            bikecolormain.color = Color.white;
            bikecolormain.mainTexture = xskin11;
            bikecolormain.SetFloat("_Shininess", 0.01f);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));

            bikecolormetal.color = new Color32(32,32,32,255);
            bikecolor2.color = new Color32(220,220,220,255);
            bikecolor2carbonint = 1;
            bikecolor3.color = new Color32(16,16,16,255);
            zantainmat.color = new Color32(15,15,15,255);
            zantaout.color = new Color32(180,180,180,255);
            bikechanges();
            StoreSave();
            SaveGameSettings();
        } else if(itemid == 97){
            // Item 97 selects exhaust 5, and item 98 selects exhaust 6.
            exhust5buy = 1;
            exhustint = 5;
        } else if(itemid == 98){
            exhust6buy = 1;
            exhustint = 6;
        } else if(itemid == 99){ // skin 12
            skinint = 12;
            sticker1slot = 0;
            sticker2slot = 0;
            bikecolormain.color = Color.white;
            bikecolormain.mainTexture = xskin12;
            bikecolormain.SetFloat("_Shininess", 0.01f);
            bikecolormain.SetColor("_SpecColor", new Color32(50,50,50,255));

            bikecolormetal.color = new Color32(32,32,32,255);
            bikecolor2.color = new Color32(220,220,220,255);
            bikecolor2carbonint = 1;
            bikecolor3.color = new Color32(16,16,16,255);
            zantainmat.color = new Color32(15,15,15,255);
            zantaout.color = new Color32(180,180,180,255);
            bikechanges();
            StoreSave();
            SaveGameSettings();
        } else if(itemid == 100){
            // Item 100 selects exhaust 7; any itemid without a branch falls through and changes
            // nothing.
            exhust7buy = 1;
            exhustint = 7;
        }
    }
}
