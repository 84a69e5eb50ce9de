/*
 * Sets up an arcade drag race: the player picks one of six bike types, an opponent and a race
 * length on an 800x450 layout scaled to the screen. choosebike writes the stock set-up of a type
 * into the static part and gear fields, and Start re-applies it for the type still held in
 * biketype, since static fields outlive a scene load. The Race button then passes the choices on
 * through other scripts' statics, clears the test-drive and wheelie flags and loads the Drag
 * level.
 */
using System;
using UnityEngine;

/// <summary>
/// The arcade garage: a bike of any type, in its stock set-up, against the opponent and over the
/// length chosen here; the race keeps no money or slot.
/// </summary>
[Serializable]
public class ArcadeGarage : MonoBehaviour
{
	[NonSerialized]
	public static int biketype;
	[NonSerialized]
	public static int GearBox;
	[NonSerialized]
	public static int Engine;
	[NonSerialized]
	public static int Exhust;
	[NonSerialized]
	public static int Tires;
	[NonSerialized]
	public static int Ecm;
	[NonSerialized]
	public static int Chassis;
	[NonSerialized]
	public static int Extra;
	[NonSerialized]
	public static int Brake;
	[NonSerialized]
	public static int Rims;
	[NonSerialized]
	public static int psalidiaint;
	[NonSerialized]
	public static int bikegearbox;
	[NonSerialized]
	public static float gear1size;
	[NonSerialized]
	public static float gear2size;
	[NonSerialized]
	public static float gear3size;
	[NonSerialized]
	public static float gear4size;
	[NonSerialized]
	public static float gear5size;
	[NonSerialized]
	public static float gear6size;

	public float native_width = 800;
	public float native_height = 450;
	public GUISkin UISKIN;
	public Texture background;
	/// <summary>
	/// opponent indexes opponents from 1 to 6, as entry 0 is blank and never drawn; lenght indexes
	/// lenghts from 0 to 3.
	/// </summary>
	public int opponent = 1;
	public int lenght;
	public static readonly string[] opponents = {"", "Rookie", "Amateur", "Normal", "Professional", "Int-Professional", "Boss"};
	public static readonly string[] lenghts = {"100m", "200m", "400m", "FULL"};

	public virtual void Start ()
	{
		choosebike(biketype);
	}

	/// <summary>
	/// The stock bike of a type: no part fitted, and the gearbox and ratios that the drag garage
	/// gives that type with its stock gearbox.
	/// </summary>
	public virtual void choosebike (int type)
	{
		// Every part index goes back to 0 and gears 4 to 6 go to 0, so a type with fewer gears
		// keeps no ratio above its last one; e.g. type 0 ends with 13, 33, 54, 0, 0, 0 on
		// bikegearbox 1.
		biketype = type;
		Engine = Exhust = Tires = Ecm = Chassis = Extra = Brake = Rims = psalidiaint = 0;
		gear4size = gear5size = gear6size = 0;
		if (type == 0) {
			bikegearbox = 1;
			gear1size = 13; gear2size = 33; gear3size = 54;
		} else if (type == 1) {
			bikegearbox = 1;
			gear1size = 15; gear2size = 34; gear3size = 63;
		} else if (type == 2) {
			bikegearbox = 2;
			gear1size = 38; gear2size = 75; gear3size = 98; gear4size = 127;
		} else if (type == 3) {
			bikegearbox = 3;
			gear1size = 18; gear2size = 36; gear3size = 54; gear4size = 72; gear5size = 90; gear6size = 108;
		} else if (type == 4) {
			bikegearbox = 4;
			gear1size = 38; gear2size = 75; gear3size = 98; gear4size = 117; gear5size = 124;
		} else if (type == 5) {
			bikegearbox = 5;
			gear1size = 70; gear2size = 100; gear3size = 128; gear4size = 150; gear5size = 170; gear6size = 195;
		}
		// GearBox mirrors bikegearbox, so for a type outside 0 to 5 both keep the earlier gearbox
		// and the first three ratios stay as they were, while the parts are already cleared.
		GearBox = bikegearbox;
	}

	public virtual void race ()
	{
		// Test drive and wheelie challenge are statics that the drag garage also sets, so both are
		// cleared here to keep a run from an earlier visit out of the arcade race.
		DragBikeSelect.arcade = true;
		DragGarage.TestDrive = false;
		Rideing.challengeWheelie = false;
		DragAI.dificult = opponent;
		DragFinish.lenght = lenght;
		Application.LoadLevel("Drag");
	}

	public virtual void OnGUI ()
	{
		GUI.skin = UISKIN;
		// Layout is in 800x450 units scaled to the screen; e.g. a 1600x900 screen gives a factor
		// of 2 on each axis, and any other aspect ratio stretches the layout.
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
		GUI.DrawTexture(new Rect(0, 0, 800, 450), background);
		// Six bike buttons in 120-unit steps; only the one equal to biketype uses the skin's
		// selected style.
		for (int i = 0; i < 6; i++)
			if (GUI.Button(new Rect(40 + i * 120, 60, 110, 80), "Bike " + (i + 1), GUI.skin.GetStyle(i == biketype ? "selected" : "button")))
				choosebike(i);
		// Opponent buttons run from 1 to 6 so that they index opponents directly and give the
		// values that race writes into DragAI.dificult.
		for (int i = 1; i <= 6; i++)
			if (GUI.Button(new Rect(40 + (i - 1) * 120, 170, 110, 60), opponents[i], GUI.skin.GetStyle(i == opponent ? "selected" : "button")))
				opponent = i;
		for (int i = 0; i < 4; i++)
			if (GUI.Button(new Rect(40 + i * 120, 260, 110, 60), lenghts[i], GUI.skin.GetStyle(i == lenght ? "selected" : "button")))
				lenght = i;
		if (GUI.Button(new Rect(20, 370, 150, 60), "Back", GUI.skin.GetStyle("button")))
			Application.LoadLevel("GameModeSelect");
		if (GUI.Button(new Rect(630, 370, 150, 60), "Race", GUI.skin.GetStyle("button")))
			race();
	}
}
