/*
 * Copies the current bike's part purchase values from the garage's int fields into Unity
 * PlayerPrefs. The key names carry the bike slot number as a suffix, so each of the five slots
 * keeps its own set. StoreSave picks one of five branches by bikeslot and writes the same 49
 * fields in each; only the trailing digit of every key changes. The fields are read as they stand
 * at call time, so they must already hold the state of the bike in bikeslot. A bikeslot outside 1
 * to 5 matches no branch, and nothing is written.
 */
using UnityEngine;

public partial class DragGarage : MonoBehaviour
{
    /// <summary>
    /// Writes every purchase field of this instance to PlayerPrefs for the slot in bikeslot,
    /// replacing whatever int was stored under each key before. PlayerPrefs.SetInt keeps the values
    /// in memory, and Unity writes them to disk on a normal quit or on PlayerPrefs.Save, which this
    /// method does not call. The method returns nothing and gives no sign of which branch, if any,
    /// ran.
    /// </summary>
    public virtual void StoreSave()
    {
        // The branches differ only in the digit appended to each key; the set of fields and their
        // order are the same in all five. Each test checks for equality, so a bikeslot of 0, a
        // negative value, or 6 and above falls through every branch and leaves all stored values
        // untouched.
        if (bikeslot == 1)
        {
            // Keys are the part name, then "buy", then the slot. For example, engine1buy in slot 1
            // goes to "engine1buy1", and in slot 4 to "engine1buy4". The order of the SetInt calls
            // carries no meaning, because each key is stored independently of the others.
            PlayerPrefs.SetInt("engine1buy1", this.engine1buy);
            PlayerPrefs.SetInt("engine2buy1", this.engine2buy);
            PlayerPrefs.SetInt("engine3buy1", this.engine3buy);
            // Suspension has four entries, suspension1buy to suspension4buy. Another suspension
            // field would need a matching SetInt added to all five branches; otherwise its value
            // would be stored for no slot at all.
            PlayerPrefs.SetInt("suspension1buy1", this.suspension1buy);
            PlayerPrefs.SetInt("suspension2buy1", this.suspension2buy);
            PlayerPrefs.SetInt("suspension3buy1", this.suspension3buy);
            PlayerPrefs.SetInt("suspension4buy1", this.suspension4buy);
            PlayerPrefs.SetInt("gearbox1buy1", this.gearbox1buy);
            PlayerPrefs.SetInt("gearbox2buy1", this.gearbox2buy);
            PlayerPrefs.SetInt("gearbox3buy1", this.gearbox3buy);
            PlayerPrefs.SetInt("gearbox4buy1", this.gearbox4buy);
            // The key text is spelled "exhust" to match the field names. PlayerPrefs matches keys
            // exactly, so changing the string here writes the value under a new key. The old key
            // stays in storage with its last value and is no longer updated by this method.
            PlayerPrefs.SetInt("exhust1buy1", this.exhust1buy);
            PlayerPrefs.SetInt("exhust2buy1", this.exhust2buy);
            PlayerPrefs.SetInt("exhust3buy1", this.exhust3buy);
            PlayerPrefs.SetInt("exhust4buy1", this.exhust4buy);
            PlayerPrefs.SetInt("exhust5buy1", this.exhust5buy);
            PlayerPrefs.SetInt("exhust6buy1", this.exhust6buy);
            PlayerPrefs.SetInt("exhust7buy1", this.exhust7buy);
            PlayerPrefs.SetInt("rim1buy1", this.rim1buy);
            PlayerPrefs.SetInt("rim2buy1", this.rim2buy);
            PlayerPrefs.SetInt("rim3buy1", this.rim3buy);
            PlayerPrefs.SetInt("rim4buy1", this.rim4buy);
            PlayerPrefs.SetInt("rim5buy1", this.rim5buy);
            PlayerPrefs.SetInt("rim6buy1", this.rim6buy);
            PlayerPrefs.SetInt("tire1buy1", this.tire1buy);
            PlayerPrefs.SetInt("tire2buy1", this.tire2buy);
            // The five diskoplaka keys use the same pattern of part name, then "buy", then the
            // slot digit.
            PlayerPrefs.SetInt("diskoplaka1buy1", this.diskoplaka1buy);
            PlayerPrefs.SetInt("diskoplaka2buy1", this.diskoplaka2buy);
            PlayerPrefs.SetInt("diskoplaka3buy1", this.diskoplaka3buy);
            PlayerPrefs.SetInt("diskoplaka4buy1", this.diskoplaka4buy);
            PlayerPrefs.SetInt("diskoplaka5buy1", this.diskoplaka5buy);
            // The handle keys put the index after "buy" and then the slot digit, so handlebuy0 in
            // slot 1 becomes "handlebuy01" and handlebuy8 becomes "handlebuy81". With indexes 0 to
            // 8 and slots 1 to 5, every index and slot pair gives a distinct two-digit ending, so
            // no two handle keys collide. For example, handlebuy1 in slot 2 is "handlebuy12",
            // while handlebuy2 in slot 1 is "handlebuy21".
            PlayerPrefs.SetInt("handlebuy01", this.handlebuy0);
            PlayerPrefs.SetInt("handlebuy11", this.handlebuy1);
            PlayerPrefs.SetInt("handlebuy21", this.handlebuy2);
            PlayerPrefs.SetInt("handlebuy31", this.handlebuy3);
            PlayerPrefs.SetInt("handlebuy41", this.handlebuy4);
            PlayerPrefs.SetInt("handlebuy51", this.handlebuy5);
            PlayerPrefs.SetInt("handlebuy61", this.handlebuy6);
            PlayerPrefs.SetInt("handlebuy71", this.handlebuy7);
            PlayerPrefs.SetInt("handlebuy81", this.handlebuy8);
            // The psalidi, chasis and diskosp keys follow the ordinary pattern, with the slot
            // digit last.
            PlayerPrefs.SetInt("psalidi1buy1", this.psalidi1buy);
            PlayerPrefs.SetInt("psalidi2buy1", this.psalidi2buy);
            PlayerPrefs.SetInt("chasis1buy1", this.chasis1buy);
            PlayerPrefs.SetInt("chasis2buy1", this.chasis2buy);
            PlayerPrefs.SetInt("chasis3buy1", this.chasis3buy);
            PlayerPrefs.SetInt("diskosp1buy1", this.diskosp1buy);
            PlayerPrefs.SetInt("diskosp2buy1", this.diskosp2buy);
            PlayerPrefs.SetInt("diskosp3buy1", this.diskosp3buy);
            // ecmbuy is a single field with no index, so its key is just "ecmbuy" plus the slot
            // digit. This is the last write for slot 1, and keys for slots 2 to 5 are left as they
            // were.
            PlayerPrefs.SetInt("ecmbuy1", this.ecmbuy);
        }
        else if (bikeslot == 2)
        {
            // Slot 2 repeats the slot 1 writes with every key ending in 2. The same instance
            // fields are read, so this branch stores whatever the fields hold at call time, not
            // values previously saved for slot 2.
            PlayerPrefs.SetInt("engine1buy2", this.engine1buy);
            PlayerPrefs.SetInt("engine2buy2", this.engine2buy);
            PlayerPrefs.SetInt("engine3buy2", this.engine3buy);
            PlayerPrefs.SetInt("suspension1buy2", this.suspension1buy);
            PlayerPrefs.SetInt("suspension2buy2", this.suspension2buy);
            PlayerPrefs.SetInt("suspension3buy2", this.suspension3buy);
            PlayerPrefs.SetInt("suspension4buy2", this.suspension4buy);
            PlayerPrefs.SetInt("gearbox1buy2", this.gearbox1buy);
            PlayerPrefs.SetInt("gearbox2buy2", this.gearbox2buy);
            PlayerPrefs.SetInt("gearbox3buy2", this.gearbox3buy);
            PlayerPrefs.SetInt("gearbox4buy2", this.gearbox4buy);
            PlayerPrefs.SetInt("exhust1buy2", this.exhust1buy);
            PlayerPrefs.SetInt("exhust2buy2", this.exhust2buy);
            PlayerPrefs.SetInt("exhust3buy2", this.exhust3buy);
            PlayerPrefs.SetInt("exhust4buy2", this.exhust4buy);
            PlayerPrefs.SetInt("exhust5buy2", this.exhust5buy);
            PlayerPrefs.SetInt("exhust6buy2", this.exhust6buy);
            PlayerPrefs.SetInt("exhust7buy2", this.exhust7buy);
            PlayerPrefs.SetInt("rim1buy2", this.rim1buy);
            PlayerPrefs.SetInt("rim2buy2", this.rim2buy);
            PlayerPrefs.SetInt("rim3buy2", this.rim3buy);
            PlayerPrefs.SetInt("rim4buy2", this.rim4buy);
            PlayerPrefs.SetInt("rim5buy2", this.rim5buy);
            PlayerPrefs.SetInt("rim6buy2", this.rim6buy);
            PlayerPrefs.SetInt("tire1buy2", this.tire1buy);
            PlayerPrefs.SetInt("tire2buy2", this.tire2buy);
            PlayerPrefs.SetInt("diskoplaka1buy2", this.diskoplaka1buy);
            PlayerPrefs.SetInt("diskoplaka2buy2", this.diskoplaka2buy);
            PlayerPrefs.SetInt("diskoplaka3buy2", this.diskoplaka3buy);
            PlayerPrefs.SetInt("diskoplaka4buy2", this.diskoplaka4buy);
            PlayerPrefs.SetInt("diskoplaka5buy2", this.diskoplaka5buy);
            // In this slot, handlebuy0 is written to "handlebuy02" and handlebuy5 to
            // "handlebuy52".
            PlayerPrefs.SetInt("handlebuy02", this.handlebuy0);
            PlayerPrefs.SetInt("handlebuy12", this.handlebuy1);
            PlayerPrefs.SetInt("handlebuy22", this.handlebuy2);
            PlayerPrefs.SetInt("handlebuy32", this.handlebuy3);
            PlayerPrefs.SetInt("handlebuy42", this.handlebuy4);
            PlayerPrefs.SetInt("handlebuy52", this.handlebuy5);
            PlayerPrefs.SetInt("handlebuy62", this.handlebuy6);
            PlayerPrefs.SetInt("handlebuy72", this.handlebuy7);
            PlayerPrefs.SetInt("handlebuy82", this.handlebuy8);
            PlayerPrefs.SetInt("psalidi1buy2", this.psalidi1buy);
            PlayerPrefs.SetInt("psalidi2buy2", this.psalidi2buy);
            PlayerPrefs.SetInt("chasis1buy2", this.chasis1buy);
            PlayerPrefs.SetInt("chasis2buy2", this.chasis2buy);
            PlayerPrefs.SetInt("chasis3buy2", this.chasis3buy);
            PlayerPrefs.SetInt("diskosp1buy2", this.diskosp1buy);
            PlayerPrefs.SetInt("diskosp2buy2", this.diskosp2buy);
            PlayerPrefs.SetInt("diskosp3buy2", this.diskosp3buy);
            // This is the last write for slot 2; keys belonging to the other four slots are not
            // touched in this call.
            PlayerPrefs.SetInt("ecmbuy2", this.ecmbuy);
        }
        else if (bikeslot == 3)
        {
            // Slot 3 writes the same 49 fields with keys ending in 3, for example gearbox2buy to
            // "gearbox2buy3".
            PlayerPrefs.SetInt("engine1buy3", this.engine1buy);
            PlayerPrefs.SetInt("engine2buy3", this.engine2buy);
            PlayerPrefs.SetInt("engine3buy3", this.engine3buy);
            PlayerPrefs.SetInt("suspension1buy3", this.suspension1buy);
            PlayerPrefs.SetInt("suspension2buy3", this.suspension2buy);
            PlayerPrefs.SetInt("suspension3buy3", this.suspension3buy);
            PlayerPrefs.SetInt("suspension4buy3", this.suspension4buy);
            PlayerPrefs.SetInt("gearbox1buy3", this.gearbox1buy);
            PlayerPrefs.SetInt("gearbox2buy3", this.gearbox2buy);
            PlayerPrefs.SetInt("gearbox3buy3", this.gearbox3buy);
            PlayerPrefs.SetInt("gearbox4buy3", this.gearbox4buy);
            PlayerPrefs.SetInt("exhust1buy3", this.exhust1buy);
            PlayerPrefs.SetInt("exhust2buy3", this.exhust2buy);
            PlayerPrefs.SetInt("exhust3buy3", this.exhust3buy);
            PlayerPrefs.SetInt("exhust4buy3", this.exhust4buy);
            PlayerPrefs.SetInt("exhust5buy3", this.exhust5buy);
            PlayerPrefs.SetInt("exhust6buy3", this.exhust6buy);
            PlayerPrefs.SetInt("exhust7buy3", this.exhust7buy);
            PlayerPrefs.SetInt("rim1buy3", this.rim1buy);
            PlayerPrefs.SetInt("rim2buy3", this.rim2buy);
            PlayerPrefs.SetInt("rim3buy3", this.rim3buy);
            PlayerPrefs.SetInt("rim4buy3", this.rim4buy);
            PlayerPrefs.SetInt("rim5buy3", this.rim5buy);
            PlayerPrefs.SetInt("rim6buy3", this.rim6buy);
            PlayerPrefs.SetInt("tire1buy3", this.tire1buy);
            PlayerPrefs.SetInt("tire2buy3", this.tire2buy);
            PlayerPrefs.SetInt("diskoplaka1buy3", this.diskoplaka1buy);
            PlayerPrefs.SetInt("diskoplaka2buy3", this.diskoplaka2buy);
            PlayerPrefs.SetInt("diskoplaka3buy3", this.diskoplaka3buy);
            PlayerPrefs.SetInt("diskoplaka4buy3", this.diskoplaka4buy);
            PlayerPrefs.SetInt("diskoplaka5buy3", this.diskoplaka5buy);
            // Here handlebuy0 goes to "handlebuy03", and the handle keys continue to
            // "handlebuy83".
            PlayerPrefs.SetInt("handlebuy03", this.handlebuy0);
            PlayerPrefs.SetInt("handlebuy13", this.handlebuy1);
            PlayerPrefs.SetInt("handlebuy23", this.handlebuy2);
            PlayerPrefs.SetInt("handlebuy33", this.handlebuy3);
            PlayerPrefs.SetInt("handlebuy43", this.handlebuy4);
            PlayerPrefs.SetInt("handlebuy53", this.handlebuy5);
            PlayerPrefs.SetInt("handlebuy63", this.handlebuy6);
            PlayerPrefs.SetInt("handlebuy73", this.handlebuy7);
            PlayerPrefs.SetInt("handlebuy83", this.handlebuy8);
            PlayerPrefs.SetInt("psalidi1buy3", this.psalidi1buy);
            PlayerPrefs.SetInt("psalidi2buy3", this.psalidi2buy);
            PlayerPrefs.SetInt("chasis1buy3", this.chasis1buy);
            PlayerPrefs.SetInt("chasis2buy3", this.chasis2buy);
            PlayerPrefs.SetInt("chasis3buy3", this.chasis3buy);
            PlayerPrefs.SetInt("diskosp1buy3", this.diskosp1buy);
            PlayerPrefs.SetInt("diskosp2buy3", this.diskosp2buy);
            PlayerPrefs.SetInt("diskosp3buy3", this.diskosp3buy);
            // The ecm value for slot 3 is written last, under "ecmbuy3".
            PlayerPrefs.SetInt("ecmbuy3", this.ecmbuy);
        }
        else if (bikeslot == 4)
        {
            // Slot 4 writes the same fields with keys ending in 4, for example rim6buy to
            // "rim6buy4" and tire2buy to "tire2buy4".
            PlayerPrefs.SetInt("engine1buy4", this.engine1buy);
            PlayerPrefs.SetInt("engine2buy4", this.engine2buy);
            PlayerPrefs.SetInt("engine3buy4", this.engine3buy);
            PlayerPrefs.SetInt("suspension1buy4", this.suspension1buy);
            PlayerPrefs.SetInt("suspension2buy4", this.suspension2buy);
            PlayerPrefs.SetInt("suspension3buy4", this.suspension3buy);
            PlayerPrefs.SetInt("suspension4buy4", this.suspension4buy);
            PlayerPrefs.SetInt("gearbox1buy4", this.gearbox1buy);
            PlayerPrefs.SetInt("gearbox2buy4", this.gearbox2buy);
            PlayerPrefs.SetInt("gearbox3buy4", this.gearbox3buy);
            PlayerPrefs.SetInt("gearbox4buy4", this.gearbox4buy);
            PlayerPrefs.SetInt("exhust1buy4", this.exhust1buy);
            PlayerPrefs.SetInt("exhust2buy4", this.exhust2buy);
            PlayerPrefs.SetInt("exhust3buy4", this.exhust3buy);
            PlayerPrefs.SetInt("exhust4buy4", this.exhust4buy);
            PlayerPrefs.SetInt("exhust5buy4", this.exhust5buy);
            PlayerPrefs.SetInt("exhust6buy4", this.exhust6buy);
            PlayerPrefs.SetInt("exhust7buy4", this.exhust7buy);
            PlayerPrefs.SetInt("rim1buy4", this.rim1buy);
            PlayerPrefs.SetInt("rim2buy4", this.rim2buy);
            PlayerPrefs.SetInt("rim3buy4", this.rim3buy);
            PlayerPrefs.SetInt("rim4buy4", this.rim4buy);
            PlayerPrefs.SetInt("rim5buy4", this.rim5buy);
            PlayerPrefs.SetInt("rim6buy4", this.rim6buy);
            PlayerPrefs.SetInt("tire1buy4", this.tire1buy);
            PlayerPrefs.SetInt("tire2buy4", this.tire2buy);
            PlayerPrefs.SetInt("diskoplaka1buy4", this.diskoplaka1buy);
            PlayerPrefs.SetInt("diskoplaka2buy4", this.diskoplaka2buy);
            PlayerPrefs.SetInt("diskoplaka3buy4", this.diskoplaka3buy);
            PlayerPrefs.SetInt("diskoplaka4buy4", this.diskoplaka4buy);
            PlayerPrefs.SetInt("diskoplaka5buy4", this.diskoplaka5buy);
            // The handle keys for this slot run from "handlebuy04" to "handlebuy84".
            PlayerPrefs.SetInt("handlebuy04", this.handlebuy0);
            PlayerPrefs.SetInt("handlebuy14", this.handlebuy1);
            PlayerPrefs.SetInt("handlebuy24", this.handlebuy2);
            PlayerPrefs.SetInt("handlebuy34", this.handlebuy3);
            PlayerPrefs.SetInt("handlebuy44", this.handlebuy4);
            PlayerPrefs.SetInt("handlebuy54", this.handlebuy5);
            PlayerPrefs.SetInt("handlebuy64", this.handlebuy6);
            PlayerPrefs.SetInt("handlebuy74", this.handlebuy7);
            PlayerPrefs.SetInt("handlebuy84", this.handlebuy8);
            PlayerPrefs.SetInt("psalidi1buy4", this.psalidi1buy);
            PlayerPrefs.SetInt("psalidi2buy4", this.psalidi2buy);
            PlayerPrefs.SetInt("chasis1buy4", this.chasis1buy);
            PlayerPrefs.SetInt("chasis2buy4", this.chasis2buy);
            PlayerPrefs.SetInt("chasis3buy4", this.chasis3buy);
            PlayerPrefs.SetInt("diskosp1buy4", this.diskosp1buy);
            PlayerPrefs.SetInt("diskosp2buy4", this.diskosp2buy);
            PlayerPrefs.SetInt("diskosp3buy4", this.diskosp3buy);
            // This is the last write for slot 4; the method then returns without reaching the slot
            // 5 branch.
            PlayerPrefs.SetInt("ecmbuy4", this.ecmbuy);
        }
        else if (bikeslot == 5)
        {
            // Slot 5 is the highest value any branch matches. A sixth slot would need a new branch
            // that writes all 49 keys with its own suffix.
            PlayerPrefs.SetInt("engine1buy5", this.engine1buy);
            PlayerPrefs.SetInt("engine2buy5", this.engine2buy);
            PlayerPrefs.SetInt("engine3buy5", this.engine3buy);
            PlayerPrefs.SetInt("suspension1buy5", this.suspension1buy);
            PlayerPrefs.SetInt("suspension2buy5", this.suspension2buy);
            PlayerPrefs.SetInt("suspension3buy5", this.suspension3buy);
            PlayerPrefs.SetInt("suspension4buy5", this.suspension4buy);
            PlayerPrefs.SetInt("gearbox1buy5", this.gearbox1buy);
            PlayerPrefs.SetInt("gearbox2buy5", this.gearbox2buy);
            PlayerPrefs.SetInt("gearbox3buy5", this.gearbox3buy);
            PlayerPrefs.SetInt("gearbox4buy5", this.gearbox4buy);
            PlayerPrefs.SetInt("exhust1buy5", this.exhust1buy);
            PlayerPrefs.SetInt("exhust2buy5", this.exhust2buy);
            PlayerPrefs.SetInt("exhust3buy5", this.exhust3buy);
            PlayerPrefs.SetInt("exhust4buy5", this.exhust4buy);
            PlayerPrefs.SetInt("exhust5buy5", this.exhust5buy);
            PlayerPrefs.SetInt("exhust6buy5", this.exhust6buy);
            PlayerPrefs.SetInt("exhust7buy5", this.exhust7buy);
            PlayerPrefs.SetInt("rim1buy5", this.rim1buy);
            PlayerPrefs.SetInt("rim2buy5", this.rim2buy);
            PlayerPrefs.SetInt("rim3buy5", this.rim3buy);
            PlayerPrefs.SetInt("rim4buy5", this.rim4buy);
            PlayerPrefs.SetInt("rim5buy5", this.rim5buy);
            PlayerPrefs.SetInt("rim6buy5", this.rim6buy);
            PlayerPrefs.SetInt("tire1buy5", this.tire1buy);
            PlayerPrefs.SetInt("tire2buy5", this.tire2buy);
            PlayerPrefs.SetInt("diskoplaka1buy5", this.diskoplaka1buy);
            PlayerPrefs.SetInt("diskoplaka2buy5", this.diskoplaka2buy);
            PlayerPrefs.SetInt("diskoplaka3buy5", this.diskoplaka3buy);
            PlayerPrefs.SetInt("diskoplaka4buy5", this.diskoplaka4buy);
            PlayerPrefs.SetInt("diskoplaka5buy5", this.diskoplaka5buy);
            // The handle keys for this slot run from "handlebuy05" to "handlebuy85".
            PlayerPrefs.SetInt("handlebuy05", this.handlebuy0);
            PlayerPrefs.SetInt("handlebuy15", this.handlebuy1);
            PlayerPrefs.SetInt("handlebuy25", this.handlebuy2);
            PlayerPrefs.SetInt("handlebuy35", this.handlebuy3);
            PlayerPrefs.SetInt("handlebuy45", this.handlebuy4);
            PlayerPrefs.SetInt("handlebuy55", this.handlebuy5);
            PlayerPrefs.SetInt("handlebuy65", this.handlebuy6);
            PlayerPrefs.SetInt("handlebuy75", this.handlebuy7);
            PlayerPrefs.SetInt("handlebuy85", this.handlebuy8);
            PlayerPrefs.SetInt("psalidi1buy5", this.psalidi1buy);
            PlayerPrefs.SetInt("psalidi2buy5", this.psalidi2buy);
            PlayerPrefs.SetInt("chasis1buy5", this.chasis1buy);
            PlayerPrefs.SetInt("chasis2buy5", this.chasis2buy);
            PlayerPrefs.SetInt("chasis3buy5", this.chasis3buy);
            PlayerPrefs.SetInt("diskosp1buy5", this.diskosp1buy);
            PlayerPrefs.SetInt("diskosp2buy5", this.diskosp2buy);
            PlayerPrefs.SetInt("diskosp3buy5", this.diskosp3buy);
            // After this write the method returns, and only slot 5 keys have changed in this call.
            PlayerPrefs.SetInt("ecmbuy5", this.ecmbuy);
        }
    }

}
