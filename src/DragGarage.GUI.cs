/*
 * Draws the drag garage's immediate-mode interface and turns clicks into changes of the garage's
 * state, which lives in fields of this partial class. OnGUI scales an 800x450 layout to the screen
 * and draws one panel per pass, chosen by a chain of flags: buy dialog, delete confirmation, LAN
 * tab, race list, laptop windows, rider, colour editor, stats, photo mode, and otherwise the
 * garage with its market. The market maps a menu number to item ids and icons, prices ids through
 * itemprices and reads ownership through itembought; buyitem then charges, applies and saves. Most
 * editors re-apply the bike and save as soon as a value moves.
 */
using UnityEngine;

public partial class DragGarage : MonoBehaviour
{
	/// <summary>
	/// The market's price list: the item id that marketstorebuy knows, and its cost.
	/// </summary>
	public static readonly int[,] itemprices = {
		{1, 200}, {2, 450}, {3, 900},
		{4, 100}, {5, 200}, {6, 350}, {7, 500},
		{8, 150}, {9, 300}, {10, 500}, {11, 700},
		{12, 80}, {13, 120}, {14, 180}, {15, 250}, {16, 320}, {97, 320}, {98, 400}, {100, 480},
		{17, 60}, {18, 80}, {19, 100}, {20, 120}, {21, 150}, {22, 180},
		{23, 20}, {24, 20}, {25, 20}, {26, 20}, {27, 20}, {28, 20},
		{29, 90}, {30, 140},
		{31, 60}, {32, 90}, {33, 130}, {34, 180}, {35, 240},
		{36, 40}, {37, 40}, {38, 40}, {39, 40}, {40, 40}, {41, 40},
		{42, 40}, {43, 40}, {44, 40}, {45, 40}, {46, 40}, {47, 40},
		{48, 25}, {49, 25}, {50, 25}, {51, 25}, {52, 25}, {53, 25}, {54, 25}, {55, 25}, {56, 25},
		{57, 150}, {58, 250},
		{59, 200}, {60, 400}, {61, 650},
		{62, 50}, {63, 50}, {64, 50}, {65, 50}, {66, 50}, {67, 50}, {68, 50},
		{69, 30}, {70, 30}, {71, 30},
		{72, 30}, {73, 30}, {74, 30}, {75, 30}, {76, 30}, {77, 120}, {78, 30}, {79, 30},
		{80, 1600}, {81, 700}, {82, 350}, {83, 100}, {91, 600},
		{85, 150}, {86, 150}, {87, 150}, {88, 150}, {89, 150}, {90, 150},
		{92, 150}, {93, 150}, {94, 150}, {95, 150}, {96, 150}, {99, 150}
	};

	/// <summary>
	/// Scans itemprices row by row for the first matching id; an id with no row costs 0, so e.g.
	/// itemprice(97) gives 320 and itemprice(84) gives 0.
	/// </summary>
	public static float itemprice (int id)
	{
		for (int i = 0; i < itemprices.GetLength(0); i++)
			if (itemprices[i, 0] == id)
				return itemprices[i, 1];
		return 0;
	}

	/// <summary>
	/// Indexed by market menu number: entries 0 and 1 are blank and 2 to 19 name the item menus;
	/// the name also starts each item's description, e.g. the third item of menu 6 reads Rims 3.
	/// </summary>
	public static readonly string[] marketnames = {"", "", "Engine", "Suspension", "Gearbox", "Exhaust", "Rims", "Tires", "Brakes", "Lights", "Handles", "Extra", "Chassis", "ECM", "Paint", "Colours", "Wheel hubs", "Skins", "Bikes", "Service"};

	/// <summary>
	/// The item ids of a market menu (scrollmenu 2 and up); scrollmenu 1 lists the menus.
	/// </summary>
	public virtual int[] marketitems (int menu)
	{
		// Each case lists its ids in the order of the icons that marketicons gives for the same
		// menu, with as many entries, so index i pairs item, icon and description number; any
		// other menu, including 1, gives an empty list.
		switch (menu) {
		case 2: return new int[] {1, 2, 3};
		case 3: return new int[] {4, 5, 6, 7};
		case 4: return new int[] {8, 9, 10, 11};
		case 5: return new int[] {12, 13, 14, 15, 16, 98, 100};
		case 6: return new int[] {17, 18, 19, 20, 21, 22};
		case 7: return new int[] {29, 30};
		case 8: return new int[] {31, 32, 33, 34, 35};
		case 9: return new int[] {36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 47};
		case 10: return new int[] {48, 49, 50, 51, 52, 53, 54, 55, 56};
		case 11: return new int[] {57, 58};
		case 12: return new int[] {59, 60, 61};
		case 13: return new int[] {82};
		case 14: return new int[] {62, 63, 64, 65, 66, 67, 68, 69, 70, 71};
		case 15: return new int[] {72, 73, 74, 75, 76, 77, 78, 79};
		case 16: return new int[] {23, 24, 25, 26, 27, 28};
		case 17: return new int[] {85, 86, 87, 88, 89, 90, 92, 93, 94, 95, 96, 99};
		case 18: return new int[] {91, 81, 80};
		case 19: return new int[] {83};
		}
		return new int[0];
	}

	public virtual Texture[] marketicons (int menu)
	{
		// Menu 1 holds one icon per item menu behind a leading null, so icons[i + 1] pairs with
		// marketnames[i + 2]; its 19 entries give 18 menu buttons.
		switch (menu) {
		case 1: return new Texture[] {null, scrollmenumainengine, scrollmenumainsuspension, scrollmenumaingearbox, scrollmenumainexhust, scrollmenumainrims, scrollmenumaintires, scrollmenumainbrakes, scrollmenumainlights, scrollmenumainhandles, scrollmenumainpsalidi, scrollmenumainchassis, scrollmenuecmt, scrollmenumaincolorpaint, scrollmenubikemetalpartscolortexture, scrollmenuzanta7, skinstickersico, laptopbike4, bikeserviceico};
		case 2: return new Texture[] {scrollmenuengine1, scrollmenuengine2, scrollmenuengine3};
		case 3: return new Texture[] {scrollmenususpension1, scrollmenususpension2, scrollmenususpension3, scrollmenususpensioncustom};
		case 4: return new Texture[] {scrollmenugearbox1, scrollmenugearbox2, scrollmenugearbox3, scrollmenugearboxcustom};
		case 5: return new Texture[] {scrollmenuexhust1, scrollmenuexhust2, scrollmenuexhust3, scrollmenuexhust4, scrollmenuexhust5, scrollmenuexhust6, scrollmenuexhust7};
		case 6: return new Texture[] {rim1, rim2, rim3, rim4, rim5, rim6};
		case 7: return new Texture[] {scrollmenutire_ff, scrollmenutire_fs};
		case 8: return new Texture[] {scrollmenudiskoplaka1, scrollmenudiskoplaka2, scrollmenudiskoplaka3, scrollmenudiskoplaka4, scrollmenudiskoplaka5};
		case 9: return new Texture[] {scrollmenufrontlightstab, scrollmenufrontlightstab, scrollmenufrontlightstab, scrollmenufrontlightstab, scrollmenufrontlightstab, scrollmenufrontlightstab, scrollmenubacklightstab, scrollmenubacklightstab, scrollmenubacklightstab, scrollmenubacklightstab, scrollmenubacklightstab, scrollmenubacklightstab};
		case 10: return new Texture[] {scrollmenuhandleblack, scrollmenuhandlewhite, scrollmenuhandlewhiteblue, scrollmenuhandleyellow, scrollmenuhandlered, scrollmenuhandlepurple, scrollmenuhandleseablue, scrollmenuhandleorange, scrollmenuhandlegreen};
		case 11: return new Texture[] {psalidi1t, psalidi2t};
		case 12: return new Texture[] {scrollmenuchassis1, scrollmenuchassis2, scrollmenuchassis3};
		case 13: return new Texture[] {scrollmenuecm1};
		case 14: return new Texture[] {scrollmenucolor_red, scrollmenucolor_blue, scrollmenucolor_gold, scrollmenucolor_green, scrollmenucolor_white, scrollmenucolor_black, scrollmenucolor_carbon, scrollmenutype_mat, scrollmenutype_gloss, scrollmenutype_mate};
		case 15: return new Texture[] {scrollmenucolor_silver, scrollmenucolor_black, scrollmenucolor_gold, scrollmenucolor_white, scrollmenucolor_black, scrollmenucolor_carbon_real, scrollmenucolor_white, scrollmenucolor_black};
		case 16: return new Texture[] {scrollmenuzanta1, scrollmenuzanta2, scrollmenuzanta3, scrollmenuzanta4, scrollmenuzanta5, scrollmenuzanta6};
		case 17: return new Texture[] {xskin1icon, xskin2icon, xskin3icon, xskin4icon, xskin5icon, xskin6icon, xskin7icon, xskin8icon, xskin9icon, xskin10icon, xskin11icon, xskin12icon};
		case 18: return new Texture[] {laptopbike1, laptopbike2, laptopbike3};
		case 19: return new Texture[] {freebikeserviceico};
		}
		return new Texture[0];
	}

	/// <summary>
	/// The owned flag of an item, 1 when the slot has bought it; items without a flag are never
	/// owned.
	/// </summary>
	public virtual int itembought (int id)
	{
		// Ids within a block index an array built from the slot's buy flags, e.g. id 33 reads
		// diskoplaka3buy at index 2; ids 16 and 97 both read exhust5buy.
		if (id >= 1 && id <= 3) return new int[] {engine1buy, engine2buy, engine3buy}[id - 1];
		if (id >= 4 && id <= 7) return new int[] {suspension1buy, suspension2buy, suspension3buy, suspension4buy}[id - 4];
		if (id >= 8 && id <= 11) return new int[] {gearbox1buy, gearbox2buy, gearbox3buy, gearbox4buy}[id - 8];
		if (id >= 12 && id <= 16) return new int[] {exhust1buy, exhust2buy, exhust3buy, exhust4buy, exhust5buy}[id - 12];
		if (id >= 17 && id <= 22) return new int[] {rim1buy, rim2buy, rim3buy, rim4buy, rim5buy, rim6buy}[id - 17];
		if (id == 29) return tire1buy;
		if (id == 30) return tire2buy;
		if (id >= 31 && id <= 35) return new int[] {diskoplaka1buy, diskoplaka2buy, diskoplaka3buy, diskoplaka4buy, diskoplaka5buy}[id - 31];
		if (id >= 48 && id <= 56) return new int[] {handlebuy0, handlebuy1, handlebuy2, handlebuy3, handlebuy4, handlebuy5, handlebuy6, handlebuy7, handlebuy8}[id - 48];
		if (id == 57) return psalidi1buy;
		if (id == 58) return psalidi2buy;
		if (id >= 59 && id <= 61) return new int[] {chasis1buy, chasis2buy, chasis3buy}[id - 59];
		if (id == 82) return ecmbuy;
		if (id == 97) return exhust5buy;
		if (id == 98) return exhust6buy;
		if (id == 100) return exhust7buy;
		// Ids without a case here, such as the light, paint, colour, hub, skin, bike and service
		// ids, report 0, so the market marks them as not bought and buyitem charges for them on
		// each purchase.
		return 0;
	}

	/// <summary>
	/// Buys the chosen item: an owned item is fitted again at no cost; otherwise the money must
	/// cover the cost, which it then loses. Too little money buys nothing.
	/// </summary>
	public virtual void buyitem ()
	{
		// Ownership is checked before money, so an owned item is applied and saved again without a
		// charge; when money falls short the method returns before any sound, and the dialog stays
		// open because store is left true.
		if (itembought(itemid) != 1) {
			if (money < itemcost)
				return;
			// The cost also goes into the team's and this bike's spending totals that statsgui
			// shows; itemcost is a float and is truncated to int for them.
			money -= itemcost;
			TeamCashSpend += (int)itemcost;
			tunbikecost += (int)itemcost;
		}
		// Then marketstorebuy applies itemid, bikechanges refreshes the bike, and both stores are
		// saved before the dialog closes.
		GetComponent<AudioSource>().PlayOneShot(buyaudio);
		marketstorebuy();
		bikechanges();
		StoreSave();
		SaveGameSettings();
		store = false;
	}

	/// <summary>
	/// Makes a slot the active one, as Start does for the last slot, and remembers it.
	/// </summary>
	public virtual void selectslot (int slot)
	{
		// The slot is written to bikeslot and to the lastslot preference before the loading calls
		// that follow, and setting scrollmenu to 0 closes the market.
		bikeslot = slot;
		lastslot = slot;
		PlayerPrefs.SetInt("lastslot", lastslot);
		StoreLoad();
		bikechange();
		search();
		LoadGameSettings();
		bikechanges();
		scrollmenu = 0;
	}

	/// <summary>
	/// Race n of the twelve: its level, opponent and length on track 1, then the race scene.
	/// </summary>
	public virtual void startrace (int race)
	{
		// The twelve races pair up on opponent and cycle through the four lengths: race 1 gives
		// dificult 1 and lenght 0, race 7 gives (7+1)/2 = 4 and (7-1)%4 = 2, race 12 gives 6 and
		// 3.
		level = race;
		DragAI.dificult = (race + 1) / 2;
		DragFinish.lenght = (race - 1) % 4;
		// Track 1 is forced and the test-drive and wheelie flags are cleared, since all of these
		// are statics that other choices in this garage also set.
		TrackSelect.trackint = 1;
		TestDrive = false;
		Rideing.challengeWheelie = false;
		gotolevel("Drag");
	}

	public virtual void gotolevel (string level)
	{
		// No scene is loaded here: the name goes to loadlevel, and the loading flag makes OnGUI
		// draw the loading overlay.
		loadlevel = level;
		loading = true;
	}

	/// <summary>
	/// A button that shows whether a setting is on; a click turns it over.
	/// </summary>
	public virtual int onoffbutton (Rect r, int value, Texture on, Texture off)
	{
		// Any value other than 1 counts as off, so a click on it yields 1; e.g. 2 shows the off
		// texture and becomes 1.
		if (GUI.Button(r, value == 1 ? on : off))
			return value == 1 ? 0 : 1;
		return value;
	}

	/// <summary>
	/// A row of buttons for the values 0 to count-1 of a choice; the chosen one is shown
	/// selected.
	/// </summary>
	public virtual int choicebuttons (float x, float y, int count, int value, Texture icon)
	{
		// Labels run from 1 to count while values run from 0 to count-1; the button equal to value
		// shows selectedTexture. A value outside that range highlights nothing and is returned
		// unchanged until a click.
		for (int i = 0; i < count; i++)
			if (GUI.Button(new Rect(x + i * 50, y, 45, 40), new GUIContent("" + (i + 1), i == value ? selectedTexture : icon)))
				value = i;
		return value;
	}

	/// <summary>
	/// The laptop's settings: graphics, gameplay, audio and the room, each saved as it changes.
	/// </summary>
	public virtual void settingsgui ()
	{
		GUI.DrawTexture(new Rect(100, 60, 600, 330), laptopsettings);
		if (GUI.Button(new Rect(120, 70, 100, 40), laptoptabint == 1 ? graphicstab : graphicstab_off)) laptoptabint = 1;
		if (GUI.Button(new Rect(225, 70, 100, 40), laptoptabint == 2 ? gameplaytab : gameplaytab_off)) laptoptabint = 2;
		if (GUI.Button(new Rect(330, 70, 100, 40), laptoptabint == 3 ? audiotab : audiotab_off)) laptoptabint = 3;
		if (GUI.Button(new Rect(435, 70, 100, 40), laptoptabint == 4 ? othertab : othertab_off)) laptoptabint = 4;
		if (GUI.Button(new Rect(640, 70, 50, 40), laptopshutdown_icon)) laptopwindowint = 0;
		if (laptoptabint == 1) {
			// GraphicSlider is kept 1-based and choicebuttons is 0-based, hence the -1 and +1:
			// GraphicSlider 3 lights the third button, and a click on the first gives quality 1.
			int quality = choicebuttons(120, 130, 4, GraphicSlider - 1, graphicstab_off) + 1;
			float distance = GUI.HorizontalSlider(new Rect(120, 190, 400, 30), drawdistance, 50, 1000);
			int poop = onoffbutton(new Rect(120, 240, 60, 60), poopint, poopbutton_on, poopbutton_off);
			int ambient = onoffbutton(new Rect(190, 240, 60, 60), AmbientButtonint, AmbientButton_on, AmbientButton_off);
			int ssao = onoffbutton(new Rect(260, 240, 60, 60), SSAOButtonint, SSAOButton_on, SSAOButton_off);
			int aa = onoffbutton(new Rect(330, 240, 60, 60), AAButtonint, AAButton_on, AAButton_off);
			// The first tab saves only when something differs from the current fields: quality,
			// distance and poopint go to PlayerPrefs, the other three toggles to fields, and then
			// the settings are saved and the graphics applied.
			if (quality != GraphicSlider || distance != drawdistance || poop != poopint || ambient != AmbientButtonint || ssao != SSAOButtonint || aa != AAButtonint) {
				PlayerPrefs.SetInt("GraphicQualityLevel", quality);
				PlayerPrefs.SetFloat("DrawDistance", distance);
				PlayerPrefs.SetInt("poopint", poop);
				AmbientButtonint = ambient;
				SSAOButtonint = ssao;
				AAButtonint = aa;
				SaveGameSettings();
				GraphicChange();
			}
		} else if (laptoptabint == 2) {
			braketoggle = onoffbutton(new Rect(120, 130, 60, 60), braketoggle, braketoggleicon_on, braketoggleicon_off);
			rotatecamerainrace = onoffbutton(new Rect(190, 130, 60, 60), rotatecamerainrace, rotatecamerainracebutton_on, rotatecamerainracebutton_off);
			if (GUI.Button(new Rect(260, 130, 140, 60), AutomaticGearbox == 1 ? "Automatic" : "Manual", GUI.skin.GetStyle("settingsbutton")))
				AutomaticGearbox = AutomaticGearbox == 1 ? 0 : 1;
			// Rounded so that the sensitivity stays a whole step from 1 to 5, e.g. a drag to 3.6
			// stores 4.
			sensitivityscroll = (int)Mathf.Round(GUI.HorizontalSlider(new Rect(120, 220, 400, 30), sensitivityscroll, 1, 5));
		} else if (laptoptabint == 3) {
			musicplayervolume = GUI.HorizontalSlider(new Rect(120, 140, 400, 30), musicplayervolume, 0, 1);
			ingamemusicvolume = GUI.HorizontalSlider(new Rect(120, 200, 400, 30), ingamemusicvolume, 0, 1);
		} else if (laptoptabint == 4) {
			roomwalltextureint = choicebuttons(120, 130, 3, roomwalltextureint, wall1icon);
			roomfloortextureint = choicebuttons(120, 190, 6, roomfloortextureint, floor1icon);
			outsidetextureint = choicebuttons(120, 250, 2, outsidetextureint, floorout1icon);
		}
		// The other tabs write their fields directly and rely on GUI.changed, which OnGUI clears
		// at the start of each pass; the first tab is left out because it saves through its own
		// comparison above.
		if (GUI.changed && laptoptabint > 1) {
			bikechanges();
			SaveGameSettings();
		}
	}

	/// <summary>
	/// The bike's looks: a custom skin from an address, the shared skins, the speedometer, the
	/// stickers and the rim rings.
	/// </summary>
	public virtual void skinsgui ()
	{
		GUI.DrawTexture(new Rect(100, 60, 600, 330), laptoproombackground);
		skinUrl = GUI.TextField(new Rect(120, 70, 420, 30), skinUrl, GUI.skin.GetStyle("skinurl"));
		if (GUI.Button(new Rect(550, 70, 65, 30), "Preview", GUI.skin.GetStyle("settingsbutton")))
			StartCoroutine(LoadWWW(false));
		if (GUI.Button(new Rect(620, 70, 65, 30), "Keep", GUI.skin.GetStyle("settingsbutton")))
			StartCoroutine(LoadWWW(true));
		GUI.Label(new Rect(120, 105, 560, 20), DebugString, GUI.skin.GetStyle("debug"));
		// GUI.Button comes first in each condition so the button is drawn on every pass; the id
		// check then keeps browsing within 1 to maxid, and getinfo asks for the data of the newly
		// shown skin.
		if (GUI.Button(new Rect(120, 130, 40, 40), "<", GUI.skin.GetStyle("settingsbutton")) && GetDataSkins.id > 1) {
			GetDataSkins.id--;
			GetDataSkins.getinfo = true;
		}
		GUI.Label(new Rect(170, 135, 100, 30), "Skin " + GetDataSkins.id + "/" + GetDataSkins.maxid, GUI.skin.GetStyle("settingslabel"));
		if (GUI.Button(new Rect(280, 130, 40, 40), ">", GUI.skin.GetStyle("settingsbutton")) && GetDataSkins.id < GetDataSkins.maxid) {
			GetDataSkins.id++;
			GetDataSkins.getinfo = true;
		}
		// The shown shared skin kept as the custom skin: its file's address ends where the id
		// belongs, as the uploader's and the name's do.
		if (GUI.Button(new Rect(330, 130, 60, 40), getskin_b) && GetDataSkins.Skin_file_path != null) {
			// E.g. id 5 gives Skin_file_path followed by 5; LoadWWW(true) is the same call that
			// the Keep button makes.
			skinUrl = GetDataSkins.Skin_file_path + GetDataSkins.id;
			StartCoroutine(LoadWWW(true));
		}
		// Each choice below writes straight into its field; the GUI.changed test at the end then
		// re-applies and saves them all at once.
		speedoskinint = choicebuttons(120, 180, 5, speedoskinint, speedoico1);
		sticker1slot = choicebuttons(120, 230, 7, sticker1slot, stickerslot1texture);
		sticker2slot = choicebuttons(120, 280, 7, sticker2slot, stickerslot21texture);
		stickercolor1 = onoffbutton(new Rect(480, 230, 45, 40), stickercolor1, stickercolortexture, stickerslotnone);
		stickercolor2 = onoffbutton(new Rect(480, 280, 45, 40), stickercolor2, stickercolortexture, stickerslotnone);
		rimringtextureint = onoffbutton(new Rect(120, 330, 45, 40), rimringtextureint, rimringt2, rimringt1);
		if (GUI.Button(new Rect(640, 330, 50, 40), laptopshutdown_icon))
			laptopwindowint = 0;
		if (GUI.changed) {
			bikechanges();
			SaveGameSettings();
		}
	}

	/// <summary>
	/// The rider: suit, helmet, and the custom helmet's colour.
	/// </summary>
	public virtual void ridergui ()
	{
		GUI.DrawTexture(new Rect(100, 60, 600, 330), clothesbg);
		playersuitint = choicebuttons(120, 80, 11, playersuitint, suiticon);
		playerhelmetint = choicebuttons(120, 140, 7, playerhelmetint, helmeticon);
		// Only the seventh helmet, index 6, gets colour sliders; they run from 0 to 255 and are
		// truncated into bytes, e.g. 127.8 becomes 127, with alpha fixed at 255.
		if (playerhelmetint == 6) {
			customhelmR = GUI.HorizontalSlider(new Rect(120, 200, 400, 30), customhelmR, 0, 255);
			customhelmG = GUI.HorizontalSlider(new Rect(120, 240, 400, 30), customhelmG, 0, 255);
			customhelmB = GUI.HorizontalSlider(new Rect(120, 280, 400, 30), customhelmB, 0, 255);
			custommatc = new Color32((byte)customhelmR, (byte)customhelmG, (byte)customhelmB, 255);
		}
		if (GUI.Button(new Rect(640, 330, 50, 40), buystorecancel))
			clothesmenuint = 0;
		if (GUI.changed) {
			bikechanges();
			SaveGameSettings();
		}
	}

	/// <summary>
	/// The custom gearbox's range for each gear of each bikegearbox (3, 4, 6, 5 or 6 gears): from
	/// the lowest to the highest value of the stock tables in bikechanges.
	/// </summary>
	public static readonly float[][] gearmin = {
		null, new float[] {13, 33, 54}, new float[] {30, 70, 90, 115}, new float[] {18, 36, 54, 72, 90, 108},
		new float[] {38, 75, 98, 117, 124}, new float[] {70, 100, 128, 150, 170, 195}
	};
	/// <summary>
	/// gearmax[g][i] is the upper bound of gear i on bikegearbox g and pairs index by index with
	/// gearmin; entry 0 is null in both, so g must be 1 to 5.
	/// </summary>
	public static readonly float[][] gearmax = {
		null, new float[] {45, 80, 90}, new float[] {70, 120, 140, 160}, new float[] {27.5f, 55, 82.5f, 110, 137.5f, 165},
		new float[] {70, 120, 140, 150, 160}, new float[] {130, 170, 195, 210, 225, 235}
	};

	/// <summary>
	/// The custom gearbox's editor: a slider for each gear of the bike's gearbox, saved as it
	/// changes (SaveGameSettings keeps the gears of gearbox 4).
	/// </summary>
	public virtual void customgeargui ()
	{
		GUI.DrawTexture(new Rect(200, 60, 520, 200), laptopgearbox);
		// All six gear fields are copied so that the sliders can edit a local array, but only the
		// first lo.Length are drawn; e.g. bikegearbox 1 shows gears 1 to 3 and leaves 4 to 6 as
		// they were.
		float[] gears = {bikegear1, bikegear2, bikegear3, bikegear4, bikegear5, bikegear6};
		float[] lo = gearmin[bikegearbox], hi = gearmax[bikegearbox];
		for (int i = 0; i < lo.Length; i++) {
			GUI.Label(new Rect(210, 70 + i * 30, 100, 25), "Gear " + (i + 1) + ": " + Mathf.Round(gears[i]), GUI.skin.GetStyle("settingslabel"));
			// The slider's result is clamped to the gear's range, so a stored value outside it
			// moves inside on the first pass, e.g. 10 on gear 1 of bikegearbox 1 becomes 13, which
			// the change test below then saves.
			gears[i] = Mathf.Clamp(GUI.HorizontalSlider(new Rect(320, 70 + i * 30, 380, 25), gears[i], lo[i], hi[i]), lo[i], hi[i]);
		}
		// A moved gear rewrites all six fields and saves once; a pass with no change saves
		// nothing.
		if (gears[0] != bikegear1 || gears[1] != bikegear2 || gears[2] != bikegear3 || gears[3] != bikegear4 || gears[4] != bikegear5 || gears[5] != bikegear6) {
			bikegear1 = gears[0]; bikegear2 = gears[1]; bikegear3 = gears[2];
			bikegear4 = gears[3]; bikegear5 = gears[4]; bikegear6 = gears[5];
			SaveGameSettings();
		}
	}

	/// <summary>
	/// The custom suspension: one slider lowers the body within the stock tiers' range.
	/// </summary>
	public virtual void customsuspgui ()
	{
		GUI.DrawTexture(new Rect(200, 180, 520, 80), customsusspensionbg);
		GUI.Label(new Rect(210, 200, 100, 25), "Suspension", GUI.skin.GetStyle("settingslabel"));
		// The slider runs from 0 on the left to -0.21 on the right, so dragging right lowers the
		// body; the clamp holds the value between -0.21 and 0, e.g. a stored -0.3 is saved as
		// -0.21.
		float susp = Mathf.Clamp(GUI.HorizontalSlider(new Rect(320, 200, 380, 25), bsuspension, 0, -0.21f), -0.21f, 0);
		// Only a real change re-applies and saves, unlike the editors that test GUI.changed.
		if (susp != bsuspension) {
			bsuspension = susp;
			bikechanges();
			SaveGameSettings();
		}
	}

	/// <summary>
	/// customcolornames[i] names the part whose customcolorid is i + 2.
	/// </summary>
	public static readonly string[] customcolornames = {"Front light", "Back light", "Rim inside", "Rim outside", "Body", "Pearl", "Metal parts", "Colour 2", "Colour 3"};

	/// <summary>
	/// The colour editor: a button chooses the part (customcolorid 2 to 10) and shows its colour on
	/// the sliders; moving them paints the part, a light becoming the custom-colour light (7).
	/// </summary>
	public virtual void customcolorgui ()
	{
		GUI.DrawTexture(new Rect(100, 60, 600, 330), laptoproombackground);
		for (int i = 0; i < customcolornames.Length; i++) {
			// Five buttons per row in 115-unit steps: names 0 to 4 fill the first row and 5 to 8
			// the second.
			if (GUI.Button(new Rect(120 + i % 5 * 115, 80 + i / 5 * 50, 110, 40), new GUIContent(customcolornames[i], i + 2 == customcolorid ? selectedTexture : null), GUI.skin.GetStyle("settingsbutton"))) {
				customcolorid = i + 2;
				// The lights read their colour fields, Pearl (index 5) reads the body material's
				// _SpecColor, and the rest index the material list at i - 2, whose null sits at
				// Pearl's position and is never reached: Rim inside is zantainmat, Body
				// bikecolormain, Colour 3 bikecolor3. Converting to Color32 turns 0 to 1 channels
				// into 0 to 255 to match the sliders.
				Color32 c = i == 0 ? (Color)lightscolor : i == 1 ? (Color)backlightscolor : i == 5 ? bikecolormain.GetColor("_SpecColor") : new Material[] {zantainmat, zantaout, bikecolormain, null, bikecolormetal, bikecolor2, bikecolor3}[i - 2].color;
				colorsliderr = c.r;
				colorsliderg = c.g;
				colorsliderb = c.b;
			}
		}
		float r = GUI.HorizontalSlider(new Rect(120, 200, 400, 30), colorsliderr, 0, 255);
		float g = GUI.HorizontalSlider(new Rect(120, 240, 400, 30), colorsliderg, 0, 255);
		float b = GUI.HorizontalSlider(new Rect(120, 280, 400, 30), colorsliderb, 0, 255);
		// The sliders only take effect once a part is chosen, customcolorid above 1; moving them
		// for a light also switches that light to the custom-colour choice 7.
		if (customcolorid > 1 && (r != colorsliderr || g != colorsliderg || b != colorsliderb)) {
			colorsliderr = r;
			colorsliderg = g;
			colorsliderb = b;
			if (customcolorid == 2)
				lightsint = 7;
			if (customcolorid == 3)
				backlightsint = 7;
			bikechanges();
			SaveGameSettings();
		}
		if (GUI.Button(new Rect(640, 330, 50, 40), laptopshutdown_icon)) {
			// Closing clears customcolorid, so a later opening starts with no part chosen and
			// sliders that change nothing.
			customcoloreditor = false;
			customcolorid = 0;
		}
	}

	public bool bikestatsmenu;

	/// <summary>
	/// The records: the slot's bike and the team's.
	/// </summary>
	public virtual void statsgui ()
	{
		GUI.DrawTexture(new Rect(100, 60, 600, 330), bikestatsbg);
		GUI.DrawTexture(new Rect(540, 90, 120, 120), bikestatscircle);
		GUI.Label(new Rect(540, 135, 120, 30), "Used " + usedlevel + "%", GUI.skin.GetStyle("settingslabel"));
		// Kilometres show with one decimal, e.g. 12.36 as 12.4; the money figures are plain
		// integers.
		string[] lines = {"Wins: " + BikeWins, "Losses: " + BikeLose, "Km: " + bikekm.ToString("0.0"), "Tuning spent: " + tunbikecost + "$",
			"Team wins: " + TeamWins, "Team losses: " + TeamLost, "Team cash spent: " + TeamCashSpend + "$"};
		for (int i = 0; i < lines.Length; i++)
			GUI.Label(new Rect(130, 80 + i * 35, 380, 30), lines[i], GUI.skin.GetStyle("settingslabel"));
		if (GUI.Button(new Rect(640, 330, 50, 40), buystorecancel))
			bikestatsmenu = false;
	}

	/// <summary>
	/// The LAN race tab: the bet, then host or join; the race starts on both sides once the other
	/// player is there. A loss costs the bet (multiBet is what a loss adds to the money).
	/// </summary>
	public virtual void lanracegui ()
	{
		// The LAN component is looked up on each pass, and the tab draws one of three states: not
		// connected, hosting, or joined as a client.
		MultiPlayerLAN lan = (MultiPlayerLAN)FindObjectOfType(typeof(MultiPlayerLAN));
		GUI.DrawTexture(new Rect(100, 60, 600, 330), racempbg);
		if (GUI.Button(new Rect(510, 20, 90, 35), new GUIContent("Races", tabnotactive)))
			racetab = 1;
		if (MultiPlayerLAN.multiplayer == false) {
			// multiBet holds the bet as a negative number and moves in steps of 10: "-" works only
			// while the bet is at least 10, "+" only while the raised bet stays within money; e.g.
			// with 25$ the bet goes 0, 10, 20 and stops.
			if (GUI.Button(new Rect(150, 100, 50, 50), "-", GUI.skin.GetStyle("racebutton")) && -multiBet >= 10)
				multiBet += 10;
			GUI.Label(new Rect(210, 110, 180, 30), "Bet " + (-multiBet) + "$", GUI.skin.GetStyle("money"));
			if (GUI.Button(new Rect(400, 100, 50, 50), "+", GUI.skin.GetStyle("racebutton")) && -multiBet + 10 <= money)
				multiBet -= 10;
			// Host and Join get the bet as a positive amount and need a bike in the slot, biketype
			// other than -1, and norace false.
			if (GUI.Button(new Rect(150, 200, 200, 100), HostServer) && biketype != -1 && norace == false)
				lan.Host(-multiBet);
			if (GUI.Button(new Rect(450, 200, 200, 100), JoinServer) && biketype != -1 && norace == false)
				lan.Join(-multiBet);
		} else if (MultiPlayerLAN.host == true) {
			GUI.DrawTexture(new Rect(150, 100, 200, 60), HostDark);
			if (GUI.Button(new Rect(150, 200, 200, 100), HostServerDisband))
				lan.Disband();
		} else {
			GUI.DrawTexture(new Rect(450, 100, 200, 60), ClientDark);
			if (GUI.Button(new Rect(450, 200, 200, 100), JoinServerDisband))
				lan.Disband();
		}
		if (GUI.Button(new Rect(560, 335, 120, 50), buystorecancel))
			racetab = 0;
	}

	public virtual void OnGUI ()
	{
		// GUI.changed is cleared first so that the editors' GUI.changed tests see only controls
		// changed in this pass.
		GUI.changed = false;
		GUI.skin = UISKIN;
		// Layout is in native_width by native_height units; e.g. a 1920x1080 screen gives 2.4 on
		// both axes.
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));

		// Header: money, team, slot and bike.
		GUI.DrawTexture(new Rect(10, 10, 180, 40), moneyUI);
		GUI.Label(new Rect(50, 15, 140, 30), money_s + "$", GUI.skin.GetStyle("money"));
		GUI.Label(new Rect(200, 15, 200, 30), teamname, GUI.skin.GetStyle("teamname"));
		GUI.Label(new Rect(410, 15, 100, 30), "Slot " + bikeslot, GUI.skin.GetStyle("slot"));

		// Only one branch draws per pass, in this order of precedence, so an open buy dialog hides
		// every other panel.
		if (store == true) {
			// The buy dialog.
			bool owned = itembought(itemid) == 1;
			GUI.DrawTexture(new Rect(200, 100, 400, 250), buystorebackground);
			GUI.Label(new Rect(220, 120, 360, 30), itemdescription, GUI.skin.GetStyle("itemdescription"));
			GUI.Label(new Rect(220, 160, 360, 30), owned ? "Owned" : itemcost + "$", GUI.skin.GetStyle("itemcost"));
			// The texture only reflects owned, affordable or not; the click always goes to
			// buyitem, which makes its own money check.
			if (GUI.Button(new Rect(230, 280, 160, 50), owned ? buystorepurchased : money >= itemcost ? buystorebuyon : buystorebuyoff))
				buyitem();
			if (GUI.Button(new Rect(410, 280, 160, 50), buystorecancel))
				store = false;
		} else if (deletegame == true) {
			if (GUI.Button(new Rect(250, 180, 140, 70), deletesavebutton_yes)) {
				// the empty slot is saved, and its wiped keys are read back as they stand
				ResetSlot();
				// The key holds -1, the biketype value that the bike-only buttons in this garage
				// treat as no bike.
				PlayerPrefs.SetInt("bikeslot" + bikeslot + "biketype", -1);
				selectslot(bikeslot);
				deletegame = false;
			}
			if (GUI.Button(new Rect(410, 180, 140, 70), deletesavebutton_no))
				deletegame = false;
		} else if (racetab == 2) {
			lanracegui();
		} else if (racetab == 1) {
			// The races: won below levelunlock, to win at it, locked above it.
			GUI.DrawTexture(new Rect(100, 60, 600, 330), RaceselectBg);
			if (GUI.Button(new Rect(600, 20, 90, 35), new GUIContent("LAN", tabnotactive)))
				racetab = 2;
			for (int race = 1; race <= 12; race++) {
				// A four-column grid: race 6 sits in column (6-1)%4 = 1 and row (6-1)/4 = 1.
				Rect r = new Rect(120 + (race - 1) % 4 * 145, 80 + (race - 1) / 4 * 85, 135, 75);
				// E.g. with levelunlock 5, races 1 to 4 show raceswon, 5 shows racestowin and 6 to
				// 12 the lock, and only races 1 to 5 can start.
				Texture t = race > levelunlock ? lockedList : race < levelunlock ? raceswon : racestowin;
				if (GUI.Button(r, new GUIContent("Race " + race, t)) && race <= levelunlock && norace == false && biketype != -1)
					startrace(race);
			}
			// Level 0 is unranked: a test drive and the wheelie challenge count no win and unlock nothing.
			if (GUI.Button(new Rect(120, 335, 50, 50), testdriveico) && norace == false && biketype != -1) {
				level = 0;
				TestDrive = true;
				Rideing.challengeWheelie = false;
				gotolevel("Drag");
			}
			if (GUI.Button(new Rect(180, 335, 140, 50), "Wheelie challenge", GUI.skin.GetStyle("racebutton")) && norace == false && biketype != -1) {
				level = 0;
				Rideing.challengeWheelie = true;
				TestDrive = false;
				gotolevel("Drag");
			}
			if (GUI.Button(new Rect(560, 335, 120, 50), buystorecancel))
				racetab = 0;
		} else if (laptopwindowint == 1) {
			settingsgui();
		} else if (laptopwindowint == 2) {
			skinsgui();
		} else if (clothesmenuint == 1) {
			ridergui();
		} else if (customcoloreditor == true) {
			customcolorgui();
		} else if (bikestatsmenu == true) {
			statsgui();
		} else if (photomenu == true) {
			// Photo mode: the places, the shutter, and back to the garage.
			for (int place = 0; place < photoshootplaces.Length; place++) {
				// Places fill rows of eight; choosing one starts the loading overlay at
				// native_width, an 800-unit square centred on the screen.
				if (GUI.Button(new Rect(110 + place % 8 * 75, 60 + place / 8 * 50, 70, 45), photomenu_ui_backgroundplace_B[place])) {
					photoshootplaceint = place;
					changephotoshoot();
					dophotoshootload = true;
					photoshootloadsize = native_width;
				}
			}
			GUI.DrawTexture(new Rect(110, 215, 580, 40), photomenu_ui_textborder);
			GUI.Label(new Rect(120, 220, 560, 30), photomenu_description_text[photoshootplaceint], GUI.skin.GetStyle("settingslabel"));
			if (dophotoshootload == true)
				GUI.DrawTexture(new Rect(native_width / 2 - photoshootloadsize / 2, native_height / 2 - photoshootloadsize / 2, photoshootloadsize, photoshootloadsize), photoshootload);
			if (GUI.Button(new Rect(700, 350, 80, 80), screenshotshotbutton))
				screenshot = true;
			if (GUI.Button(new Rect(20, 350, 80, 80), photomenu_ui_backbutton)) {
				photomenu = false;
				photoshootenabled = false;
			}
		} else {
			// The settings, photo, skin, rider and ad icons.
			if (GUI.Button(new Rect(730, 70, 60, 60), pcicon)) {
				laptopwindowint = 1;
				laptoptabint = 1;
			}
			if (GUI.Button(new Rect(730, 134, 60, 60), bikephotoshootico)) {
				photomenu = true;
				photoshootenabled = true;
				StartCoroutine(showphotoshootbuttons());
			}
			// Custom skins need a bike in the slot; getinfo asks for the shown shared skin's data
			// as the window opens.
			if (GUI.Button(new Rect(730, 198, 60, 60), xcustomskin) && biketype != -1) {
				laptopwindowint = 2;
				GetDataSkins.getinfo = true;
			}
			if (GUI.Button(new Rect(730, 262, 60, 60), clothesico))
				clothesmenuint = 1;
			if (GUI.Button(new Rect(730, 326, 60, 60), "+" + RewardGarage.Amount + "$", GUI.skin.GetStyle("adbutton")))
				RewardGarage.showad = true;
			if (GUI.Button(new Rect(730, 390, 60, 60), bikestatsico)) {
				// The team totals are read again from PlayerPrefs each time the stats open, while
				// the slot's figures are shown as the fields hold them.
				TeamWins = PlayerPrefs.GetInt("TeamWins");
				TeamLost = PlayerPrefs.GetInt("TeamLost");
				bikestatsmenu = true;
			}

			// The garage's icons.
			if (GUI.Button(new Rect(10, 70, 60, 60), mainmenuico))
				gotolevel("GameModeSelect");
			if (GUI.Button(new Rect(10, 134, 60, 60), bikestoreico))
				gotolevel("BikeStore");
			// The tune button switches between no market and the menu list, unless
			// scrollmenulocked holds it.
			if (GUI.Button(new Rect(10, 198, 60, 60), tuneico) && scrollmenulocked == false)
				scrollmenu = scrollmenu == 0 ? 1 : 0;
			if (GUI.Button(new Rect(10, 262, 60, 60), "Races", GUI.skin.GetStyle("racebutton")))
				racetab = 1;
			if (GUI.Button(new Rect(10, 326, 60, 60), deletesavebutton) && biketype != -1)
				deletegame = true;

			// The five slots.
			for (int slot = 1; slot <= 5; slot++)
				if (GUI.Button(new Rect(80 + (slot - 1) * 55, 400, 50, 40), new GUIContent("" + slot, slot == bikeslot ? tabactive : tabnotactive)))
					selectslot(slot);

			// A slot without a bike, biketype -1, shows only the store prompt in place of the
			// market.
			if (biketype == -1) {
				if (GUI.Button(new Rect(300, 180, 200, 90), new GUIContent("Bike store", bikestoreico)))
					gotolevel("BikeStore");
			} else if (scrollmenu >= 1) {
				// The market: its menus, then each menu's items.
				int menu = scrollmenu;
				int[] items = marketitems(menu);
				Texture[] icons = marketicons(menu);
				// Menu 1 draws one button per item menu, the icon list minus its leading null,
				// which is 18; any other menu draws one per item id.
				int count = menu == 1 ? icons.Length - 1 : items.Length;
				// The row ends at x 720, left of the right-hand icons.
				float rowwidth = 520;
				// Each button takes 120 units, so the slider shows only when the row is wider than
				// 520; e.g. the 12 lights need 1440 and scroll over 920, while the 3 engines need
				// 360 and reset the scroll to 0.
				float widthleft = count * 120 - rowwidth;
				if (widthleft > 0)
					scrollPosition.x = GUI.HorizontalSlider(new Rect(200, 270, rowwidth, 20), scrollPosition.x, 0, widthleft);
				else
					scrollPosition.x = 0;
				// Back goes from an item menu to the menu list, and from the list it closes the
				// market.
				if (GUI.Button(new Rect(80, 300, 110, 90), scrollmenubackt))
					scrollmenu = scrollmenu == 1 ? 0 : 1;
				GUI.BeginGroup(new Rect(200, 300, rowwidth, 90));
				for (int i = 0; i < count; i++) {
					Rect r = new Rect(i * 120 - scrollPosition.x, 0, 110, 90);
					// Buttons wholly outside the group's 520-unit window are skipped; partly
					// visible ones are clipped by the group.
					if (r.xMax <= 0 || r.x >= rowwidth)
						continue;
					if (menu == 1) {
						if (GUI.Button(r, new GUIContent(marketnames[i + 2], icons[i + 1]))) {
							scrollmenu = i + 2;
							// Entering a menu resets the scroll so that its first items show.
							scrollPosition.x = 0;
						}
					} else {
						if (GUI.Button(r, icons[i])) {
							// The dialog's state comes from the clicked item: its id, its price
							// and a description made of the menu name and the item's 1-based
							// position.
							itemid = items[i];
							itemcost = itemprice(itemid);
							itemdescription = marketnames[menu] + " " + (i + 1);
							store = true;
						}
						GUI.DrawTexture(new Rect(r.x + 80, 60, 25, 25), itembought(items[i]) == 1 ? boughticon : buyicon);
					}
				}
				GUI.EndGroup();
				// The gear editor shows only on the gearbox menu when shopcustomgear is 1 and
				// gearboxint is 4; the suspension slider likewise needs shopcustomsusp on the
				// suspension menu.
				if (menu == 4 && shopcustomgear == 1 && gearboxint == 4)
					customgeargui();
				if (menu == 3 && shopcustomsusp == 1)
					customsuspgui();
				// Lights, paint and colours offer the colour editor; GUI.Button sits last in the
				// test so that the button appears only on those menus.
				if ((menu == 9 || menu == 14 || menu == 15) && GUI.Button(new Rect(80, 240, 110, 50), "Custom colour", GUI.skin.GetStyle("racebutton")))
					customcoloreditor = true;
			}
		}

		// The loading overlay, centred on the 800x450 screen.
		if (loading == true || deload == true)
			GUI.DrawTexture(new Rect(native_width / 2 - loadingw / 2, native_height / 2 - loadingh / 2, loadingw, loadingh), loadingtexture);
	}
}
