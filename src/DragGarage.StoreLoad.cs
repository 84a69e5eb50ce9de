/*
 * Loads the garage's per-slot integer values from Unity's PlayerPrefs into fields of DragGarage,
 * choosing which saved set to read by the current value of bikeslot. Each key is the field's name
 * with the slot digit 1 to 5 appended, so the five slots keep separate values under otherwise
 * identical names while sharing one set of in-memory fields. Loading a slot overwrites every one
 * of those fields and replaces whatever another slot left there, so bikeslot must already hold the
 * wanted slot when StoreLoad runs. A key that was never saved reads as 0, and a bikeslot outside 1
 * to 5 leaves every field as it was.
 */
using UnityEngine;

public partial class DragGarage : MonoBehaviour 
{	
	/// <summary>
	/// Only reads; nothing is written to PlayerPrefs here. Each of the five branches assigns the
	/// same set of fields in the same order, and the branches differ only in the trailing slot
	/// digit of the keys. A new part field therefore needs a matching line in all five branches,
	/// each with its own digit; a branch without that line leaves the field holding whatever slot
	/// was loaded before. Because the method is virtual, a subclass can replace the whole load.
	/// </summary>
	public virtual void StoreLoad()
	{
		// The slot tests run in order and at most one branch runs. A bikeslot of 0, 6 or any
		// negative number matches none of them. In that case no field is reset to 0, and the
		// values from the previously loaded slot stay in place.
		if (bikeslot == 1)
		{
			// Every line below follows one pattern. The key is the field name plus the slot digit,
			// here engine1buy plus 1, giving engine1buy1. If that key has been saved, its int is
			// copied into the field; otherwise the field is set to 0. So a slot that never saved
			// engine1buy1 reports 0 rather than keeping an engine1buy value left over from another
			// slot loaded earlier.
			if (PlayerPrefs.HasKey("engine1buy1")) engine1buy = PlayerPrefs.GetInt("engine1buy1"); else engine1buy = 0;
			if (PlayerPrefs.HasKey("engine2buy1")) engine2buy = PlayerPrefs.GetInt("engine2buy1"); else engine2buy = 0;
			if (PlayerPrefs.HasKey("engine3buy1")) engine3buy = PlayerPrefs.GetInt("engine3buy1"); else engine3buy = 0;
			
			// The four suspension entries are numbered 1 to 4 and each is read on its own. The
			// code never compares them with one another, so saved values for suspension2 and
			// suspension4, with nothing saved for 1 and 3, load as 0, value, 0, value.
			if (PlayerPrefs.HasKey("suspension1buy1")) suspension1buy = PlayerPrefs.GetInt("suspension1buy1"); else suspension1buy = 0;
			if (PlayerPrefs.HasKey("suspension2buy1")) suspension2buy = PlayerPrefs.GetInt("suspension2buy1"); else suspension2buy = 0;
			if (PlayerPrefs.HasKey("suspension3buy1")) suspension3buy = PlayerPrefs.GetInt("suspension3buy1"); else suspension3buy = 0;
			if (PlayerPrefs.HasKey("suspension4buy1")) suspension4buy = PlayerPrefs.GetInt("suspension4buy1"); else suspension4buy = 0;
			
			// The four gearbox entries follow the same scheme. The stored int is copied as it is,
			// so any value that was saved under the key, not only 0 or 1, arrives unchanged in the
			// field.
			if (PlayerPrefs.HasKey("gearbox1buy1")) gearbox1buy = PlayerPrefs.GetInt("gearbox1buy1"); else gearbox1buy = 0;
			if (PlayerPrefs.HasKey("gearbox2buy1")) gearbox2buy = PlayerPrefs.GetInt("gearbox2buy1"); else gearbox2buy = 0;
			if (PlayerPrefs.HasKey("gearbox3buy1")) gearbox3buy = PlayerPrefs.GetInt("gearbox3buy1"); else gearbox3buy = 0;
			if (PlayerPrefs.HasKey("gearbox4buy1")) gearbox4buy = PlayerPrefs.GetInt("gearbox4buy1"); else gearbox4buy = 0;
			
			// The seven exhust entries use the same spelling in both the key and the field. A key
			// must match the saved text character for character, so changing the spelling in these
			// strings alone would make every previously saved exhust value read back as 0.
			if (PlayerPrefs.HasKey("exhust1buy1")) exhust1buy = PlayerPrefs.GetInt("exhust1buy1"); else exhust1buy = 0;
			if (PlayerPrefs.HasKey("exhust2buy1")) exhust2buy = PlayerPrefs.GetInt("exhust2buy1"); else exhust2buy = 0;
			if (PlayerPrefs.HasKey("exhust3buy1")) exhust3buy = PlayerPrefs.GetInt("exhust3buy1"); else exhust3buy = 0;
			if (PlayerPrefs.HasKey("exhust4buy1")) exhust4buy = PlayerPrefs.GetInt("exhust4buy1"); else exhust4buy = 0;
			if (PlayerPrefs.HasKey("exhust5buy1")) exhust5buy = PlayerPrefs.GetInt("exhust5buy1"); else exhust5buy = 0;
			if (PlayerPrefs.HasKey("exhust6buy1")) exhust6buy = PlayerPrefs.GetInt("exhust6buy1"); else exhust6buy = 0;
			if (PlayerPrefs.HasKey("exhust7buy1")) exhust7buy = PlayerPrefs.GetInt("exhust7buy1"); else exhust7buy = 0;
			
			// The six rim entries, rim1buy through rim6buy, read keys rim1buy1 through rim6buy1 in
			// this branch. As in every group, the part number sits inside the key and the slot
			// digit always comes last.
			if (PlayerPrefs.HasKey("rim1buy1")) rim1buy = PlayerPrefs.GetInt("rim1buy1"); else rim1buy = 0;
			if (PlayerPrefs.HasKey("rim2buy1")) rim2buy = PlayerPrefs.GetInt("rim2buy1"); else rim2buy = 0;
			if (PlayerPrefs.HasKey("rim3buy1")) rim3buy = PlayerPrefs.GetInt("rim3buy1"); else rim3buy = 0;
			if (PlayerPrefs.HasKey("rim4buy1")) rim4buy = PlayerPrefs.GetInt("rim4buy1"); else rim4buy = 0;
			if (PlayerPrefs.HasKey("rim5buy1")) rim5buy = PlayerPrefs.GetInt("rim5buy1"); else rim5buy = 0;
			if (PlayerPrefs.HasKey("rim6buy1")) rim6buy = PlayerPrefs.GetInt("rim6buy1"); else rim6buy = 0;
			
			// The two tire entries are handled the same way: tire1buy1 goes into tire1buy and
			// tire2buy1 into tire2buy, and either becomes 0 when its key is absent.
			if (PlayerPrefs.HasKey("tire1buy1")) tire1buy = PlayerPrefs.GetInt("tire1buy1"); else tire1buy = 0;
			if (PlayerPrefs.HasKey("tire2buy1")) tire2buy = PlayerPrefs.GetInt("tire2buy1"); else tire2buy = 0;
			
			// The five diskoplaka entries are read the same way. Because both outcomes end as 0, a
			// value that was explicitly saved as 0 cannot be told apart from a key that was never
			// saved once the fields are loaded.
			if (PlayerPrefs.HasKey("diskoplaka1buy1")) diskoplaka1buy = PlayerPrefs.GetInt("diskoplaka1buy1"); else diskoplaka1buy = 0;
			if (PlayerPrefs.HasKey("diskoplaka2buy1")) diskoplaka2buy = PlayerPrefs.GetInt("diskoplaka2buy1"); else diskoplaka2buy = 0;
			if (PlayerPrefs.HasKey("diskoplaka3buy1")) diskoplaka3buy = PlayerPrefs.GetInt("diskoplaka3buy1"); else diskoplaka3buy = 0;
			if (PlayerPrefs.HasKey("diskoplaka4buy1")) diskoplaka4buy = PlayerPrefs.GetInt("diskoplaka4buy1"); else diskoplaka4buy = 0;
			if (PlayerPrefs.HasKey("diskoplaka5buy1")) diskoplaka5buy = PlayerPrefs.GetInt("diskoplaka5buy1"); else diskoplaka5buy = 0;
			
			// The handle keys put the part index before the slot digit, with no separator. Handle
			// 0 in slot 1 is handlebuy plus 0 plus 1, giving handlebuy01; handle 3 in slot 2 reads
			// handlebuy32. The indices here run 0 to 8, while the other groups start at 1. Because
			// both the index and the slot are single digits, every handle key ends in exactly two
			// digits, and the 45 keys across the five slots stay distinct.
			if (PlayerPrefs.HasKey("handlebuy01")) handlebuy0 = PlayerPrefs.GetInt("handlebuy01"); else handlebuy0 = 0;
			if (PlayerPrefs.HasKey("handlebuy11")) handlebuy1 = PlayerPrefs.GetInt("handlebuy11"); else handlebuy1 = 0;
			if (PlayerPrefs.HasKey("handlebuy21")) handlebuy2 = PlayerPrefs.GetInt("handlebuy21"); else handlebuy2 = 0;
			if (PlayerPrefs.HasKey("handlebuy31")) handlebuy3 = PlayerPrefs.GetInt("handlebuy31"); else handlebuy3 = 0;
			if (PlayerPrefs.HasKey("handlebuy41")) handlebuy4 = PlayerPrefs.GetInt("handlebuy41"); else handlebuy4 = 0;
			if (PlayerPrefs.HasKey("handlebuy51")) handlebuy5 = PlayerPrefs.GetInt("handlebuy51"); else handlebuy5 = 0;
			if (PlayerPrefs.HasKey("handlebuy61")) handlebuy6 = PlayerPrefs.GetInt("handlebuy61"); else handlebuy6 = 0;
			if (PlayerPrefs.HasKey("handlebuy71")) handlebuy7 = PlayerPrefs.GetInt("handlebuy71"); else handlebuy7 = 0;
			if (PlayerPrefs.HasKey("handlebuy81")) handlebuy8 = PlayerPrefs.GetInt("handlebuy81"); else handlebuy8 = 0;
			
			// The two psalidi entries, psalidi1buy and psalidi2buy, read psalidi1buy1 and
			// psalidi2buy1 in this branch. Each is set to 0 when its key is absent.
			if (PlayerPrefs.HasKey("psalidi1buy1")) psalidi1buy = PlayerPrefs.GetInt("psalidi1buy1"); else psalidi1buy = 0;
			if (PlayerPrefs.HasKey("psalidi2buy1")) psalidi2buy = PlayerPrefs.GetInt("psalidi2buy1"); else psalidi2buy = 0;
			
			// The three chasis entries are numbered 1 to 3 and follow the name, number, buy, slot
			// key layout, for example chasis2buy1 for chasis2buy.
			if (PlayerPrefs.HasKey("chasis1buy1")) chasis1buy = PlayerPrefs.GetInt("chasis1buy1"); else chasis1buy = 0;
			if (PlayerPrefs.HasKey("chasis2buy1")) chasis2buy = PlayerPrefs.GetInt("chasis2buy1"); else chasis2buy = 0;
			if (PlayerPrefs.HasKey("chasis3buy1")) chasis3buy = PlayerPrefs.GetInt("chasis3buy1"); else chasis3buy = 0;
			
			// The three diskosp entries are numbered 1 to 3, and in this branch their keys end in
			// 1, as every key in this branch does.
			if (PlayerPrefs.HasKey("diskosp1buy1")) diskosp1buy = PlayerPrefs.GetInt("diskosp1buy1"); else diskosp1buy = 0;
			if (PlayerPrefs.HasKey("diskosp2buy1")) diskosp2buy = PlayerPrefs.GetInt("diskosp2buy1"); else diskosp2buy = 0;
			if (PlayerPrefs.HasKey("diskosp3buy1")) diskosp3buy = PlayerPrefs.GetInt("diskosp3buy1"); else diskosp3buy = 0;
			
			// The single ecm entry has no part number, so its key is just ecmbuy plus the slot
			// digit, ecmbuy1 here. It is the last field assigned in every branch.
			if (PlayerPrefs.HasKey("ecmbuy1")) ecmbuy = PlayerPrefs.GetInt("ecmbuy1"); else ecmbuy = 0;
		}
		else if (bikeslot == 2)
		{
			// Slot 2 repeats the slot 1 list with every key ending in 2; for example, engine1buy
			// reads engine1buy2. This branch writes the same fields slot 1 uses, so after it runs,
			// none of the values loaded from slot 1 remain in them.
			if (PlayerPrefs.HasKey("engine1buy2")) engine1buy = PlayerPrefs.GetInt("engine1buy2"); else engine1buy = 0;
			if (PlayerPrefs.HasKey("engine2buy2")) engine2buy = PlayerPrefs.GetInt("engine2buy2"); else engine2buy = 0;
			if (PlayerPrefs.HasKey("engine3buy2")) engine3buy = PlayerPrefs.GetInt("engine3buy2"); else engine3buy = 0;
			
			if (PlayerPrefs.HasKey("suspension1buy2")) suspension1buy = PlayerPrefs.GetInt("suspension1buy2"); else suspension1buy = 0;
			if (PlayerPrefs.HasKey("suspension2buy2")) suspension2buy = PlayerPrefs.GetInt("suspension2buy2"); else suspension2buy = 0;
			if (PlayerPrefs.HasKey("suspension3buy2")) suspension3buy = PlayerPrefs.GetInt("suspension3buy2"); else suspension3buy = 0;
			if (PlayerPrefs.HasKey("suspension4buy2")) suspension4buy = PlayerPrefs.GetInt("suspension4buy2"); else suspension4buy = 0;
			
			if (PlayerPrefs.HasKey("gearbox1buy2")) gearbox1buy = PlayerPrefs.GetInt("gearbox1buy2"); else gearbox1buy = 0;
			if (PlayerPrefs.HasKey("gearbox2buy2")) gearbox2buy = PlayerPrefs.GetInt("gearbox2buy2"); else gearbox2buy = 0;
			if (PlayerPrefs.HasKey("gearbox3buy2")) gearbox3buy = PlayerPrefs.GetInt("gearbox3buy2"); else gearbox3buy = 0;
			if (PlayerPrefs.HasKey("gearbox4buy2")) gearbox4buy = PlayerPrefs.GetInt("gearbox4buy2"); else gearbox4buy = 0;
			
			// Here the keys run from exhust1buy2 to exhust7buy2. If slot 2 never saved any exhust
			// keys, all seven fields become 0 even when slot 1 had values in them, because each
			// else branch writes 0 explicitly.
			if (PlayerPrefs.HasKey("exhust1buy2")) exhust1buy = PlayerPrefs.GetInt("exhust1buy2"); else exhust1buy = 0;
			if (PlayerPrefs.HasKey("exhust2buy2")) exhust2buy = PlayerPrefs.GetInt("exhust2buy2"); else exhust2buy = 0;
			if (PlayerPrefs.HasKey("exhust3buy2")) exhust3buy = PlayerPrefs.GetInt("exhust3buy2"); else exhust3buy = 0;
			if (PlayerPrefs.HasKey("exhust4buy2")) exhust4buy = PlayerPrefs.GetInt("exhust4buy2"); else exhust4buy = 0;
			if (PlayerPrefs.HasKey("exhust5buy2")) exhust5buy = PlayerPrefs.GetInt("exhust5buy2"); else exhust5buy = 0;
			if (PlayerPrefs.HasKey("exhust6buy2")) exhust6buy = PlayerPrefs.GetInt("exhust6buy2"); else exhust6buy = 0;
			if (PlayerPrefs.HasKey("exhust7buy2")) exhust7buy = PlayerPrefs.GetInt("exhust7buy2"); else exhust7buy = 0;
			
			if (PlayerPrefs.HasKey("rim1buy2")) rim1buy = PlayerPrefs.GetInt("rim1buy2"); else rim1buy = 0;
			if (PlayerPrefs.HasKey("rim2buy2")) rim2buy = PlayerPrefs.GetInt("rim2buy2"); else rim2buy = 0;
			if (PlayerPrefs.HasKey("rim3buy2")) rim3buy = PlayerPrefs.GetInt("rim3buy2"); else rim3buy = 0;
			if (PlayerPrefs.HasKey("rim4buy2")) rim4buy = PlayerPrefs.GetInt("rim4buy2"); else rim4buy = 0;
			if (PlayerPrefs.HasKey("rim5buy2")) rim5buy = PlayerPrefs.GetInt("rim5buy2"); else rim5buy = 0;
			if (PlayerPrefs.HasKey("rim6buy2")) rim6buy = PlayerPrefs.GetInt("rim6buy2"); else rim6buy = 0;
			
			if (PlayerPrefs.HasKey("tire1buy2")) tire1buy = PlayerPrefs.GetInt("tire1buy2"); else tire1buy = 0;
			if (PlayerPrefs.HasKey("tire2buy2")) tire2buy = PlayerPrefs.GetInt("tire2buy2"); else tire2buy = 0;
			
			if (PlayerPrefs.HasKey("diskoplaka1buy2")) diskoplaka1buy = PlayerPrefs.GetInt("diskoplaka1buy2"); else diskoplaka1buy = 0;
			if (PlayerPrefs.HasKey("diskoplaka2buy2")) diskoplaka2buy = PlayerPrefs.GetInt("diskoplaka2buy2"); else diskoplaka2buy = 0;
			if (PlayerPrefs.HasKey("diskoplaka3buy2")) diskoplaka3buy = PlayerPrefs.GetInt("diskoplaka3buy2"); else diskoplaka3buy = 0;
			if (PlayerPrefs.HasKey("diskoplaka4buy2")) diskoplaka4buy = PlayerPrefs.GetInt("diskoplaka4buy2"); else diskoplaka4buy = 0;
			if (PlayerPrefs.HasKey("diskoplaka5buy2")) diskoplaka5buy = PlayerPrefs.GetInt("diskoplaka5buy2"); else diskoplaka5buy = 0;
			
			// Slot 2's handle keys end in 2, from handlebuy02 for handlebuy0 up to handlebuy82 for
			// handlebuy8. The middle digit is the handle index and the last digit is the slot.
			if (PlayerPrefs.HasKey("handlebuy02")) handlebuy0 = PlayerPrefs.GetInt("handlebuy02"); else handlebuy0 = 0;
			if (PlayerPrefs.HasKey("handlebuy12")) handlebuy1 = PlayerPrefs.GetInt("handlebuy12"); else handlebuy1 = 0;
			if (PlayerPrefs.HasKey("handlebuy22")) handlebuy2 = PlayerPrefs.GetInt("handlebuy22"); else handlebuy2 = 0;
			if (PlayerPrefs.HasKey("handlebuy32")) handlebuy3 = PlayerPrefs.GetInt("handlebuy32"); else handlebuy3 = 0;
			if (PlayerPrefs.HasKey("handlebuy42")) handlebuy4 = PlayerPrefs.GetInt("handlebuy42"); else handlebuy4 = 0;
			if (PlayerPrefs.HasKey("handlebuy52")) handlebuy5 = PlayerPrefs.GetInt("handlebuy52"); else handlebuy5 = 0;
			if (PlayerPrefs.HasKey("handlebuy62")) handlebuy6 = PlayerPrefs.GetInt("handlebuy62"); else handlebuy6 = 0;
			if (PlayerPrefs.HasKey("handlebuy72")) handlebuy7 = PlayerPrefs.GetInt("handlebuy72"); else handlebuy7 = 0;
			if (PlayerPrefs.HasKey("handlebuy82")) handlebuy8 = PlayerPrefs.GetInt("handlebuy82"); else handlebuy8 = 0;
			
			if (PlayerPrefs.HasKey("psalidi1buy2")) psalidi1buy = PlayerPrefs.GetInt("psalidi1buy2"); else psalidi1buy = 0;
			if (PlayerPrefs.HasKey("psalidi2buy2")) psalidi2buy = PlayerPrefs.GetInt("psalidi2buy2"); else psalidi2buy = 0;
			
			if (PlayerPrefs.HasKey("chasis1buy2")) chasis1buy = PlayerPrefs.GetInt("chasis1buy2"); else chasis1buy = 0;
			if (PlayerPrefs.HasKey("chasis2buy2")) chasis2buy = PlayerPrefs.GetInt("chasis2buy2"); else chasis2buy = 0;
			if (PlayerPrefs.HasKey("chasis3buy2")) chasis3buy = PlayerPrefs.GetInt("chasis3buy2"); else chasis3buy = 0;
			
			if (PlayerPrefs.HasKey("diskosp1buy2")) diskosp1buy = PlayerPrefs.GetInt("diskosp1buy2"); else diskosp1buy = 0;
			if (PlayerPrefs.HasKey("diskosp2buy2")) diskosp2buy = PlayerPrefs.GetInt("diskosp2buy2"); else diskosp2buy = 0;
			if (PlayerPrefs.HasKey("diskosp3buy2")) diskosp3buy = PlayerPrefs.GetInt("diskosp3buy2"); else diskosp3buy = 0;
			
			// ecmbuy2 is the last read for slot 2. Control then leaves the if-else chain and the
			// method returns; keys saved for the other four slots are never touched.
			if (PlayerPrefs.HasKey("ecmbuy2")) ecmbuy = PlayerPrefs.GetInt("ecmbuy2"); else ecmbuy = 0;
		}
		else if (bikeslot == 3)
		{
			// Slot 3 reads keys ending in 3, such as engine2buy3 into engine2buy, and fills the
			// same fields the other branches use, in the same order.
			if (PlayerPrefs.HasKey("engine1buy3")) engine1buy = PlayerPrefs.GetInt("engine1buy3"); else engine1buy = 0;
			if (PlayerPrefs.HasKey("engine2buy3")) engine2buy = PlayerPrefs.GetInt("engine2buy3"); else engine2buy = 0;
			if (PlayerPrefs.HasKey("engine3buy3")) engine3buy = PlayerPrefs.GetInt("engine3buy3"); else engine3buy = 0;
			
			if (PlayerPrefs.HasKey("suspension1buy3")) suspension1buy = PlayerPrefs.GetInt("suspension1buy3"); else suspension1buy = 0;
			if (PlayerPrefs.HasKey("suspension2buy3")) suspension2buy = PlayerPrefs.GetInt("suspension2buy3"); else suspension2buy = 0;
			if (PlayerPrefs.HasKey("suspension3buy3")) suspension3buy = PlayerPrefs.GetInt("suspension3buy3"); else suspension3buy = 0;
			if (PlayerPrefs.HasKey("suspension4buy3")) suspension4buy = PlayerPrefs.GetInt("suspension4buy3"); else suspension4buy = 0;
			
			if (PlayerPrefs.HasKey("gearbox1buy3")) gearbox1buy = PlayerPrefs.GetInt("gearbox1buy3"); else gearbox1buy = 0;
			if (PlayerPrefs.HasKey("gearbox2buy3")) gearbox2buy = PlayerPrefs.GetInt("gearbox2buy3"); else gearbox2buy = 0;
			if (PlayerPrefs.HasKey("gearbox3buy3")) gearbox3buy = PlayerPrefs.GetInt("gearbox3buy3"); else gearbox3buy = 0;
			if (PlayerPrefs.HasKey("gearbox4buy3")) gearbox4buy = PlayerPrefs.GetInt("gearbox4buy3"); else gearbox4buy = 0;
			
			if (PlayerPrefs.HasKey("exhust1buy3")) exhust1buy = PlayerPrefs.GetInt("exhust1buy3"); else exhust1buy = 0;
			if (PlayerPrefs.HasKey("exhust2buy3")) exhust2buy = PlayerPrefs.GetInt("exhust2buy3"); else exhust2buy = 0;
			if (PlayerPrefs.HasKey("exhust3buy3")) exhust3buy = PlayerPrefs.GetInt("exhust3buy3"); else exhust3buy = 0;
			if (PlayerPrefs.HasKey("exhust4buy3")) exhust4buy = PlayerPrefs.GetInt("exhust4buy3"); else exhust4buy = 0;
			if (PlayerPrefs.HasKey("exhust5buy3")) exhust5buy = PlayerPrefs.GetInt("exhust5buy3"); else exhust5buy = 0;
			if (PlayerPrefs.HasKey("exhust6buy3")) exhust6buy = PlayerPrefs.GetInt("exhust6buy3"); else exhust6buy = 0;
			if (PlayerPrefs.HasKey("exhust7buy3")) exhust7buy = PlayerPrefs.GetInt("exhust7buy3"); else exhust7buy = 0;
			
			if (PlayerPrefs.HasKey("rim1buy3")) rim1buy = PlayerPrefs.GetInt("rim1buy3"); else rim1buy = 0;
			if (PlayerPrefs.HasKey("rim2buy3")) rim2buy = PlayerPrefs.GetInt("rim2buy3"); else rim2buy = 0;
			if (PlayerPrefs.HasKey("rim3buy3")) rim3buy = PlayerPrefs.GetInt("rim3buy3"); else rim3buy = 0;
			if (PlayerPrefs.HasKey("rim4buy3")) rim4buy = PlayerPrefs.GetInt("rim4buy3"); else rim4buy = 0;
			if (PlayerPrefs.HasKey("rim5buy3")) rim5buy = PlayerPrefs.GetInt("rim5buy3"); else rim5buy = 0;
			if (PlayerPrefs.HasKey("rim6buy3")) rim6buy = PlayerPrefs.GetInt("rim6buy3"); else rim6buy = 0;
			
			if (PlayerPrefs.HasKey("tire1buy3")) tire1buy = PlayerPrefs.GetInt("tire1buy3"); else tire1buy = 0;
			if (PlayerPrefs.HasKey("tire2buy3")) tire2buy = PlayerPrefs.GetInt("tire2buy3"); else tire2buy = 0;
			
			if (PlayerPrefs.HasKey("diskoplaka1buy3")) diskoplaka1buy = PlayerPrefs.GetInt("diskoplaka1buy3"); else diskoplaka1buy = 0;
			if (PlayerPrefs.HasKey("diskoplaka2buy3")) diskoplaka2buy = PlayerPrefs.GetInt("diskoplaka2buy3"); else diskoplaka2buy = 0;
			if (PlayerPrefs.HasKey("diskoplaka3buy3")) diskoplaka3buy = PlayerPrefs.GetInt("diskoplaka3buy3"); else diskoplaka3buy = 0;
			if (PlayerPrefs.HasKey("diskoplaka4buy3")) diskoplaka4buy = PlayerPrefs.GetInt("diskoplaka4buy3"); else diskoplaka4buy = 0;
			if (PlayerPrefs.HasKey("diskoplaka5buy3")) diskoplaka5buy = PlayerPrefs.GetInt("diskoplaka5buy3"); else diskoplaka5buy = 0;
			
			// Slot 3's handle keys run from handlebuy03 to handlebuy83. The trailing 3 is the slot
			// and the digit before it is the handle index, so handlebuy53 goes into handlebuy5.
			if (PlayerPrefs.HasKey("handlebuy03")) handlebuy0 = PlayerPrefs.GetInt("handlebuy03"); else handlebuy0 = 0;
			if (PlayerPrefs.HasKey("handlebuy13")) handlebuy1 = PlayerPrefs.GetInt("handlebuy13"); else handlebuy1 = 0;
			if (PlayerPrefs.HasKey("handlebuy23")) handlebuy2 = PlayerPrefs.GetInt("handlebuy23"); else handlebuy2 = 0;
			if (PlayerPrefs.HasKey("handlebuy33")) handlebuy3 = PlayerPrefs.GetInt("handlebuy33"); else handlebuy3 = 0;
			if (PlayerPrefs.HasKey("handlebuy43")) handlebuy4 = PlayerPrefs.GetInt("handlebuy43"); else handlebuy4 = 0;
			if (PlayerPrefs.HasKey("handlebuy53")) handlebuy5 = PlayerPrefs.GetInt("handlebuy53"); else handlebuy5 = 0;
			if (PlayerPrefs.HasKey("handlebuy63")) handlebuy6 = PlayerPrefs.GetInt("handlebuy63"); else handlebuy6 = 0;
			if (PlayerPrefs.HasKey("handlebuy73")) handlebuy7 = PlayerPrefs.GetInt("handlebuy73"); else handlebuy7 = 0;
			if (PlayerPrefs.HasKey("handlebuy83")) handlebuy8 = PlayerPrefs.GetInt("handlebuy83"); else handlebuy8 = 0;
			
			if (PlayerPrefs.HasKey("psalidi1buy3")) psalidi1buy = PlayerPrefs.GetInt("psalidi1buy3"); else psalidi1buy = 0;
			if (PlayerPrefs.HasKey("psalidi2buy3")) psalidi2buy = PlayerPrefs.GetInt("psalidi2buy3"); else psalidi2buy = 0;
			
			if (PlayerPrefs.HasKey("chasis1buy3")) chasis1buy = PlayerPrefs.GetInt("chasis1buy3"); else chasis1buy = 0;
			if (PlayerPrefs.HasKey("chasis2buy3")) chasis2buy = PlayerPrefs.GetInt("chasis2buy3"); else chasis2buy = 0;
			if (PlayerPrefs.HasKey("chasis3buy3")) chasis3buy = PlayerPrefs.GetInt("chasis3buy3"); else chasis3buy = 0;
			
			if (PlayerPrefs.HasKey("diskosp1buy3")) diskosp1buy = PlayerPrefs.GetInt("diskosp1buy3"); else diskosp1buy = 0;
			if (PlayerPrefs.HasKey("diskosp2buy3")) diskosp2buy = PlayerPrefs.GetInt("diskosp2buy3"); else diskosp2buy = 0;
			if (PlayerPrefs.HasKey("diskosp3buy3")) diskosp3buy = PlayerPrefs.GetInt("diskosp3buy3"); else diskosp3buy = 0;
			
			// Reading ecmbuy3 completes slot 3, and the method then returns. A later call with a
			// different bikeslot overwrites all of these fields again.
			if (PlayerPrefs.HasKey("ecmbuy3")) ecmbuy = PlayerPrefs.GetInt("ecmbuy3"); else ecmbuy = 0;
		}
		else if (bikeslot == 4)
		{
			// Slot 4 reads keys ending in 4; for example, suspension3buy is loaded from
			// suspension3buy4. The field list and its order match the other branches.
			if (PlayerPrefs.HasKey("engine1buy4")) engine1buy = PlayerPrefs.GetInt("engine1buy4"); else engine1buy = 0;
			if (PlayerPrefs.HasKey("engine2buy4")) engine2buy = PlayerPrefs.GetInt("engine2buy4"); else engine2buy = 0;
			if (PlayerPrefs.HasKey("engine3buy4")) engine3buy = PlayerPrefs.GetInt("engine3buy4"); else engine3buy = 0;
			
			if (PlayerPrefs.HasKey("suspension1buy4")) suspension1buy = PlayerPrefs.GetInt("suspension1buy4"); else suspension1buy = 0;
			if (PlayerPrefs.HasKey("suspension2buy4")) suspension2buy = PlayerPrefs.GetInt("suspension2buy4"); else suspension2buy = 0;
			if (PlayerPrefs.HasKey("suspension3buy4")) suspension3buy = PlayerPrefs.GetInt("suspension3buy4"); else suspension3buy = 0;
			if (PlayerPrefs.HasKey("suspension4buy4")) suspension4buy = PlayerPrefs.GetInt("suspension4buy4"); else suspension4buy = 0;
			
			if (PlayerPrefs.HasKey("gearbox1buy4")) gearbox1buy = PlayerPrefs.GetInt("gearbox1buy4"); else gearbox1buy = 0;
			if (PlayerPrefs.HasKey("gearbox2buy4")) gearbox2buy = PlayerPrefs.GetInt("gearbox2buy4"); else gearbox2buy = 0;
			if (PlayerPrefs.HasKey("gearbox3buy4")) gearbox3buy = PlayerPrefs.GetInt("gearbox3buy4"); else gearbox3buy = 0;
			if (PlayerPrefs.HasKey("gearbox4buy4")) gearbox4buy = PlayerPrefs.GetInt("gearbox4buy4"); else gearbox4buy = 0;
			
			if (PlayerPrefs.HasKey("exhust1buy4")) exhust1buy = PlayerPrefs.GetInt("exhust1buy4"); else exhust1buy = 0;
			if (PlayerPrefs.HasKey("exhust2buy4")) exhust2buy = PlayerPrefs.GetInt("exhust2buy4"); else exhust2buy = 0;
			if (PlayerPrefs.HasKey("exhust3buy4")) exhust3buy = PlayerPrefs.GetInt("exhust3buy4"); else exhust3buy = 0;
			if (PlayerPrefs.HasKey("exhust4buy4")) exhust4buy = PlayerPrefs.GetInt("exhust4buy4"); else exhust4buy = 0;
			if (PlayerPrefs.HasKey("exhust5buy4")) exhust5buy = PlayerPrefs.GetInt("exhust5buy4"); else exhust5buy = 0;
			if (PlayerPrefs.HasKey("exhust6buy4")) exhust6buy = PlayerPrefs.GetInt("exhust6buy4"); else exhust6buy = 0;
			if (PlayerPrefs.HasKey("exhust7buy4")) exhust7buy = PlayerPrefs.GetInt("exhust7buy4"); else exhust7buy = 0;
			
			if (PlayerPrefs.HasKey("rim1buy4")) rim1buy = PlayerPrefs.GetInt("rim1buy4"); else rim1buy = 0;
			if (PlayerPrefs.HasKey("rim2buy4")) rim2buy = PlayerPrefs.GetInt("rim2buy4"); else rim2buy = 0;
			if (PlayerPrefs.HasKey("rim3buy4")) rim3buy = PlayerPrefs.GetInt("rim3buy4"); else rim3buy = 0;
			if (PlayerPrefs.HasKey("rim4buy4")) rim4buy = PlayerPrefs.GetInt("rim4buy4"); else rim4buy = 0;
			if (PlayerPrefs.HasKey("rim5buy4")) rim5buy = PlayerPrefs.GetInt("rim5buy4"); else rim5buy = 0;
			if (PlayerPrefs.HasKey("rim6buy4")) rim6buy = PlayerPrefs.GetInt("rim6buy4"); else rim6buy = 0;
			
			if (PlayerPrefs.HasKey("tire1buy4")) tire1buy = PlayerPrefs.GetInt("tire1buy4"); else tire1buy = 0;
			if (PlayerPrefs.HasKey("tire2buy4")) tire2buy = PlayerPrefs.GetInt("tire2buy4"); else tire2buy = 0;
			
			if (PlayerPrefs.HasKey("diskoplaka1buy4")) diskoplaka1buy = PlayerPrefs.GetInt("diskoplaka1buy4"); else diskoplaka1buy = 0;
			if (PlayerPrefs.HasKey("diskoplaka2buy4")) diskoplaka2buy = PlayerPrefs.GetInt("diskoplaka2buy4"); else diskoplaka2buy = 0;
			if (PlayerPrefs.HasKey("diskoplaka3buy4")) diskoplaka3buy = PlayerPrefs.GetInt("diskoplaka3buy4"); else diskoplaka3buy = 0;
			if (PlayerPrefs.HasKey("diskoplaka4buy4")) diskoplaka4buy = PlayerPrefs.GetInt("diskoplaka4buy4"); else diskoplaka4buy = 0;
			if (PlayerPrefs.HasKey("diskoplaka5buy4")) diskoplaka5buy = PlayerPrefs.GetInt("diskoplaka5buy4"); else diskoplaka5buy = 0;
			
			// Slot 4's handle keys run from handlebuy04 to handlebuy84. For instance, handlebuy7
			// is loaded from handlebuy74, and it becomes 0 when that key is missing.
			if (PlayerPrefs.HasKey("handlebuy04")) handlebuy0 = PlayerPrefs.GetInt("handlebuy04"); else handlebuy0 = 0;
			if (PlayerPrefs.HasKey("handlebuy14")) handlebuy1 = PlayerPrefs.GetInt("handlebuy14"); else handlebuy1 = 0;
			if (PlayerPrefs.HasKey("handlebuy24")) handlebuy2 = PlayerPrefs.GetInt("handlebuy24"); else handlebuy2 = 0;
			if (PlayerPrefs.HasKey("handlebuy34")) handlebuy3 = PlayerPrefs.GetInt("handlebuy34"); else handlebuy3 = 0;
			if (PlayerPrefs.HasKey("handlebuy44")) handlebuy4 = PlayerPrefs.GetInt("handlebuy44"); else handlebuy4 = 0;
			if (PlayerPrefs.HasKey("handlebuy54")) handlebuy5 = PlayerPrefs.GetInt("handlebuy54"); else handlebuy5 = 0;
			if (PlayerPrefs.HasKey("handlebuy64")) handlebuy6 = PlayerPrefs.GetInt("handlebuy64"); else handlebuy6 = 0;
			if (PlayerPrefs.HasKey("handlebuy74")) handlebuy7 = PlayerPrefs.GetInt("handlebuy74"); else handlebuy7 = 0;
			if (PlayerPrefs.HasKey("handlebuy84")) handlebuy8 = PlayerPrefs.GetInt("handlebuy84"); else handlebuy8 = 0;
			
			if (PlayerPrefs.HasKey("psalidi1buy4")) psalidi1buy = PlayerPrefs.GetInt("psalidi1buy4"); else psalidi1buy = 0;
			if (PlayerPrefs.HasKey("psalidi2buy4")) psalidi2buy = PlayerPrefs.GetInt("psalidi2buy4"); else psalidi2buy = 0;
			
			if (PlayerPrefs.HasKey("chasis1buy4")) chasis1buy = PlayerPrefs.GetInt("chasis1buy4"); else chasis1buy = 0;
			if (PlayerPrefs.HasKey("chasis2buy4")) chasis2buy = PlayerPrefs.GetInt("chasis2buy4"); else chasis2buy = 0;
			if (PlayerPrefs.HasKey("chasis3buy4")) chasis3buy = PlayerPrefs.GetInt("chasis3buy4"); else chasis3buy = 0;
			
			if (PlayerPrefs.HasKey("diskosp1buy4")) diskosp1buy = PlayerPrefs.GetInt("diskosp1buy4"); else diskosp1buy = 0;
			if (PlayerPrefs.HasKey("diskosp2buy4")) diskosp2buy = PlayerPrefs.GetInt("diskosp2buy4"); else diskosp2buy = 0;
			if (PlayerPrefs.HasKey("diskosp3buy4")) diskosp3buy = PlayerPrefs.GetInt("diskosp3buy4"); else diskosp3buy = 0;
			
			// ecmbuy4 ends the slot 4 load. As in the other branches, this is only an in-memory
			// refresh, and PlayerPrefs keeps the same contents it had before.
			if (PlayerPrefs.HasKey("ecmbuy4")) ecmbuy = PlayerPrefs.GetInt("ecmbuy4"); else ecmbuy = 0;
		}
		else if (bikeslot == 5)
		{
			// Slot 5 is the highest slot handled. Its keys end in 5, such as rim4buy5 for rim4buy,
			// and any bikeslot above 5 skips every branch.
			if (PlayerPrefs.HasKey("engine1buy5")) engine1buy = PlayerPrefs.GetInt("engine1buy5"); else engine1buy = 0;
			if (PlayerPrefs.HasKey("engine2buy5")) engine2buy = PlayerPrefs.GetInt("engine2buy5"); else engine2buy = 0;
			if (PlayerPrefs.HasKey("engine3buy5")) engine3buy = PlayerPrefs.GetInt("engine3buy5"); else engine3buy = 0;
			
			if (PlayerPrefs.HasKey("suspension1buy5")) suspension1buy = PlayerPrefs.GetInt("suspension1buy5"); else suspension1buy = 0;
			if (PlayerPrefs.HasKey("suspension2buy5")) suspension2buy = PlayerPrefs.GetInt("suspension2buy5"); else suspension2buy = 0;
			if (PlayerPrefs.HasKey("suspension3buy5")) suspension3buy = PlayerPrefs.GetInt("suspension3buy5"); else suspension3buy = 0;
			if (PlayerPrefs.HasKey("suspension4buy5")) suspension4buy = PlayerPrefs.GetInt("suspension4buy5"); else suspension4buy = 0;
			
			if (PlayerPrefs.HasKey("gearbox1buy5")) gearbox1buy = PlayerPrefs.GetInt("gearbox1buy5"); else gearbox1buy = 0;
			if (PlayerPrefs.HasKey("gearbox2buy5")) gearbox2buy = PlayerPrefs.GetInt("gearbox2buy5"); else gearbox2buy = 0;
			if (PlayerPrefs.HasKey("gearbox3buy5")) gearbox3buy = PlayerPrefs.GetInt("gearbox3buy5"); else gearbox3buy = 0;
			if (PlayerPrefs.HasKey("gearbox4buy5")) gearbox4buy = PlayerPrefs.GetInt("gearbox4buy5"); else gearbox4buy = 0;
			
			if (PlayerPrefs.HasKey("exhust1buy5")) exhust1buy = PlayerPrefs.GetInt("exhust1buy5"); else exhust1buy = 0;
			if (PlayerPrefs.HasKey("exhust2buy5")) exhust2buy = PlayerPrefs.GetInt("exhust2buy5"); else exhust2buy = 0;
			if (PlayerPrefs.HasKey("exhust3buy5")) exhust3buy = PlayerPrefs.GetInt("exhust3buy5"); else exhust3buy = 0;
			if (PlayerPrefs.HasKey("exhust4buy5")) exhust4buy = PlayerPrefs.GetInt("exhust4buy5"); else exhust4buy = 0;
			if (PlayerPrefs.HasKey("exhust5buy5")) exhust5buy = PlayerPrefs.GetInt("exhust5buy5"); else exhust5buy = 0;
			if (PlayerPrefs.HasKey("exhust6buy5")) exhust6buy = PlayerPrefs.GetInt("exhust6buy5"); else exhust6buy = 0;
			if (PlayerPrefs.HasKey("exhust7buy5")) exhust7buy = PlayerPrefs.GetInt("exhust7buy5"); else exhust7buy = 0;
			
			if (PlayerPrefs.HasKey("rim1buy5")) rim1buy = PlayerPrefs.GetInt("rim1buy5"); else rim1buy = 0;
			if (PlayerPrefs.HasKey("rim2buy5")) rim2buy = PlayerPrefs.GetInt("rim2buy5"); else rim2buy = 0;
			if (PlayerPrefs.HasKey("rim3buy5")) rim3buy = PlayerPrefs.GetInt("rim3buy5"); else rim3buy = 0;
			if (PlayerPrefs.HasKey("rim4buy5")) rim4buy = PlayerPrefs.GetInt("rim4buy5"); else rim4buy = 0;
			if (PlayerPrefs.HasKey("rim5buy5")) rim5buy = PlayerPrefs.GetInt("rim5buy5"); else rim5buy = 0;
			if (PlayerPrefs.HasKey("rim6buy5")) rim6buy = PlayerPrefs.GetInt("rim6buy5"); else rim6buy = 0;
			
			if (PlayerPrefs.HasKey("tire1buy5")) tire1buy = PlayerPrefs.GetInt("tire1buy5"); else tire1buy = 0;
			if (PlayerPrefs.HasKey("tire2buy5")) tire2buy = PlayerPrefs.GetInt("tire2buy5"); else tire2buy = 0;
			
			if (PlayerPrefs.HasKey("diskoplaka1buy5")) diskoplaka1buy = PlayerPrefs.GetInt("diskoplaka1buy5"); else diskoplaka1buy = 0;
			if (PlayerPrefs.HasKey("diskoplaka2buy5")) diskoplaka2buy = PlayerPrefs.GetInt("diskoplaka2buy5"); else diskoplaka2buy = 0;
			if (PlayerPrefs.HasKey("diskoplaka3buy5")) diskoplaka3buy = PlayerPrefs.GetInt("diskoplaka3buy5"); else diskoplaka3buy = 0;
			if (PlayerPrefs.HasKey("diskoplaka4buy5")) diskoplaka4buy = PlayerPrefs.GetInt("diskoplaka4buy5"); else diskoplaka4buy = 0;
			if (PlayerPrefs.HasKey("diskoplaka5buy5")) diskoplaka5buy = PlayerPrefs.GetInt("diskoplaka5buy5"); else diskoplaka5buy = 0;
			
			// Slot 5's handle keys run from handlebuy05 to handlebuy85. Keeping the index as a
			// single digit keeps these keys separate from those of slots 1 to 4.
			if (PlayerPrefs.HasKey("handlebuy05")) handlebuy0 = PlayerPrefs.GetInt("handlebuy05"); else handlebuy0 = 0;
			if (PlayerPrefs.HasKey("handlebuy15")) handlebuy1 = PlayerPrefs.GetInt("handlebuy15"); else handlebuy1 = 0;
			if (PlayerPrefs.HasKey("handlebuy25")) handlebuy2 = PlayerPrefs.GetInt("handlebuy25"); else handlebuy2 = 0;
			if (PlayerPrefs.HasKey("handlebuy35")) handlebuy3 = PlayerPrefs.GetInt("handlebuy35"); else handlebuy3 = 0;
			if (PlayerPrefs.HasKey("handlebuy45")) handlebuy4 = PlayerPrefs.GetInt("handlebuy45"); else handlebuy4 = 0;
			if (PlayerPrefs.HasKey("handlebuy55")) handlebuy5 = PlayerPrefs.GetInt("handlebuy55"); else handlebuy5 = 0;
			if (PlayerPrefs.HasKey("handlebuy65")) handlebuy6 = PlayerPrefs.GetInt("handlebuy65"); else handlebuy6 = 0;
			if (PlayerPrefs.HasKey("handlebuy75")) handlebuy7 = PlayerPrefs.GetInt("handlebuy75"); else handlebuy7 = 0;
			if (PlayerPrefs.HasKey("handlebuy85")) handlebuy8 = PlayerPrefs.GetInt("handlebuy85"); else handlebuy8 = 0;
			
			if (PlayerPrefs.HasKey("psalidi1buy5")) psalidi1buy = PlayerPrefs.GetInt("psalidi1buy5"); else psalidi1buy = 0;
			if (PlayerPrefs.HasKey("psalidi2buy5")) psalidi2buy = PlayerPrefs.GetInt("psalidi2buy5"); else psalidi2buy = 0;
			
			if (PlayerPrefs.HasKey("chasis1buy5")) chasis1buy = PlayerPrefs.GetInt("chasis1buy5"); else chasis1buy = 0;
			if (PlayerPrefs.HasKey("chasis2buy5")) chasis2buy = PlayerPrefs.GetInt("chasis2buy5"); else chasis2buy = 0;
			if (PlayerPrefs.HasKey("chasis3buy5")) chasis3buy = PlayerPrefs.GetInt("chasis3buy5"); else chasis3buy = 0;
			
			if (PlayerPrefs.HasKey("diskosp1buy5")) diskosp1buy = PlayerPrefs.GetInt("diskosp1buy5"); else diskosp1buy = 0;
			if (PlayerPrefs.HasKey("diskosp2buy5")) diskosp2buy = PlayerPrefs.GetInt("diskosp2buy5"); else diskosp2buy = 0;
			if (PlayerPrefs.HasKey("diskosp3buy5")) diskosp3buy = PlayerPrefs.GetInt("diskosp3buy5"); else diskosp3buy = 0;
			
			// ecmbuy5 is the final read of the last branch. After it the method returns, with
			// every field holding either slot 5's saved value or 0.
			if (PlayerPrefs.HasKey("ecmbuy5")) ecmbuy = PlayerPrefs.GetInt("ecmbuy5"); else ecmbuy = 0;
		}
	}
}
