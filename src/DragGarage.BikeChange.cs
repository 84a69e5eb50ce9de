/*
 * Builds the garage's bike display and moves its camera. bikechange reads bikeslot and clears the
 * model under each of the five slot objects. It leaves only the chosen slot active, spawns the
 * prefab for that slot's bike type under it, and picks the on or off variant of four menu fields.
 * search then fills the stat defaults for biketype and looks up the new model's parts by scene
 * name, and resetvisibility needs those references from search for the current model.
 * RotateCamera, with WalkingCamera, either turns the camera by the gyroscope in free mode or
 * steers and walks it toward the rotateto target.
 */
using UnityEngine;


public partial class DragGarage : MonoBehaviour
{
    /// <summary>
    /// Starts the LoadCustomSkinPath coroutine only when skinint is 13; any other value makes this
    /// a no-op.
    /// </summary>
    public virtual void bikechangesonstart ()
    {
        if (skinint == 13) StartCoroutine(LoadCustomSkinPath());
    }
    
    /// <summary>
    /// Does nothing unless rotate is true. Otherwise there are three outcomes: free mode on a
    /// touchscreen turns the camera by the gyroscope, free mode without a touchscreen leaves the
    /// rotation alone, and fixed mode turns toward rotateto. WalkingCamera then runs in every case.
    /// </summary>
    public virtual void RotateCamera ()
    {
        if (rotate == true)
        {
            if (touchscreen == true && freecam == true)
            {
                // Each axis eases toward ten times the device acceleration, covering a deltaTime
                // share of the remaining gap per frame. At deltaTime 0.02 with acx 0 and
                // acceleration.x 0.5, acx goes from 0 to 0.1 on its way to a target of 5.
                acx = Mathf.Lerp(acx, Input.acceleration.x * 10, Time.deltaTime);
                acy = Mathf.Lerp(acy, Input.acceleration.y * 10, Time.deltaTime);
                acz = Mathf.Lerp(acz, Input.acceleration.z * 10, Time.deltaTime);
            }
            // The turn is capped per frame at rotatespeed times deltaTime radians, so rotatespeed
            // 2 at deltaTime 0.02 gives 0.04. The magnitude delta of 0 keeps newDir the same
            // length as transform.forward.
            var targetDir = rotateto.position - transform.position;
            var step = rotatespeed * Time.deltaTime;
            var newDir = Vector3.RotateTowards(transform.forward, targetDir, step, 0);
            if (freecam == true)
            {
                if (touchscreen == true)
                {
                    // The gyroscope is switched on each frame in this branch and off again in
                    // fixed mode. The frame's unbiased rates are applied directly as that frame's
                    // rotation, with the x and y axes negated.
                    Input.gyro.enabled = true;
                    transform.Rotate(-Input.gyro.rotationRateUnbiased.x, -Input.gyro.rotationRateUnbiased.y, Input.gyro.rotationRateUnbiased.z);
                }
            }
            else
            {
                Input.gyro.enabled = false;
                // Because newDir is capped to one step, a gap wider than that step is closed over
                // several frames rather than at once.
                transform.rotation = Quaternion.LookRotation(newDir);
            }
            WalkingCamera();
        }
    }
    
    public virtual void WalkingCamera ()
    {
        // MoveTowards never overshoots. With walkingspeed 5 at deltaTime 0.02 the camera moves at
        // most 0.1 units per frame and stops on the point offset from rotateto by minus walkingx,
        // walkingy and walkingz. In free mode the position is left alone.
        var step2 = walkingspeed * Time.deltaTime;
        if (!freecam) transform.position = Vector3.MoveTowards(transform.position, new Vector3(rotateto.position.x-walkingx, rotateto.position.y-walkingy, rotateto.position.z-walkingz), step2);
    }
    
    public virtual void search ()
    {
        // Each type from 0 to 5 sets bikegearbox, bikedefaulthp, bikedefaultcc and
        // bikedefaultweight. Only types 0 to 3 also look up the sticker objects, so for types 4
        // and 5 the sticker fields keep whatever the last lookup left. A type outside 0 to 5 other
        // than -1 changes no defaults but still runs the part lookup below.
        if (biketype == 0)
        {
            bikegearbox = 1;
            bikedefaulthp = 4.8f;
            bikedefaultcc = 49.5f;
            bikedefaultweight = 90;
            teamnamesticker = GameObject.Find("StickerTeamName");
            teamnamesticker_2 = GameObject.Find("StickerTeamName2");
            sticker1 = GameObject.Find("Sticker1");
            sticker2 = GameObject.Find("Sticker2");
            sticker1_2 = GameObject.Find("Sticker1_2");
            sticker2_2 = GameObject.Find("Sticker2_2");
        }
        else if (biketype == 1)
        {
            bikegearbox = 1;
            bikedefaulthp = 7.5f;
            bikedefaultcc = 89.5f;
            bikedefaultweight = 90;
            teamnamesticker = GameObject.Find("StickerTeamName");
            teamnamesticker_2 = GameObject.Find("StickerTeamName2");
            sticker1 = GameObject.Find("Sticker1");
            sticker2 = GameObject.Find("Sticker2");
            sticker1_2 = GameObject.Find("Sticker1_2");
            sticker2_2 = GameObject.Find("Sticker2_2");
        }
        else if (biketype == 2)
        {
            bikegearbox = 2;
            bikedefaulthp = 12.6f;
            bikedefaultcc = 134.4f;
            bikedefaultweight = 108;
            teamnamesticker = GameObject.Find("StickerTeamName");
            teamnamesticker_2 = GameObject.Find("StickerTeamName2");
            sticker1 = GameObject.Find("Sticker1");
            sticker2 = GameObject.Find("Sticker2");
            sticker1_2 = GameObject.Find("Sticker1_2");
            sticker2_2 = GameObject.Find("Sticker2_2");
        }
        else if (biketype == 3)
        {
            bikegearbox = 3;
            bikedefaulthp = 17.5f;
            bikedefaultcc = 124.3f;
            bikedefaultweight = 101;
            teamnamesticker = GameObject.Find("StickerTeamName");
            teamnamesticker_2 = GameObject.Find("StickerTeamName2");
            sticker1 = GameObject.Find("Sticker1");
            sticker2 = GameObject.Find("Sticker2");
            sticker1_2 = GameObject.Find("Sticker1_2");
            sticker2_2 = GameObject.Find("Sticker2_2");
        }
        else if (biketype == 4)
        {
            bikegearbox = 4;
            bikedefaulthp = 13.3f;
            bikedefaultcc = 124.5f;
            bikedefaultweight = 103;
        }
        else if (biketype == 5)
        {
            bikegearbox = 5;
            bikedefaulthp = 130;
            bikedefaultcc = 636;
            bikedefaultweight = 183.3f;
        }
        // A type of -1 stops here, so no part references are refreshed. resetvisibility returns on
        // the same value, so it does not touch them either.
        if (biketype == -1) return;
        // GameObject.Find matches by name across the whole scene but returns only active objects.
        // That is why bikechange hides the outgoing model and deactivates the other slots before
        // this runs. A part missing from the model leaves its field null.
        bikebody = GameObject.Find("bikebody");
        bikewheels = GameObject.Find("bikewheels");
        tire1_f = GameObject.Find("wheel_front");
        tire1_b = GameObject.Find("wheel_rear");
        tire2_f = GameObject.Find("wheel2_front");
        tire2_b = GameObject.Find("wheel2_rear");
        psalidi = GameObject.Find("psalidi");
        psalidiobj = GameObject.Find("psalidiobj");
        psalidi2 = GameObject.Find("psalidi2");
        // psalidiobj must be found, since its MeshFilter is read at once. The mesh kept here is
        // the one resetvisibility assigns back to it.
        psalididefmesh1 = psalidiobj.GetComponent<MeshFilter>().mesh;
        extra1 = GameObject.Find("extra1");
        extra2 = GameObject.Find("extra2");
        exhustdef = GameObject.Find("eksatmisi");
        exhust1 = GameObject.Find("eksatmisi1");
        exhust2 = GameObject.Find("eksatmisi2");
        exhust3 = GameObject.Find("eksatmisi3");
        exhust4 = GameObject.Find("eksatmisi4");
        exhust5 = GameObject.Find("eksatmisi5");
        exhust6 = GameObject.Find("eksatmisi6");
        exhust7 = GameObject.Find("eksatmisi7");
        soustaextra1 = GameObject.Find("soustaextra1");
        soustaextra2 = GameObject.Find("soustaextra2");
    }
    
    /// <summary>
    /// Turns every exhaust, both tire pairs, the extras, psalidi2 and both soustaextra objects back
    /// on, and restores psalidiobj's stored mesh. It relies on the references search set for the
    /// current model, and a null one from a failed lookup throws at its SetActive call.
    /// </summary>
    public virtual void resetvisibility ()
    {
        if (biketype == -1) return;
        exhustdef.SetActive(true);
        exhust1.SetActive(true);
        exhust2.SetActive(true);
        exhust3.SetActive(true);
        exhust4.SetActive(true);
        exhust5.SetActive(true);
        exhust6.SetActive(true);
        exhust7.SetActive(true);
        tire1_f.SetActive(true);
        tire1_b.SetActive(true);
        tire2_f.SetActive(true);
        tire2_b.SetActive(true);
        extra1.SetActive(true);
        extra2.SetActive(true);
        psalidi2.SetActive(true);
        psalidiobj.GetComponent<MeshFilter>().mesh = psalididefmesh1;
        soustaextra1.SetActive(true);
        soustaextra2.SetActive(true);
    }
    
    /// <summary>
    /// bikeslot picks one of five slot objects, and each branch has the same shape. A value outside
    /// 1 to 5 skips them all: nothing is cleared, and the prefab for the current biketype is
    /// spawned under the slot selected last time.
    /// </summary>
    public virtual void bikechange ()
    {
        if (bikeslot == 1)
        {
            biketype = bikeslot1biketype;
            bikeslotselected = bikeslot1;
            // The slot's own model goes too, whatever it holds, so the spawn further down is the
            // only one there. It is hidden at once, so that search finds the new model's parts.
            foreach (Transform child in bikeslot1.transform)
            {
                child.gameObject.SetActive(false);
                Destroy(child.gameObject);
            }
            // The other slots' children are destroyed without being hidden one by one. Destroy
            // only takes effect after the current update, so they still exist this frame, but the
            // slot objects are deactivated below, which already hides their children from
            // GameObject.Find.
            foreach (Transform child in bikeslot2.transform)
                Destroy(child.gameObject);
            foreach (Transform child in bikeslot3.transform)
                Destroy(child.gameObject);
            foreach (Transform child in bikeslot4.transform)
                Destroy(child.gameObject);
            foreach (Transform child in bikeslot5.transform)
                Destroy(child.gameObject);
            // After these calls the chosen slot is the only active slot, so the model spawned
            // below is the only active bike among the slots.
            bikeslot1.SetActive(true);
            bikeslot2.SetActive(false);
            bikeslot3.SetActive(false);
            bikeslot4.SetActive(false);
            bikeslot5.SetActive(false);
        }
        else if (bikeslot == 2)
        {
            // Same steps as slot 1, with slot 2 as the slot that is kept; the later branches
            // differ only in which slot that is.
            biketype = bikeslot2biketype;
            bikeslotselected = bikeslot2;
            foreach (Transform child in bikeslot2.transform)
            {
                child.gameObject.SetActive(false);
                Destroy(child.gameObject);
            }
            foreach (Transform child in bikeslot1.transform)
                Destroy(child.gameObject);
            foreach (Transform child in bikeslot3.transform)
                Destroy(child.gameObject);
            foreach (Transform child in bikeslot4.transform)
                Destroy(child.gameObject);
            foreach (Transform child in bikeslot5.transform)
                Destroy(child.gameObject);
            bikeslot1.SetActive(false);
            bikeslot2.SetActive(true);
            bikeslot3.SetActive(false);
            bikeslot4.SetActive(false);
            bikeslot5.SetActive(false);
        }
        else if (bikeslot == 3)
        {
            biketype = bikeslot3biketype;
            bikeslotselected = bikeslot3;
            foreach (Transform child in bikeslot3.transform)
            {
                child.gameObject.SetActive(false);
                Destroy(child.gameObject);
            }
            foreach (Transform child in bikeslot1.transform)
                Destroy(child.gameObject);
            foreach (Transform child in bikeslot2.transform)
                Destroy(child.gameObject);
            foreach (Transform child in bikeslot4.transform)
                Destroy(child.gameObject);
            foreach (Transform child in bikeslot5.transform)
                Destroy(child.gameObject);
            bikeslot1.SetActive(false);
            bikeslot2.SetActive(false);
            bikeslot3.SetActive(true);
            bikeslot4.SetActive(false);
            bikeslot5.SetActive(false);
        }
        else if (bikeslot == 4)
        {
            biketype = bikeslot4biketype;
            bikeslotselected = bikeslot4;
            foreach (Transform child in bikeslot4.transform)
            {
                child.gameObject.SetActive(false);
                Destroy(child.gameObject);
            }
            foreach (Transform child in bikeslot1.transform)
                Destroy(child.gameObject);
            foreach (Transform child in bikeslot2.transform)
                Destroy(child.gameObject);
            foreach (Transform child in bikeslot3.transform)
                Destroy(child.gameObject);
            foreach (Transform child in bikeslot5.transform)
                Destroy(child.gameObject);
            bikeslot1.SetActive(false);
            bikeslot2.SetActive(false);
            bikeslot3.SetActive(false);
            bikeslot4.SetActive(true);
            bikeslot5.SetActive(false);
        }
        else if (bikeslot == 5)
        {
            biketype = bikeslot5biketype;
            bikeslotselected = bikeslot5;
            foreach (Transform child in bikeslot5.transform)
            {
                child.gameObject.SetActive(false);
                Destroy(child.gameObject);
            }
            foreach (Transform child in bikeslot1.transform)
                Destroy(child.gameObject);
            foreach (Transform child in bikeslot2.transform)
                Destroy(child.gameObject);
            foreach (Transform child in bikeslot3.transform)
                Destroy(child.gameObject);
            foreach (Transform child in bikeslot4.transform)
                Destroy(child.gameObject);
            bikeslot1.SetActive(false);
            bikeslot2.SetActive(false);
            bikeslot3.SetActive(false);
            bikeslot4.SetActive(false);
            bikeslot5.SetActive(true);
        }
        // The prefab is placed at the slot's position and rotation and then parented. Reparenting
        // keeps the world pose, so the model sits on the slot. A biketype with no prefab here,
        // such as -1, spawns nothing and leaves the cleared slot empty.
        if (biketype == 0)
        {
            GameObject newBike = (GameObject) Instantiate(biketype0pref, bikeslotselected.transform.position, bikeslotselected.transform.rotation);
            newBike.transform.parent = bikeslotselected.transform;
        }
        else if (biketype == 1)
        {
            GameObject newBike = (GameObject) Instantiate(biketype1pref, bikeslotselected.transform.position, bikeslotselected.transform.rotation);
            newBike.transform.parent = bikeslotselected.transform;
        }
        else if (biketype == 2)
        {
            GameObject newBike = (GameObject) Instantiate(biketype2pref, bikeslotselected.transform.position, bikeslotselected.transform.rotation);
            newBike.transform.parent = bikeslotselected.transform;
        }
        else if (biketype == 3)
        {
            GameObject newBike = (GameObject) Instantiate(biketype3pref, bikeslotselected.transform.position, bikeslotselected.transform.rotation);
            newBike.transform.parent = bikeslotselected.transform;
        }
        else if (biketype == 4)
        {
            GameObject newBike = (GameObject) Instantiate(biketype4pref, bikeslotselected.transform.position, bikeslotselected.transform.rotation);
            newBike.transform.parent = bikeslotselected.transform;
        }
        else if (biketype == 5)
        {
            GameObject newBike = (GameObject) Instantiate(biketype5pref, bikeslotselected.transform.position, bikeslotselected.transform.rotation);
            newBike.transform.parent = bikeslotselected.transform;
        }
        // Each of the four menu fields gets its on or off variant by type. Types 0 and 1 take the
        // off variant for suspension and brakes, type 3 for ecmt, and type 5 for tires and ecmt,
        // while types 2 and 4 get all four on. A type outside 0 to 5 leaves the previous choices
        // in place.
        if (biketype == 0 || biketype == 1)
        {
            scrollmenumaintires = scrollmenumaintires_on;
            scrollmenuecmt = scrollmenuecmton;
            scrollmenumainsuspension = scrollmenumainsuspension_off;
            scrollmenumainbrakes = scrollmenumainbrakes_off;
        }
        else if (biketype == 2)
        {
            scrollmenumaintires = scrollmenumaintires_on;
            scrollmenuecmt = scrollmenuecmton;
            scrollmenumainsuspension = scrollmenumainsuspension_on;
            scrollmenumainbrakes = scrollmenumainbrakes_on;
        }
        else if (biketype == 3)
        {
            scrollmenumaintires = scrollmenumaintires_on;
            scrollmenuecmt = scrollmenuecmtoff;
            scrollmenumainsuspension = scrollmenumainsuspension_on;
            scrollmenumainbrakes = scrollmenumainbrakes_on;
        }
        else if (biketype == 4)
        {
            scrollmenumaintires = scrollmenumaintires_on;
            scrollmenuecmt = scrollmenuecmton;
            scrollmenumainsuspension = scrollmenumainsuspension_on;
            scrollmenumainbrakes = scrollmenumainbrakes_on;
        }
        else if (biketype == 5)
        {
            scrollmenumaintires = scrollmenumaintires_off;
            scrollmenuecmt = scrollmenuecmtoff;
            scrollmenumainsuspension = scrollmenumainsuspension_on;
            scrollmenumainbrakes = scrollmenumainbrakes_on;
        }
    }
}
