/*
 * Runs the bike garage menu scene from one MonoBehaviour on the camera, which holds every menu
 * flag, part index and tuning value, most of them static so other scripts and later scene loads
 * see them. Start restores progress and settings from PlayerPrefs, applies the graphics preset,
 * and loads the saved parts of the bike chosen by bikeint. Update turns those indices and flags
 * into active GameObjects, material textures, camera placement and lighting every frame. OnGUI
 * draws the immediate-mode menus, whose buttons only change the indices and flags and save at the
 * moments a view closes. Each bike's parts live under a key prefix (cryptonx, yamahaz, glx, c50)
 * and its tuning under a suffix, so switching bikes must save the old bike, load the new one and
 * then reload tuning, in that order.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class bikeselect : MonoBehaviour {
	
	
	//christmas
	public float native_width = 800;
    /// <summary>
    /// native_width (800) and this height (450) are the design canvas: OnGUI scales GUI.matrix by
    /// Screen.width/native_width and Screen.height/native_height, so every Rect in OnGUI is written
    /// in 800x450 units whatever the real screen, and a 1600x900 screen doubles each rect.
    /// </summary>
    public float native_height = 450;
    /// <summary>
    /// Menu flags are static, so their values outlive this component and carry over when the scene
    /// is loaded again; on a first load mainmenu is true, so the first Update places the camera at
    /// mainmenupos. Update checks mainmenu, garagemenu and settingsmenu in that order and clears
    /// the other two flags when it finds one set.
    /// </summary>
    public static bool mainmenu = true;
		/// <summary>
		/// When true, OnGUI skips every menu, shop and garage control; only the easter-egg label
		/// block at the end of OnGUI still runs.
		/// </summary>
		public bool disablegui;
		/// <summary>
		/// Set by the Play button and by gobackcamera after an editing view closes; the editing
		/// views set it false while they are open, so the garage controls are not drawn underneath
		/// them.
		/// </summary>
		public static bool garagemenu;
	public static bool settingsmenu;
	/// <summary>
	/// The three gamemodeselect flags form a small sequence inside the garage view: the first picks
	/// practice or not, the third picks cop mode, and the second picks difficulty and loads the
	/// level. OnGUI checks them in order 1, 2, 3, so only the first set flag's screen is drawn.
	/// </summary>
	public static bool gamemodeselect;
	public static bool gamemodeselect2;
	public static bool gamemodeselect3;
	public GUISkin guis;
	/// <summary>
	/// Computed in Start from the system clock: true in months 1 and 12, which also activates
	/// christmasprefab; any other month deactivates it.
	/// </summary>
	public static bool christmas;
	public GameObject christmasprefab;
	public Transform backposition;
	/// <summary>
	/// Raised by the back button of each editing view; gobackcamera watches it, steps the camera
	/// toward backposition, and after half a second restores the garage view and clears it.
	/// </summary>
	public bool goback;
	//tuning
	public Texture resetbutton;
	/// <summary>
	/// Gear mode for the current bike, 1 for automatic and 0 for manual. The tuning toggle flips
	/// only between these two values, Update picks autobutton to match, and loadtuning and
	/// savetuning persist it per bike under autoshiftx, autoshiftz, autoshiftglx and autoshiftc50.
	/// </summary>
	public static int autoshift = 1;
	public Texture autobutton;
	public Texture autotrue;
	public Texture autofalse;
	
	//easter_egg
	public GUIStyle easterstyle;
	/// <summary>
	/// 1 while the easter-egg reward is unclaimed, 0 afterwards. Start sets it from whether the
	/// player_easteregg key exists at all, not from its stored value, and OnGUI adds the 50 reward
	/// only while it is still 1.
	/// </summary>
	public int easter = 1;
	public GameObject easterbottle1;
	public GameObject easterbottle2;
	public GameObject easterbottle3;
	/// <summary>
	/// Shows the easter-egg label while true; each OnGUI pass that draws the label starts
	/// waiteaster, so the flag clears three seconds after the first of those coroutines began.
	/// </summary>
	public static bool eastergui;
	/// <summary>
	/// Coroutine that hides the easter-egg label: it waits three seconds of scaled time, then sets
	/// eastergui to false no matter how many other instances are still waiting.
	/// </summary>
	public IEnumerator waiteaster(){
		yield return new WaitForSeconds(3);
		eastergui = false;
	}
	/// <summary>
	/// Number of easter-egg finds, shown as N/3; OnGUI shows progress while it is 2 or less and
	/// grants the reward once it passes 2.
	/// </summary>
	public static int eastercount = 0;
	
	/// <summary>
	/// Switches the garage's bottom rows between the colour and skin buttons (false) and the
	/// purchasable skins 6 to 9 (true); changing bikes resets it to false.
	/// </summary>
	public static bool buyskins = false;
	/// <summary>
	/// Player currency, read from player_money in Start (0 when the key is missing) and written
	/// back by unlockme and by the easter-egg reward. The shop compares it with magazakiprice to
	/// choose the enabled or disabled buy texture.
	/// </summary>
	public static int money;
	public GUIStyle moneystyle;
	
	public GUIStyle magazakititlestyle;
	public GUIStyle magazakirecepstyle;
	public GUIStyle magazakirecepstyle2;
	public GUIStyle magazakiinfostyle;
	public Texture magazakibackground;
	public Texture magazakiphoto;
	/// <summary>
	/// Price shown in the shop overlay, set together with unlockid when a locked item is clicked.
	/// It drives only the display and the buy-button check in OnGUI, while unlockme deducts its own
	/// fixed amount for each id.
	/// </summary>
	public int magazakiprice = 0;
	/// <summary>
	/// Recomputed on every shop pass as magazakimoney minus magazakiprice; it can go negative, e.g.
	/// 30 money and a price of 50 shows -20, and then the buy button does nothing.
	/// </summary>
	public int magazakitotal= 0;
	public int magazakimoney= 0;
	public string magazakiinfo= "";
	public string magazakititle= "";
	/// <summary>
	/// Shop overlay flag. While true, OnGUI draws only the shop and skips every other menu; Cancel
	/// clears it, and so does a successful unlockme.
	/// </summary>
	public bool magazaki= false;
	public Texture magazakibuynow;
	public Texture magazakibuynowenabled;
	public Texture magazakibuynowdisabled;
	public Texture magazakiakiro;
	/// <summary>
	/// Selects what the shop overlay sells: 1001 is the second tire set at 50, 1002 to 1005 are
	/// skins 6 to 9 at 25 each, and 1006 and 1008 unlock the two zanta colour options at 50. Any
	/// other value makes unlockme change nothing except re-saving money.
	/// </summary>
	public int unlockid;
	
	//skins1
	public Texture skin6preview;
	public Texture skin7preview;
	public Texture skin8preview;
	public Texture skin9preview;

	//tires1
	public Texture lastixa2preview;
	
	//zanta1
	public Texture zantaxroma1preview;
	
	//zanta2
	public Texture zantaxroma2preview;
	
	//skins1
	public int skin6locked = 1;
	/// <summary>
	/// Lock flags use 1 for locked and 0 for owned. Start reads them from the player_*lock keys and
	/// defaults missing keys to 1, unlockme writes 0 back, and Update uses them each frame to
	/// choose the locked or unlocked button texture.
	/// </summary>
	public int skin7locked = 1;
	public int skin8locked = 1;
	public int skin9locked = 1;

	//tires1
	public int lastixa2locked = 1;
	
	//zanta1
	public int zantaxroma1locked = 1;
	
	//zanta2
	public int zantaxroma2locked = 1;
	
	//colors
	public Color defaultextracolor;
	/// <summary>
	/// Defaults applied by the loadgame methods when a bike has no saved values: defaultzantacolor
	/// goes to both zantamat and the metallic material, and each bike reads its own body-colour
	/// default, with loadgamec50 reading defaultglxcolor.
	/// </summary>
	public Color defaultzantacolor;
	public Color defaultxcolor;
	public Color defaultzcolor;
	public Color defaultglxcolor;
	public Color defaultc50color;
	
	
	//extra gui
	public Texture ftiaksimobg;
	public Texture switchont;
	public Texture switchofft;
	public Texture switchbuttont;
	/// <summary>
	/// True while the tuning view is open; animateftiaksimogui eases the tuning overlay and
	/// controls onto the canvas while it is set and snaps them back off-canvas when it is cleared.
	/// </summary>
	public bool doanimategui;
	/// <summary>
	/// Vertical offset of the tuning background texture: 146 when hidden, eased down to 0 when
	/// shown. The slider and switch positions below follow the same hide-and-ease scheme.
	/// </summary>
	public int animategui = 0;
	/// <summary>
	/// Hidden positions 505, 573 and 462 lie below the 450-unit canvas; the shown positions are
	/// 361, 424 and 318.
	/// </summary>
	public int animateslider1 = 0;
	public int animateslider2 = 0;
	public int animateslider3 = 0;
	/// <summary>
	/// Horizontal position of the gear and switch buttons: 800, the right edge of the canvas and so
	/// off-screen, when hidden, and 700 when shown.
	/// </summary>
	public int animateswitch = 0;
	
	//lastixo
	public static int lastixoint;
	/// <summary>
	/// Two tire sets per bike: the four objects with 1 in their name are active when lastixoint is
	/// 0 and those with 2 when it is 1, and the copies with an extra f are switched in step. Update
	/// uses the x, z, glx and cub groups for bikeint 0, 1, 2 and 3.
	/// </summary>
	public GameObject lastixof1x;
	public GameObject lastixof2x;
	public GameObject lastixor1x;
	public GameObject lastixor2x;
	public GameObject lastixof1xf;
	public GameObject lastixof2xf;
	public GameObject lastixor1xf;
	public GameObject lastixor2xf;
	public GameObject lastixof1z;
	public GameObject lastixof2z;
	public GameObject lastixor1z;
	public GameObject lastixor2z;
	public GameObject lastixof1zf;
	public GameObject lastixof2zf;
	public GameObject lastixor1zf;
	public GameObject lastixor2zf;
	public GameObject lastixof1glx;
	public GameObject lastixof2glx;
	public GameObject lastixor1glx;
	public GameObject lastixor2glx;
	public GameObject lastixof1glxf;
	public GameObject lastixof2glxf;
	public GameObject lastixor1glxf;
	public GameObject lastixor2glxf;
	public GameObject lastixof1cub;
	public GameObject lastixof2cub;
	public GameObject lastixor1cub;
	public GameObject lastixor2cub;
	public GameObject lastixof1cubf;
	public GameObject lastixof2cubf;
	public GameObject lastixor1cubf;
	public GameObject lastixor2cubf;
	
	//ftiaksimo exat misi model
	public static bool ftiaksimo;
	/// <summary>
	/// ftiaksimo opens the tuning view. While it is set, OnGUI moves the camera toward this
	/// position, sets SmoothLookAt.target to ftiaksimo_look and clears every newmoding flag, so
	/// only one editing view is active.
	/// </summary>
	public Transform ftiaksimo_pos;
	public Transform ftiaksimo_look;
	
	//ftiaksimo
	public Transform ftiaksimobike1;
	/// <summary>
	/// Tuning-view copies of the four bikes and their parts. Update activates only the copy
	/// matching bikeint and mirrors extrastatus and eksatmisi onto its extra and eksat objects, the
	/// same way it does for the garage bikes.
	/// </summary>
	public Transform ftiaksimobike2;
	public Transform ftiaksimobike3;
	public Transform ftiaksimobike4;
	public GameObject ftiaksimoextrax1;
	public GameObject ftiaksimoextrax2;
	public GameObject ftiaksimoextrax3;
	public GameObject ftiaksimoeksatx0;
	public GameObject ftiaksimoeksatx1;
	public GameObject ftiaksimoeksatx2;
	public GameObject ftiaksimoeksatx3;
	public GameObject ftiaksimoextraz1;
	public GameObject ftiaksimoextraz2;
	public GameObject ftiaksimoeksatz0;
	public GameObject ftiaksimoeksatz1;
	public GameObject ftiaksimoeksatz2;
	public GameObject ftiaksimoeksatz3;
	public GameObject ftiaksimoextraglx1;
	public GameObject ftiaksimoextraglx2;
	public GameObject ftiaksimoeksatglx0;
	public GameObject ftiaksimoeksatglx1;
	public GameObject ftiaksimoeksatglx2;
	public GameObject ftiaksimoeksatglx3;
	public GameObject ftiaksimoextrac501;
	public GameObject ftiaksimoextrac502;
	public GameObject ftiaksimoeksatc500;
	public GameObject ftiaksimoeksatc501;
	public GameObject ftiaksimoeksatc502;
	public GameObject ftiaksimoeksatc503;
	
	//newmodingexatmisi
	public static bool newmodingexatmisi;
	/// <summary>
	/// Each newmoding flag opens one parts-editing view with its own camera position; opening one
	/// in OnGUI clears the others and ftiaksimo, and its back button clears it and raises goback.
	/// </summary>
	public Transform newmodingexatmisi_pos;
	
	//newmodingzanta
	public static bool newmodingzanta;
	public Transform newmodingzanta_pos;
	
	//newmodinglaspotiras
	public static bool newmodinglaspotiras;
	public Transform newmodinglaspotiras_pos;
	
	//newmodingfotaempros
	public static bool newmodingfotaempros;
	public Transform newmodingfotaempros_pos;
	public Transform newmodingfotaempros_look;
	
	//newmodingglx
	public static bool newmodingglx;
	/// <summary>
	/// Activated by Update only when bikeint is 2 or 3.
	/// </summary>
	public GameObject newmodingglx_obj;
	public Transform newmodingglx_pos;
	
	//riderclothes
	public bool riderclothesmenu;
	public Transform riderclotheslookat;
	/// <summary>
	/// Rider clothing index 0 to 8, mapped by Update to ridercloth1 to ridercloth9 on
	/// riderclothmaterial; the arrows wrap 8 to 0 and 0 to 8, and closing the rider menu saves it
	/// under clothes.
	/// </summary>
	public int riderclothesint = 0;
	public Material riderclothmaterial;
	public Texture ridercloth1;
	public Texture ridercloth2;
	public Texture ridercloth3;
	public Texture ridercloth4;
	public Texture ridercloth5;
	public Texture ridercloth6;
	public Texture ridercloth7;
	public Texture ridercloth8;
	public Texture ridercloth9;
	
	//resolutions
	public int resw;
	/// <summary>
	/// Native display resolution read once in Start from Screen.currentResolution.
	/// </summary>
	public int resh;
	//bikes
	public static int bikeint = 0;
	/// <summary>
	/// bikeint selects the bike, 0 to 3, and is static, so it survives scene loads and Start uses
	/// it to load the right saved parts and tuning. Update activates the matching one of bike1 to
	/// bike4 and copies the index into killer.bikeint.
	/// </summary>
	public Transform bike1;
	public Transform bike2;
	public Transform bike3;
	public Transform bike4;
	/// <summary>
	/// One percent of the resolution width and height by integer division: a 1920x1080 display
	/// gives 19 and 10.
	/// </summary>
	public int weightf;
	public int heightf;
	
	public Transform bike;
	public Transform bikemodel;
	public Transform bikestand;
	public Transform zanteslook;
	public Transform eksatmisislook;
	public Transform musicplay;
	
	/// <summary>
	/// Graphics preset 0 to 3, loaded from graphics (1 if missing). Start maps it to quality level
	/// 0, 2, 4 or 6; the settings buttons change only the stored index, so a new preset is applied
	/// the next time Start runs.
	/// </summary>
	public static int graphicqualityint = 1;
	public Transform mainmenupos;
	public Transform garagemenupos;
	public Transform settingsmenupos;
	
	/// <summary>
	/// Last body colour chosen in the garage; the colour buttons and the custom sliders assign it
	/// and copy it into bikematerial.
	/// </summary>
	public static Color bikecolor;
	
	/// <summary>
	/// Extras layout for the current bike: 0 shows all extra objects, 1 hides only the first, 2
	/// hides them all. Saved per bike under the laspotiras keys.
	/// </summary>
	public static int extrastatus = 0;
	public GameObject extra1;
	public GameObject extra2;
	public GameObject extra3;
	public GameObject extraz1;
	public GameObject extraz2;
	public GameObject extraz3;
	public GameObject extraglx1;
	public GameObject extraglx2;
	public GameObject extraglx3;
	public GameObject extrac501;
	public GameObject extrac502;
	public GameObject extrac503;
	
	//gamemode
	
	public static bool hardmode = false;
	/// <summary>
	/// Static game-mode flags read by other scenes; hardmode is set on the difficulty screen, and
	/// nightmode switches the garage's sky, lighting and label colours in Update.
	/// </summary>
	public static bool endlessmode = false;
	public static bool nightmode = false;
	
	
	//sky
	public float speed= 0.1f;
	public Material daysky;
	public Material nightsky;
	/// <summary>
	/// When true, Update spins the stand and the bike model at 8 degrees per second; editing views
	/// turn it off and gobackcamera turns it back on.
	/// </summary>
	public static bool rotatingstage = true;
	public Light lightarea;
	/// <summary>
	/// Update writes to citysprite[0] to [2] and floatinggui[0] to [3], so both arrays need at
	/// least that many entries or Update throws.
	/// </summary>
	public Transform[] citysprite;
	public Sprite citynighttexture;
	public Sprite citydaytexture;
	
	
	//colors

	public static bool custombikecolor = false;
	/// <summary>
	/// Choose which wheel material the custom sliders edit: colorzanta1 or colorzantadefault edits
	/// zantamat, colorzanta2 edits the metallic material, and colorzantadefault also writes the
	/// same colour to both.
	/// </summary>
	public bool colorzanta2 = false;
	public bool colorzanta1 = false;
	public bool colorzantadefault = false;
	public float slidercolorr;
	public float slidercolorg;
	public float slidercolorb;
	public float slider2colorr;
	public float slider2colorg;
	public float slider2colorb;
	
	//sliders
	public int slidermaxspeed;
	/// <summary>
	/// Mirror of the ftiaksimoscript tuning values for the sliders and the TextMesh readouts; OnGUI
	/// reloads them from ftiaksimoscript before drawing and writes the slider results back after.
	/// </summary>
	public float sliderpiso1;
	public float slidermpros1;
	public float slidergazi;
	public float sliderfreno;
	
	
	//extra
	
	public static int xerouliaint;
	/// <summary>
	/// xerouliaint, 0 to 7, picks one of xeroulia0 to xeroulia7 for this shared material; the
	/// arrows in the front-parts view wrap at both ends.
	/// </summary>
	public Material xerouliamat;
	public Texture xeroulia0;
	public Texture xeroulia1;
	public Texture xeroulia2;
	public Texture xeroulia3;
	public Texture xeroulia4;
	public Texture xeroulia5;
	public Texture xeroulia6;
	public Texture xeroulia7;
	
	/// <summary>
	/// Index 0 to 4 into diskoplaka0 to 4 for bikeint 0 or diskoplakaz0 to 4 for bikeint 1; bikes 2
	/// and 3 do not read it and their wheels view hides its arrows.
	/// </summary>
	public static int diskoplakaint;
	public Material diskoplakamaterial;
	public Material diskoplakamaterialz;
	public Texture diskoplaka0;
	public Texture diskoplaka1;
	public Texture diskoplaka2;
	public Texture diskoplaka3;
	public Texture diskoplaka4;
	public Texture diskoplakaz0;
	public Texture diskoplakaz1;
	public Texture diskoplakaz2;
	public Texture diskoplakaz3;
	public Texture diskoplakaz4;
	
	/// <summary>
	/// Two-state index, 0 or 1, choosing between two textures for the current bike's fanaripiso
	/// material; each arrow simply toggles it.
	/// </summary>
	public static int fanaripisoint;
	public Material fanaripisomat;
	public Material fanaripisomatz;
	public Material fanaripisomatglx;
	public Material fanaripisomatc50;
	public Texture fanaripisot1z;
	public Texture fanaripisot1;
	public Texture fanaripisot2;
	public Texture fanaripisoglx;
	public Texture fanaripisoglxmauro;
	
	//tires
	public static int eksatmisi;
	/// <summary>
	/// eksatmisi, 0 to 3, selects which one of four objects is active for the current bike:
	/// meksatmisi to meksatmisi3 for bikeint 0, then the z, glx and c50 sets.
	/// </summary>
	public Transform meksatmisi;
	public Transform meksatmisi1;
	public Transform meksatmisi2;
	public Transform meksatmisi3;
	public Transform meksatmisiz;
	public Transform meksatmisiz1;
	public Transform meksatmisiz2;
	public Transform meksatmisiz3;
	public Transform meksatmisiglx;
	public Transform meksatmisiglx1;
	public Transform meksatmisiglx2;
	public Transform meksatmisiglx3;
	public Transform meksatmisic50;
	public Transform meksatmisic501;
	public Transform meksatmisic502;
	public Transform meksatmisic503;
	
	public Transform msceneex;
	public Transform msceneex1;
	public Transform msceneex2;
	public Transform msceneex3;
	
	
	//testcube
	public Transform testcube;
	public Material fotamat;
	public Material fotamatz;
	public Material fotamatglx;
	public Material fotamatc50;
	
	//score
	public static int hscr;
	/// <summary>
	/// High scores read in Start from scorenormal and scorerealism (0 when missing) and displayed
	/// divided by 100 with integer division, so 12345 shows as 123.
	/// </summary>
	public static int hscrr;
	
	public Transform lasp1;
	public Transform fospiso;
	public Transform lasp2;
	
	//fixed
	public Material bikematerial;
	
	//krano
	public int kranoscolorint = 0;
	/// <summary>
	/// kranoscolorint 0 to 13: 0 clears the texture of both materials, 1 to 13 apply kranoscolort1
	/// to 13 to both. Saved under kranoscolor when the rider menu closes.
	/// </summary>
	public Material kranoscolor;
	public Material kranoscolor2;
	public Texture kranoscolort1;
	public Texture kranoscolort2;
	public Texture kranoscolort3;
	public Texture kranoscolort4;
	public Texture kranoscolort5;
	public Texture kranoscolort6;
	public Texture kranoscolort7;
	public Texture kranoscolort8;
	public Texture kranoscolort9;
	public Texture kranoscolort10;
	public Texture kranoscolort11;
	public Texture kranoscolort12;
	public Texture kranoscolort13;
	
	
	//zanta
	public static int zantaint;
	/// <summary>
	/// zantaint 0 to 5 indexes these textures differently per bike in Update: bikes 0 and 1 use
	/// zanta1 to zanta6, while bikes 2 and 3 use zantaglx for 0, zanta1 for 1 and zanta3 to zanta6
	/// for 2 to 5.
	/// </summary>
	public Texture zanta1;
	public Texture zanta2;
	public Texture zanta3;
	public Texture zanta4;
	public Texture zanta5;
	public Texture zanta6;
	public Texture zantaglx;
	
	/// <summary>
	/// Static alias set to zantamat at the start of each Update's wheel step, so texture writes
	/// through it land on zantamat.
	/// </summary>
	public static Material zantesMaterial;
	public Material zantamat;
	
	/// <summary>
	/// Static alias of Metalk, assigned in Start before any loadgame call and again every Update;
	/// the loadgame methods write colours through it, so it has to be set first.
	/// </summary>
	public static Material metalikacolor;
	
	//extra color
	public Material extracolor;
	
	//gamemode
	
	public Texture laspottextureenabled;
	public Texture laspottexturedisabled;
	public Texture hardmodeenabled;
	public Texture hardmodedisabled;
	public Texture nightmodetextureenabled;
	public Texture nightmodetexturedisabled;
	public Texture nightmodet;
	public Texture hardmodet;
	public Texture lasptexture;
	
	public Material Metalk;
	
	/// <summary>
	/// Floating TextMesh labels recoloured each frame: white in night mode, black otherwise.
	/// </summary>
	public TextMesh[] floatinggui;
	
	
	public Texture clothesicon;
	public Texture tire1t;
	public Texture tire2t;
	/// <summary>
	/// Button texture for the locked second tire set; Update assigns tire2t from this or the
	/// unlocked texture depending on lastixa2locked.
	/// </summary>
	public Texture lastixa2lockedt;
	public Texture lastixa2unlockedt;
	public Texture zantainnert;
	public Texture zantainnerlockedt;
	public Texture zantainnerunlockedt;
	public Texture zantaoutert;
	public Texture zantaouterlockedt;
	public Texture zantaouterunlockedt;
	public Texture zantafullt;
	public Texture goT;
	public Texture redt;
	public Texture bluet;
	public Texture greent;
	public Texture grayt;
	public Texture whitet;
	public Texture blackt;
	public Texture customt;
	public Texture mont;
	public Texture fiatt;
	public Texture skinurlt;
	public Texture skin3t;
	public Texture skin4t;
	public Texture specialt;
	public Texture backtobiket;
	public Texture backtobikerightt;
	public Texture goleftt;
	public Texture gorightt;
	public Texture zanta_whitet;
	public Texture zanta_blackt;
	public Texture zanta_goldt;
	public GUIStyle Style1;
	public GUIStyle Styled1;
	public GUIStyle Style2;
	public GUIStyle menustyle;
	public GUIStyle settingsstyle;
	public int resx;
	public int resy; 
	public Texture NothingTexture;
	
	/// <summary>
	/// Skin index 0 to 9 for bikematerial: 0 clears the texture, 1 to 3 map to skin1 to skin3, 4 to
	/// skinSpecial, 5 to skin4 and 6 to 9 to the downloaded skin textures. Values outside 0 to 9
	/// leave the texture unchanged.
	/// </summary>
	public int skinint;
	public Texture skin1;
	public Texture skin2;
	public Texture skin3;
	public Texture skin4;
	public Texture skinSpecial;
	
	/// <summary>
	/// skin6url to skin9url hold skin textures; downloadskin fills skin6url or skin7url from their
	/// URL strings when they are still null, and Update applies them when skinint is 6 to 9.
	/// </summary>
	public Texture skin6url;
	public Texture skin6urlt;
	public Texture skin6lockedt;
	public Texture skin6unlockedt;
	public string skin6urlurl = "";
	public string skin6turlurl = "";
	public Texture skin7url;
	public Texture skin7urlt;
	public Texture skin7lockedt;
	public Texture skin7unlockedt;
	public string skin7urlurl = "";
	public string skin7turlurl = "";
	public Texture skin8url;
	public Texture skin8urlt;
	public Texture skin8lockedt;
	public Texture skin8unlockedt;
	public string skin8urlurl = "";
	public string skin8turlurl = "";
	public Texture skin9url;
	public Texture skin9urlt;
	public string skin9urlurl = "";
	public string skin9turlurl = "";
	public Texture skin9lockedt;
	public Texture skin9unlockedt;
	
	public int zantanumb;
	public Texture Stockzanta;
	public Texture ZantaSpecial;
	public Texture zantaspecialmavri;
	public Texture zantaspecialaspri;
	
	public Texture metalika;
	public Texture metalikax;
	public Texture goleftwide;
	public Texture guibg;
	
	
	public Texture mainmenubackground;
	public Texture settingsmenubackground;
	public Texture gamemodeselectbg;
	public Texture gamemodeselect2bg;
	public Texture gamemodeselect3bg;
	
	public Texture loadingTexture;
	
	public Texture menuplayt;
	public Texture menuratet;
	public Texture menufacebookt;
	public Texture bikeselectright;
	public Texture bikeselectleft;
	public Texture settingst;
	public Texture tuningt;
	
	public AudioClip audioscrew;
	public AudioClip audiosprait;
	public AudioClip casheffect;
	
	//guis1
	public GameObject guizantes;
	public GameObject guieksatmisis;
	public GameObject guifota;
	public GameObject guilaspotiras;
	//skiptrack
	public Texture skiptrack;
	
	public GUIStyle settingsqualitysmallstyle;
	public Texture graphicbar;
	public Texture graphicbarlow;
	public Texture graphicbarmedium;
	public Texture graphicbarhigh;
	public Texture graphicbarextreme;
	
	/// <summary>
	/// Parent of the tuning readouts; Update activates it only while ftiaksimo is set and fills the
	/// five TextMeshes from the slider values.
	/// </summary>
	public GameObject tunning_text_prefab;
	public TextMesh tunning_wheeltorque_text;
	public TextMesh tunning_maxspeed_text;
	public TextMesh tunning_brake_text;
	public TextMesh tunning_sousta1_text;
	public TextMesh tunning_sousta2_text;
	
	
	
	// Use this for initialization
	void Start () {
		
		// Start runs once per scene load: it checks the season, restores persisted progress and
		// settings, applies the graphics preset, and ends by loading the saved parts of the bike
		// in bikeint.
		if(System.DateTime.Now.Month==1 || System.DateTime.Now.Month == 12) {christmas = true;} else {christmas = false;}
		if(christmas == true) {christmasprefab.SetActive(true);} else {christmasprefab.SetActive(false);}
		
		
		// Resets the shared extras material to its default colour each time the scene starts.
		extracolor.color = defaultextracolor;
		
		// Device types other than desktop and handheld leave Driving.touchscreen unchanged.
		if(SystemInfo.deviceType == DeviceType.Desktop) {Driving.touchscreen = false;} else if(SystemInfo.deviceType == DeviceType.Handheld) {Driving.touchscreen = true;}
		
		// Reads the tuning of the bike in bikeint into ftiaksimoscript; bikeint is static, so
		// after a scene reload this is the bike chosen last.
		loadtuning();
		
		// Must come before the loadgame call below, which writes the saved wheel colours through
		// metalikacolor.
		metalikacolor = Metalk;
		
		// Re-entering the scene with the garage open sets the look target to the bike model
		// straight away.
		if(garagemenu == true){
			SmoothLookAt.target = bikemodel;
		}
		
		resw = Screen.currentResolution.width;
		resh = Screen.currentResolution.height;

		weightf = resw/100;
		heightf = resh/100;
	
		// Only the presence of the key matters: once the reward has been given the key exists, so
		// the bottles are hidden from then on.
		if(PlayerPrefs.HasKey("player_easteregg") == false){easter = 1;}else{easter = 0;}
		
		if(easter == 0){
			// Each bottle reference may be unset, so it is checked before deactivation.
			if(easterbottle1 == null){}else{easterbottle1.SetActive(false);}
			if(easterbottle2 == null){}else{easterbottle2.SetActive(false);}
			if(easterbottle3 == null){}else{easterbottle3.SetActive(false);}
		}
		
		
		
		// A missing key means the item was never bought, so each flag defaults to 1, locked.
		if(PlayerPrefs.HasKey("player_skin6lock") == false){skin6locked = 1;}else{skin6locked = PlayerPrefs.GetInt("player_skin6lock");}
		if(PlayerPrefs.HasKey("player_skin7lock") == false){skin7locked = 1;}else{skin7locked = PlayerPrefs.GetInt("player_skin7lock");}
		if(PlayerPrefs.HasKey("player_skin8lock") == false){skin8locked = 1;}else{skin8locked = PlayerPrefs.GetInt("player_skin8lock");}
		if(PlayerPrefs.HasKey("player_skin9lock") == false){skin9locked = 1;}else{skin9locked = PlayerPrefs.GetInt("player_skin9lock");}
		
		if(PlayerPrefs.HasKey("player_lastixa2lock") == false){lastixa2locked = 1;}else{lastixa2locked = PlayerPrefs.GetInt("player_lastixa2lock");}
		
		if(PlayerPrefs.HasKey("player_zantaxroma1lock") == false){zantaxroma1locked = 1;}else{zantaxroma1locked = PlayerPrefs.GetInt("player_zantaxroma1lock");}
		if(PlayerPrefs.HasKey("player_zantaxroma2lock") == false){zantaxroma2locked = 1;}else{zantaxroma2locked = PlayerPrefs.GetInt("player_zantaxroma2lock");}
		
		// A fresh install starts with 0 money.
		if(PlayerPrefs.HasKey("player_money") == false){money = 0;}else{money = PlayerPrefs.GetInt("player_money");}
	
		if(PlayerPrefs.HasKey("kranoscolor") == false){kranoscolorint = 0;}else{kranoscolorint = PlayerPrefs.GetInt("kranoscolor");}

		if(PlayerPrefs.HasKey("clothes") == false){riderclothesint = 0;} else {riderclothesint = PlayerPrefs.GetInt("clothes");}
		
		if(PlayerPrefs.HasKey("graphics") == false){graphicqualityint = 1;} else {graphicqualityint = PlayerPrefs.GetInt("graphics");}
		
		// With no saved volume, musicplayer keeps its own current value.
		if(PlayerPrefs.HasKey("musicvolume") == false){} else {musicplayer.audiovolumesongs = PlayerPrefs.GetFloat("musicvolume");}
		
		
		// PlayerPrefs.GetInt returns 0 for a missing key, so no saved score reads as 0.
		hscr = PlayerPrefs.GetInt("scorenormal");
		hscrr = PlayerPrefs.GetInt("scorerealism");
		
		
		// Presets map to quality levels 0, 2, 4 and 6, with vertex-lit rendering for the two
		// lowest and forward rendering for the two highest; an index outside 0 to 3 leaves the
		// current quality untouched. Camera.main has to exist when Start runs.
		if(graphicqualityint == 0){
			QualitySettings.SetQualityLevel (0,false);
			Camera.main.renderingPath = RenderingPath.VertexLit;
		} else if (graphicqualityint == 1){
			QualitySettings.SetQualityLevel (2,false);
			Camera.main.renderingPath = RenderingPath.VertexLit;
		} else if (graphicqualityint == 2){
			QualitySettings.SetQualityLevel (4,false);
			Camera.main.renderingPath = RenderingPath.Forward;
		} else if (graphicqualityint == 3){
			QualitySettings.SetQualityLevel (6,false);
			Camera.main.renderingPath = RenderingPath.Forward;
		} 
		
		
		// Loads the saved colours, skin and part indices for the current bike; an index outside 0
		// to 3 loads nothing.
		if(bikeint == 0){loadgamecryptonx();
		}else if(bikeint == 1){loadgameyamahaz();
		}else if(bikeint == 2){loadgameglx();
		} else if(bikeint == 3){loadgamec50();
		}
		
		money = 9999;
	}
	
	
	// Update is called once per frame
	void Update () {
		
		//Skins
		
		if(skin6locked == 1){skin6urlt = skin6lockedt;} else {skin6urlt = skin6unlockedt;}
		// Update projects state onto the scene each frame: it recomputes button textures,
		// activates GameObjects and sets material textures to match the current indices, so OnGUI
		// only has to change numbers and flags. These lock checks pick the shop button textures
		// for skins 6 to 9 and the second tire set.
		if(skin7locked == 1){skin7urlt = skin7lockedt;} else {skin7urlt = skin7unlockedt;}
		if(skin8locked == 1){skin8urlt = skin8lockedt;} else {skin8urlt = skin8unlockedt;}
		if(skin9locked == 1){skin9urlt = skin9lockedt;} else {skin9urlt = skin9unlockedt;}
		
		if(lastixa2locked == 1){tire2t = lastixa2lockedt;} else {tire2t = lastixa2unlockedt;}
		
		
		// extra gui
		if(ftiaksimo == true){
			// While the tuning view is open, achievement 3 is requested on every frame.
			achievements.achivement = true;
			achievements.giveachivement =3;
			tunning_text_prefab.SetActive(true);
			// Readouts are rounded for display, e.g. a brake value of 34.6 shows 35%; maxspeed is
			// already an integer.
			tunning_brake_text.text = Mathf.Round(sliderfreno)+"%";
			tunning_maxspeed_text.text = slidermaxspeed+" Km/h";
			tunning_wheeltorque_text.text = Mathf.Round(slidergazi)+" F";
			tunning_sousta1_text.text = Mathf.Round(slidermpros1)+" %";
			tunning_sousta2_text.text = Mathf.Round(sliderpiso1)+" %";
		} else {
			tunning_text_prefab.SetActive(false);
		}
		
		// Called every frame so the tuning overlay eases in and out.
		animateftiaksimogui();
		
		
		if(autoshift == 1){autobutton = autotrue;}else{autobutton = autofalse;}
	
		// Keeps the tuning-view copies in step with the main bike: only the copy for bikeint is
		// active, and its extras and eksat objects follow extrastatus and eksatmisi. Out-of-range
		// values leave the objects as they were.
		if(bikeint == 0){
			ftiaksimobike1.gameObject.SetActive(true);
			ftiaksimobike2.gameObject.SetActive(false);
			ftiaksimobike3.gameObject.SetActive(false);
			ftiaksimobike4.gameObject.SetActive(false);
			// Bike 0 has three extras and the other bikes two, so extrastatus 1 hides only the
			// first and 2 hides them all.
			if(extrastatus==0){ftiaksimoextrax1.SetActive(true);ftiaksimoextrax2.SetActive(true);ftiaksimoextrax3.SetActive(true);} 
			else if(extrastatus==1){ftiaksimoextrax1.SetActive(false);ftiaksimoextrax2.SetActive(true);ftiaksimoextrax3.SetActive(true);}
			else if(extrastatus==2){ftiaksimoextrax1.SetActive(false);ftiaksimoextrax2.SetActive(false);ftiaksimoextrax3.SetActive(false);}
			
			if(eksatmisi == 0){ftiaksimoeksatx0.SetActive(true);ftiaksimoeksatx1.SetActive(false);ftiaksimoeksatx2.SetActive(false);ftiaksimoeksatx3.SetActive(false);}
			else if(eksatmisi == 1){ftiaksimoeksatx0.SetActive(false);ftiaksimoeksatx1.SetActive(true);ftiaksimoeksatx2.SetActive(false);ftiaksimoeksatx3.SetActive(false);}
			else if(eksatmisi == 2){ftiaksimoeksatx0.SetActive(false);ftiaksimoeksatx1.SetActive(false);ftiaksimoeksatx2.SetActive(true);ftiaksimoeksatx3.SetActive(false);}
			else if(eksatmisi == 3){ftiaksimoeksatx0.SetActive(false);ftiaksimoeksatx1.SetActive(false);ftiaksimoeksatx2.SetActive(false);ftiaksimoeksatx3.SetActive(true);}
		
		} else if(bikeint == 1){
			ftiaksimobike1.gameObject.SetActive(false);
			ftiaksimobike2.gameObject.SetActive(true);
			ftiaksimobike3.gameObject.SetActive(false);
			ftiaksimobike4.gameObject.SetActive(false);
			if(extrastatus==0){ftiaksimoextraz1.SetActive(true);ftiaksimoextraz2.SetActive(true);} 
			else if(extrastatus==1){ftiaksimoextraz1.SetActive(false);ftiaksimoextraz2.SetActive(true);}
			else if(extrastatus==2){ftiaksimoextraz1.SetActive(false);ftiaksimoextraz2.SetActive(false);}

			if(eksatmisi == 0){ftiaksimoeksatz0.SetActive(true);ftiaksimoeksatz1.SetActive(false);ftiaksimoeksatz2.SetActive(false);ftiaksimoeksatz3.SetActive(false);}
			else if(eksatmisi == 1){ftiaksimoeksatz0.SetActive(false);ftiaksimoeksatz1.SetActive(true);ftiaksimoeksatz2.SetActive(false);ftiaksimoeksatz3.SetActive(false);}
			else if(eksatmisi == 2){ftiaksimoeksatz0.SetActive(false);ftiaksimoeksatz1.SetActive(false);ftiaksimoeksatz2.SetActive(true);ftiaksimoeksatz3.SetActive(false);}
			else if(eksatmisi == 3){ftiaksimoeksatz0.SetActive(false);ftiaksimoeksatz1.SetActive(false);ftiaksimoeksatz2.SetActive(false);ftiaksimoeksatz3.SetActive(true);}
		
		} else if(bikeint == 2){
			ftiaksimobike1.gameObject.SetActive(false);
			ftiaksimobike2.gameObject.SetActive(false);
			ftiaksimobike3.gameObject.SetActive(true);
			ftiaksimobike4.gameObject.SetActive(false);
			if(extrastatus==0){ftiaksimoextraglx1.SetActive(true);ftiaksimoextraglx2.SetActive(true);} 
			else if(extrastatus==1){ftiaksimoextraglx1.SetActive(false);ftiaksimoextraglx2.SetActive(true);}
			else if(extrastatus==2){ftiaksimoextraglx1.SetActive(false);ftiaksimoextraglx2.SetActive(false);}

			if(eksatmisi == 0){ftiaksimoeksatglx0.SetActive(true);ftiaksimoeksatglx1.SetActive(false);ftiaksimoeksatglx2.SetActive(false);ftiaksimoeksatglx3.SetActive(false);}
			else if(eksatmisi == 1){ftiaksimoeksatglx0.SetActive(false);ftiaksimoeksatglx1.SetActive(true);ftiaksimoeksatglx2.SetActive(false);ftiaksimoeksatglx3.SetActive(false);}
			else if(eksatmisi == 2){ftiaksimoeksatglx0.SetActive(false);ftiaksimoeksatglx1.SetActive(false);ftiaksimoeksatglx2.SetActive(true);ftiaksimoeksatglx3.SetActive(false);}
			else if(eksatmisi == 3){ftiaksimoeksatglx0.SetActive(false);ftiaksimoeksatglx1.SetActive(false);ftiaksimoeksatglx2.SetActive(false);ftiaksimoeksatglx3.SetActive(true);}
		
		} else if(bikeint == 3){
			ftiaksimobike1.gameObject.SetActive(false);
			ftiaksimobike2.gameObject.SetActive(false);
			ftiaksimobike3.gameObject.SetActive(false);
			ftiaksimobike4.gameObject.SetActive(true);
			if(extrastatus==0){ftiaksimoextrac501.SetActive(true);ftiaksimoextrac502.SetActive(true);} 
			else if(extrastatus==1){ftiaksimoextrac501.SetActive(false);ftiaksimoextrac502.SetActive(true);}
			else if(extrastatus==2){ftiaksimoextrac501.SetActive(false);ftiaksimoextrac502.SetActive(false);}

			if(eksatmisi == 0){ftiaksimoeksatc500.SetActive(true);ftiaksimoeksatc501.SetActive(false);ftiaksimoeksatc502.SetActive(false);ftiaksimoeksatc503.SetActive(false);}
			else if(eksatmisi == 1){ftiaksimoeksatc500.SetActive(false);ftiaksimoeksatc501.SetActive(true);ftiaksimoeksatc502.SetActive(false);ftiaksimoeksatc503.SetActive(false);}
			else if(eksatmisi == 2){ftiaksimoeksatc500.SetActive(false);ftiaksimoeksatc501.SetActive(false);ftiaksimoeksatc502.SetActive(true);ftiaksimoeksatc503.SetActive(false);}
			else if(eksatmisi == 3){ftiaksimoeksatc500.SetActive(false);ftiaksimoeksatc501.SetActive(false);ftiaksimoeksatc502.SetActive(false);ftiaksimoeksatc503.SetActive(true);}
		
		}
		

		
		
		// camera go back to bikeselect
		StartCoroutine(gobackcamera());
		
		// The gobackcamera coroutine started just above does nothing unless goback is set. Here
		// bikeint chooses which of the four garage bikes is active and is copied into
		// killer.bikeint; newmodingglx_obj is shown only for bikes 2 and 3.
		if(bikeint == 0){
			killer.bikeint = 0;
			bike1.gameObject.SetActive(true);
			bike2.gameObject.SetActive(false);
			bike3.gameObject.SetActive(false);
			bike4.gameObject.SetActive(false);
			newmodingglx_obj.SetActive(false);
		} else if(bikeint == 1){
			killer.bikeint = 1;
			bike1.gameObject.SetActive(false);
			bike2.gameObject.SetActive(true);
			bike3.gameObject.SetActive(false);
			bike4.gameObject.SetActive(false);
			newmodingglx_obj.SetActive(false);
		} else if(bikeint == 2){
			killer.bikeint = 2;
			bike1.gameObject.SetActive(false);
			bike2.gameObject.SetActive(false);
			bike3.gameObject.SetActive(true);
			bike4.gameObject.SetActive(false);
			newmodingglx_obj.SetActive(true);
		} else if(bikeint == 3){
			killer.bikeint = 3;
			bike1.gameObject.SetActive(false);
			bike2.gameObject.SetActive(false);
			bike3.gameObject.SetActive(false);
			bike4.gameObject.SetActive(true);
			newmodingglx_obj.SetActive(true);
		}
		
		// Keeps the music source at the camera position.
		musicplay.transform.position = this.transform.position;
		
		// Priority is main, then garage, then settings, and the first flag found clears the
		// others. Main and settings use a solid-colour background at mainmenupos and clear the
		// look target; the garage uses the skybox at garagemenupos.
		if(mainmenu == true){
			GetComponent<Camera> ().clearFlags = CameraClearFlags.SolidColor;
			
			SmoothLookAt.target = null;
			
			garagemenu = false;
			settingsmenu = false;
			
			this.transform.position = mainmenupos.position;
			
		}else if(garagemenu == true){
			GetComponent<Camera> ().clearFlags = CameraClearFlags.Skybox;
			mainmenu = false;
			settingsmenu = false;
			
			this.transform.position = garagemenupos.position;
			
			
		} else if(settingsmenu == true){
			GetComponent<Camera> ().clearFlags = CameraClearFlags.SolidColor;
			SmoothLookAt.target = null;
			
			garagemenu = false;
			mainmenu = false;
			
			this.transform.position = mainmenupos.position;
		}
		
		
		//riderclothes
		
		if(riderclothesint == 0){
			riderclothmaterial.mainTexture = ridercloth1;
		}else if(riderclothesint == 1){
			riderclothmaterial.mainTexture = ridercloth2;
		}else if(riderclothesint == 2){
			riderclothmaterial.mainTexture = ridercloth3;
		}else if(riderclothesint == 3){
			riderclothmaterial.mainTexture = ridercloth4;
		}else if(riderclothesint == 4){
			riderclothmaterial.mainTexture = ridercloth5;
		}else if(riderclothesint == 5){
			riderclothmaterial.mainTexture = ridercloth6;
		}else if(riderclothesint == 6){
			riderclothmaterial.mainTexture = ridercloth7;
		}else if(riderclothesint == 7){
			riderclothmaterial.mainTexture = ridercloth8;
		}else if(riderclothesint == 8){
			riderclothmaterial.mainTexture = ridercloth9;
		}
		
		// Each branch gives both krano materials the same texture; 0 removes it.
		if(kranoscolorint == 0){
			kranoscolor.mainTexture = null;
			kranoscolor2.mainTexture = null;
		} else if(kranoscolorint == 1){
			kranoscolor.mainTexture = kranoscolort1;
			kranoscolor2.mainTexture = kranoscolort1;
		} else if(kranoscolorint == 2){
			kranoscolor.mainTexture = kranoscolort2;
			kranoscolor2.mainTexture = kranoscolort2;
		} else if(kranoscolorint == 3){
			kranoscolor.mainTexture = kranoscolort3;
			kranoscolor2.mainTexture = kranoscolort3;
		} else if(kranoscolorint == 4){
			kranoscolor.mainTexture = kranoscolort4;
			kranoscolor2.mainTexture = kranoscolort4;
		} else if(kranoscolorint == 5){
			kranoscolor.mainTexture = kranoscolort5;
			kranoscolor2.mainTexture = kranoscolort5;
		} else if(kranoscolorint == 6){
			kranoscolor.mainTexture = kranoscolort6;
			kranoscolor2.mainTexture = kranoscolort6;
		} else if(kranoscolorint == 7){
			kranoscolor.mainTexture = kranoscolort7;
			kranoscolor2.mainTexture = kranoscolort7;
		} else if(kranoscolorint == 8){
			kranoscolor.mainTexture = kranoscolort8;
			kranoscolor2.mainTexture = kranoscolort8;
		} else if(kranoscolorint == 9){
			kranoscolor.mainTexture = kranoscolort9;
			kranoscolor2.mainTexture = kranoscolort9;
		} else if(kranoscolorint == 10){
			kranoscolor.mainTexture = kranoscolort10;
			kranoscolor2.mainTexture = kranoscolort10;
		} else if(kranoscolorint == 11){
			kranoscolor.mainTexture = kranoscolort11;
			kranoscolor2.mainTexture = kranoscolort11;
		} else if(kranoscolorint == 12){
			kranoscolor.mainTexture = kranoscolort12;
			kranoscolor2.mainTexture = kranoscolort12;
		} else if(kranoscolorint == 13){
			kranoscolor.mainTexture = kranoscolort13;
			kranoscolor2.mainTexture = kranoscolort13;
		}
		
		// The xeroulia material is shared by every bike, unlike the per-bike materials handled
		// below.
		if(xerouliaint == 0){
			xerouliamat.mainTexture = xeroulia0;
		}else if(xerouliaint == 1){
			xerouliamat.mainTexture = xeroulia1;
		}else if(xerouliaint == 2){
			xerouliamat.mainTexture = xeroulia2;
		}else if(xerouliaint == 3){
			xerouliamat.mainTexture = xeroulia3;
		}else if(xerouliaint == 4){
			xerouliamat.mainTexture = xeroulia4;
		}else if(xerouliaint == 5){
			xerouliamat.mainTexture = xeroulia5;
		}else if(xerouliaint == 6){
			xerouliamat.mainTexture = xeroulia6;
		}else if(xerouliaint == 7){
			xerouliamat.mainTexture = xeroulia7;
		}
		
		
		
		
		
		// Per-bike part visibility for the selected bike only: lastixoint 0 shows the first tire
		// set and 1 the second, extrastatus picks the extras, eksatmisi 0 to 3 activates one of
		// four objects, and fanaripisoint and diskoplakaint choose textures. Other bikes' objects
		// are not touched here.
		if(bikeint == 0){
			if(lastixoint == 0){
				lastixof1x.SetActive(true);
				lastixor1x.SetActive(true);
				lastixof2x.SetActive(false);
				lastixor2x.SetActive(false);
				
				lastixof1xf.SetActive(true);
				lastixor1xf.SetActive(true);
				lastixof2xf.SetActive(false);
				lastixor2xf.SetActive(false);
				
			} else if(lastixoint == 1){
				lastixof1x.SetActive(false);
				lastixor1x.SetActive(false);
				lastixof2x.SetActive(true);
				lastixor2x.SetActive(true);
				
				lastixof1xf.SetActive(false);
				lastixor1xf.SetActive(false);
				lastixof2xf.SetActive(true);
				lastixor2xf.SetActive(true);
			}
			
			if(extrastatus==1){extra1.SetActive(false);extra2.SetActive(true);extra3.SetActive(true);} 
				else if(extrastatus==0){extra1.SetActive(true);extra2.SetActive(true);extra3.SetActive(true);}
				else if(extrastatus==2){extra1.SetActive(false);extra2.SetActive(false);extra3.SetActive(false);}
			
			if(eksatmisi == 0){meksatmisi.gameObject.SetActive(true);meksatmisi1.gameObject.SetActive(false);
				meksatmisi2.gameObject.SetActive(false);meksatmisi3.gameObject.SetActive(false);
			}
			
			if(eksatmisi == 1){meksatmisi.gameObject.SetActive(false);meksatmisi1.gameObject.SetActive(true);
				meksatmisi2.gameObject.SetActive(false);meksatmisi3.gameObject.SetActive(false);
			}
			
			if(eksatmisi == 2){meksatmisi.gameObject.SetActive(false);meksatmisi1.gameObject.SetActive(false);
				meksatmisi2.gameObject.SetActive(true);meksatmisi3.gameObject.SetActive(false);
			}
			
			if(eksatmisi == 3){meksatmisi.gameObject.SetActive(false);meksatmisi1.gameObject.SetActive(false);
				meksatmisi2.gameObject.SetActive(false);meksatmisi3.gameObject.SetActive(true);
			}		
			
			
			// Bike 0 uses fanaripisot1 and fanaripisot2; bike 1 uses fanaripisot1z for index 0 but
			// shares fanaripisot2.
			if(fanaripisoint == 0){
				fanaripisomat.mainTexture = fanaripisot1;
			}else if(fanaripisoint == 1){
				fanaripisomat.mainTexture = fanaripisot2;
			}
		
			if(diskoplakaint == 0){
				diskoplakamaterial.mainTexture = diskoplaka0;
			}else if(diskoplakaint == 1){
				diskoplakamaterial.mainTexture = diskoplaka1;
			}else if(diskoplakaint == 2){
				diskoplakamaterial.mainTexture = diskoplaka2;
			}else if(diskoplakaint == 3){
				diskoplakamaterial.mainTexture = diskoplaka3;
			}else if(diskoplakaint == 4){
				diskoplakamaterial.mainTexture = diskoplaka4;
			}
			
		} else if(bikeint == 1){
			if(lastixoint == 0){
				lastixof1z.SetActive(true);
				lastixor1z.SetActive(true);
				lastixof2z.SetActive(false);
				lastixor2z.SetActive(false);
				
				lastixof1zf.SetActive(true);
				lastixor1zf.SetActive(true);
				lastixof2zf.SetActive(false);
				lastixor2zf.SetActive(false);
				
			} else if(lastixoint == 1){
				lastixof1z.SetActive(false);
				lastixor1z.SetActive(false);
				lastixof2z.SetActive(true);
				lastixor2z.SetActive(true);
				
				lastixof1zf.SetActive(false);
				lastixor1zf.SetActive(false);
				lastixof2zf.SetActive(true);
				lastixor2zf.SetActive(true);
			}
			
			if(extrastatus==1){extraz1.SetActive(false);extraz2.SetActive(true);} 
				else if(extrastatus==0){extraz1.SetActive(true);extraz2.SetActive(true);}
				else if(extrastatus==2){extraz1.SetActive(false);extraz2.SetActive(false);}
			
			if(eksatmisi == 0){meksatmisiz.gameObject.SetActive(true);meksatmisiz1.gameObject.SetActive(false);
				meksatmisiz2.gameObject.SetActive(false);meksatmisiz3.gameObject.SetActive(false);
			}
			
			if(eksatmisi == 1){meksatmisiz.gameObject.SetActive(false);meksatmisiz1.gameObject.SetActive(true);
				meksatmisiz2.gameObject.SetActive(false);meksatmisiz3.gameObject.SetActive(false);
			}
			
			if(eksatmisi == 2){meksatmisiz.gameObject.SetActive(false);meksatmisiz1.gameObject.SetActive(false);
				meksatmisiz2.gameObject.SetActive(true);meksatmisiz3.gameObject.SetActive(false);
			}
			
			if(eksatmisi == 3){meksatmisiz.gameObject.SetActive(false);meksatmisiz1.gameObject.SetActive(false);
				meksatmisiz2.gameObject.SetActive(false);meksatmisiz3.gameObject.SetActive(true);
			}		
			
			if(fanaripisoint == 0){
				fanaripisomatz.mainTexture = fanaripisot1z;
			}else if(fanaripisoint == 1){
				fanaripisomatz.mainTexture = fanaripisot2;
			}
			if(diskoplakaint == 0){
				diskoplakamaterialz.mainTexture = diskoplakaz0;
			}else if(diskoplakaint == 1){
				diskoplakamaterialz.mainTexture = diskoplakaz1;
			}else if(diskoplakaint == 2){
				diskoplakamaterialz.mainTexture = diskoplakaz2;
			}else if(diskoplakaint == 3){
				diskoplakamaterialz.mainTexture = diskoplakaz3;
			}else if(diskoplakaint == 4){
				diskoplakamaterialz.mainTexture = diskoplakaz4;
			}
			
		} else if(bikeint == 2){
			if(lastixoint == 0){
				lastixof1glx.SetActive(true);
				lastixor1glx.SetActive(true);
				lastixof2glx.SetActive(false);
				lastixor2glx.SetActive(false);
				
				lastixof1glxf.SetActive(true);
				lastixor1glxf.SetActive(true);
				lastixof2glxf.SetActive(false);
				lastixor2glxf.SetActive(false);
				
			} else if(lastixoint == 1){
				lastixof1glx.SetActive(false);
				lastixor1glx.SetActive(false);
				lastixof2glx.SetActive(true);
				lastixor2glx.SetActive(true);
				
				lastixof1glxf.SetActive(false);
				lastixor1glxf.SetActive(false);
				lastixof2glxf.SetActive(true);
				lastixor2glxf.SetActive(true);
			}
			
			// Bikes 2 and 3 have no diskoplaka material here; their fanaripiso textures are shared
			// between fanaripisomatglx and fanaripisomatc50.
			if(fanaripisoint == 0){
				fanaripisomatglx.mainTexture = fanaripisoglx;
			}else if(fanaripisoint == 1){
				fanaripisomatglx.mainTexture = fanaripisoglxmauro;
			}
			
			if(extrastatus==1){extraglx2.SetActive(true);extraglx1.SetActive(false);} 
				else if(extrastatus==0){extraglx2.SetActive(true);extraglx1.SetActive(true);}
				else if(extrastatus==2){extraglx2.SetActive(false);extraglx1.SetActive(false);}
			
			if(eksatmisi == 0){meksatmisiglx.gameObject.SetActive(true);meksatmisiglx1.gameObject.SetActive(false);
				meksatmisiglx2.gameObject.SetActive(false);meksatmisiglx3.gameObject.SetActive(false);
			}
			
			if(eksatmisi == 1){meksatmisiglx.gameObject.SetActive(false);meksatmisiglx1.gameObject.SetActive(true);
				meksatmisiglx2.gameObject.SetActive(false);meksatmisiglx3.gameObject.SetActive(false);
			}
			
			if(eksatmisi == 2){meksatmisiglx.gameObject.SetActive(false);meksatmisiglx1.gameObject.SetActive(false);
				meksatmisiglx2.gameObject.SetActive(true);meksatmisiglx3.gameObject.SetActive(false);
			}
			
			if(eksatmisi == 3){meksatmisiglx.gameObject.SetActive(false);meksatmisiglx1.gameObject.SetActive(false);
				meksatmisiglx2.gameObject.SetActive(false);meksatmisiglx3.gameObject.SetActive(true);
			}
			
			
		} else if(bikeint == 3){
			if(lastixoint == 0){
				lastixof1cub.SetActive(true);
				lastixor1cub.SetActive(true);
				lastixof2cub.SetActive(false);
				lastixor2cub.SetActive(false);
				
				lastixof1cubf.SetActive(true);
				lastixor1cubf.SetActive(true);
				lastixof2cubf.SetActive(false);
				lastixor2cubf.SetActive(false);
				
			} else if(lastixoint == 1){
				lastixof1cub.SetActive(false);
				lastixor1cub.SetActive(false);
				lastixof2cub.SetActive(true);
				lastixor2cub.SetActive(true);
				
				lastixof1cubf.SetActive(false);
				lastixor1cubf.SetActive(false);
				lastixof2cubf.SetActive(true);
				lastixor2cubf.SetActive(true);
			}
			
			if(fanaripisoint == 0){
				fanaripisomatc50.mainTexture = fanaripisoglx;
			}else if(fanaripisoint == 1){
				fanaripisomatc50.mainTexture = fanaripisoglxmauro;
			}
			
			if(extrastatus==1){extrac502.SetActive(true);extrac501.SetActive(false);} 
				else if(extrastatus==0){extrac502.SetActive(true);extrac501.SetActive(true);}
				else if(extrastatus==2){extrac502.SetActive(false);extrac501.SetActive(false);}
			
			if(eksatmisi == 0){meksatmisic50.gameObject.SetActive(true);meksatmisic501.gameObject.SetActive(false);
				meksatmisic502.gameObject.SetActive(false);meksatmisic503.gameObject.SetActive(false);
			}
			
			if(eksatmisi == 1){meksatmisic50.gameObject.SetActive(false);meksatmisic501.gameObject.SetActive(true);
				meksatmisic502.gameObject.SetActive(false);meksatmisic503.gameObject.SetActive(false);
			}
			
			if(eksatmisi == 2){meksatmisic50.gameObject.SetActive(false);meksatmisic501.gameObject.SetActive(false);
				meksatmisic502.gameObject.SetActive(true);meksatmisic503.gameObject.SetActive(false);
			}
			
			if(eksatmisi == 3){meksatmisic50.gameObject.SetActive(false);meksatmisic501.gameObject.SetActive(false);
				meksatmisic502.gameObject.SetActive(false);meksatmisic503.gameObject.SetActive(true);
			}
			
			
		}
		
		
		// zantesMaterial and metalikacolor are re-pointed every frame so the statics refer to this
		// scene's materials.
		zantesMaterial = zantamat;
		
		metalikacolor = Metalk;
		
		//resolution
		resx = Screen.currentResolution.height;
		resy = Screen.currentResolution.width;
		
		
		
		//rodisou
		if(rotatingstage == true){
			// Vector3.back times deltaTime times 8 turns the stand 8 degrees per second,
			// independent of frame rate.
			bikestand.transform.Rotate(Vector3.back * Time.deltaTime * 8);
			bikemodel.transform.Rotate(Vector3.down * Time.deltaTime * 8);
		} else {
			// With the stage stopped, the model is eased toward the target rotation by a factor of
			// deltaTime*20 each frame.
			Quaternion target = Quaternion.Euler(new Vector3(bikemodel.transform.rotation.x,0,bikemodel.transform.rotation.z));
			 
			bikemodel.transform.rotation = Quaternion.Slerp(bikemodel.transform.rotation, target, Time.deltaTime * 20);
		}
		
	//sky
		if(nightmode == true){
			// Night mode swaps the city sprites, makes floating labels white, sets ambient light
			// to 0.3 grey and light intensity to 0.86; day mode uses 0.7 ambient and 0.6
			// intensity.
			citysprite[0].GetComponent<SpriteRenderer>().sprite = citynighttexture;
			citysprite[1].GetComponent<SpriteRenderer>().sprite = citynighttexture;
			citysprite[2].GetComponent<SpriteRenderer>().sprite = citynighttexture;
			
			floatinggui[0].color = Color.white;
			floatinggui[1].color = Color.white;
			floatinggui[2].color = Color.white;
			floatinggui[3].color = Color.white;
			
				nightmodet = nightmodetextureenabled;
				RenderSettings.skybox = nightsky;
				RenderSettings.ambientLight = new Color(0.3f, 0.3f, 0.3f);
				lightarea.intensity = 0.86f;
		} else {
			floatinggui[0].color = Color.black;
			floatinggui[1].color = Color.black;
			floatinggui[2].color = Color.black;
			floatinggui[3].color = Color.black;
			
			RenderSettings.ambientLight = new Color(0.7f, 0.7f, 0.7f);
			nightmodet = nightmodetexturedisabled;
			RenderSettings.skybox = daysky;
			lightarea.intensity = 0.6f;
		}
		// hardmodet is only a display texture reflecting the flag.
		if(hardmode == true){
				hardmodet = hardmodeenabled;
			} else {
				hardmodet = hardmodedisabled;
			}
		 
		//zanta logikes
		
		if(bikeint == 2){
			// zantaint 2 maps to zanta3 on every bike; zanta2 is reached only on bikes 0 and 1
			// with zantaint 1.
			if(zantaint == 0){zantesMaterial.mainTexture = zantaglx;
					} else if(zantaint == 1){zantesMaterial.mainTexture = zanta1;
					} else if(zantaint == 2){zantesMaterial.mainTexture = zanta3;
					} else if(zantaint == 3){zantesMaterial.mainTexture = zanta4;
					} else if(zantaint == 4){zantesMaterial.mainTexture = zanta5;
					} else if(zantaint == 5){zantesMaterial.mainTexture = zanta6;
					}
			
		} else if(bikeint == 3){
			if(zantaint == 0){zantesMaterial.mainTexture = zantaglx;
					} else if(zantaint == 1){zantesMaterial.mainTexture = zanta1;
					} else if(zantaint == 2){zantesMaterial.mainTexture = zanta3;
					} else if(zantaint == 3){zantesMaterial.mainTexture = zanta4;
					} else if(zantaint == 4){zantesMaterial.mainTexture = zanta5;
					} else if(zantaint == 5){zantesMaterial.mainTexture = zanta6;
					}
		} else  {
			if(zantaint == 0){zantesMaterial.mainTexture = zanta1;
					} else if(zantaint == 1){zantesMaterial.mainTexture = zanta2;
					} else if(zantaint == 2){zantesMaterial.mainTexture = zanta3;
					} else if(zantaint == 3){zantesMaterial.mainTexture = zanta4;
					} else if(zantaint == 4){zantesMaterial.mainTexture = zanta5;
					} else if(zantaint == 5){zantesMaterial.mainTexture = zanta6;
					}
		}
		//skin logikes
		
		if(skinint == 1){bikematerial.mainTexture = skin1;
		}else if(skinint == 2){bikematerial.mainTexture = skin2;
		}else if(skinint == 3){bikematerial.mainTexture = skin3;
		}else if(skinint == 4){bikematerial.mainTexture = skinSpecial;
		}else if(skinint == 0){bikematerial.mainTexture = null;
		}else if(skinint == 5){bikematerial.mainTexture = skin4;
		}else if(skinint == 6){bikematerial.mainTexture = skin6url;
		}else if(skinint == 7){bikematerial.mainTexture = skin7url;
		}else if(skinint == 8){bikematerial.mainTexture = skin8url;
		}else if(skinint == 9){bikematerial.mainTexture = skin9url;
		}
	}
	
	
	/// <summary>
	/// Persists bike 3 under c50_ keys: body, wheel, metallic and fota colours as separate r, g, b
	/// floats with no alpha, plus the part indices, then flushes with PlayerPrefs.Save. It reads
	/// the shared bikematerial and zantamat, so it must run while they still hold this bike's
	/// values, before a loadgame call overwrites them.
	/// </summary>
	public void savegamec50(){
		PlayerPrefs.SetFloat("c50_r",bikematerial.color.r);
		PlayerPrefs.SetFloat("c50_g",bikematerial.color.g);
		PlayerPrefs.SetFloat("c50_b",bikematerial.color.b);
		PlayerPrefs.SetFloat("c50_zanta_r",zantamat.color.r);
		PlayerPrefs.SetFloat("c50_zanta_g",zantamat.color.g);
		PlayerPrefs.SetFloat("c50_zanta_b",zantamat.color.b);
		PlayerPrefs.SetFloat("c50_metalika_r",metalikacolor.color.r);
		PlayerPrefs.SetFloat("c50_metalika_g",metalikacolor.color.g);
		PlayerPrefs.SetFloat("c50_metalika_b",metalikacolor.color.b);
		PlayerPrefs.SetInt("c50_eksatmisi",eksatmisi);
		PlayerPrefs.SetInt("c50_zanta",zantaint);
		PlayerPrefs.SetInt("c50_skin",skinint);
		PlayerPrefs.SetInt("c50_laspotiras",extrastatus);
		PlayerPrefs.SetFloat("c50_fota_r",fotamatc50.color.r);
		PlayerPrefs.SetFloat("c50_fota_g",fotamatc50.color.g);
		PlayerPrefs.SetFloat("c50_fota_b",fotamatc50.color.b);
		PlayerPrefs.SetInt("c50_diskoplaka",diskoplakaint);
		PlayerPrefs.SetInt("c50_fanaripiso",fanaripisoint);
		PlayerPrefs.SetInt("c50_xeroulia",xerouliaint);
		PlayerPrefs.SetInt("c50_lastixo",lastixoint);
		
		PlayerPrefs.Save();
	}
	/// <summary>
	/// Same layout as savegamec50 under glx_ keys for bikeint 2, reading fotamatglx for the fota
	/// colour.
	/// </summary>
	public void savegameglx(){
		PlayerPrefs.SetFloat("glx_r",bikematerial.color.r);
		PlayerPrefs.SetFloat("glx_g",bikematerial.color.g);
		PlayerPrefs.SetFloat("glx_b",bikematerial.color.b);
		PlayerPrefs.SetFloat("glx_zanta_r",zantamat.color.r);
		PlayerPrefs.SetFloat("glx_zanta_g",zantamat.color.g);
		PlayerPrefs.SetFloat("glx_zanta_b",zantamat.color.b);
		PlayerPrefs.SetFloat("glx_metalika_r",metalikacolor.color.r);
		PlayerPrefs.SetFloat("glx_metalika_g",metalikacolor.color.g);
		PlayerPrefs.SetFloat("glx_metalika_b",metalikacolor.color.b);
		PlayerPrefs.SetInt("glx_eksatmisi",eksatmisi);
		PlayerPrefs.SetInt("glx_zanta",zantaint);
		PlayerPrefs.SetInt("glx_skin",skinint);
		PlayerPrefs.SetInt("glx_laspotiras",extrastatus);
		PlayerPrefs.SetFloat("glx_fota_r",fotamatglx.color.r);
		PlayerPrefs.SetFloat("glx_fota_g",fotamatglx.color.g);
		PlayerPrefs.SetFloat("glx_fota_b",fotamatglx.color.b);
		PlayerPrefs.SetInt("glx_diskoplaka",diskoplakaint);
		PlayerPrefs.SetInt("glx_fanaripiso",fanaripisoint);
		PlayerPrefs.SetInt("glx_xeroulia",xerouliaint);
		PlayerPrefs.SetInt("glx_lastixo",lastixoint);
		
		PlayerPrefs.Save();
	}
	/// <summary>
	/// Same layout under yamahaz_ keys for bikeint 1, reading fotamatz.
	/// </summary>
	public void savegameyamahaz(){
		PlayerPrefs.SetFloat("yamahaz_r",bikematerial.color.r);
		PlayerPrefs.SetFloat("yamahaz_g",bikematerial.color.g);
		PlayerPrefs.SetFloat("yamahaz_b",bikematerial.color.b);
		PlayerPrefs.SetFloat("yamahaz_zanta_r",zantamat.color.r);
		PlayerPrefs.SetFloat("yamahaz_zanta_g",zantamat.color.g);
		PlayerPrefs.SetFloat("yamahaz_zanta_b",zantamat.color.b);
		PlayerPrefs.SetFloat("yamahaz_metalika_r",metalikacolor.color.r);
		PlayerPrefs.SetFloat("yamahaz_metalika_g",metalikacolor.color.g);
		PlayerPrefs.SetFloat("yamahaz_metalika_b",metalikacolor.color.b);
		PlayerPrefs.SetInt("yamahaz_eksatmisi",eksatmisi);
		PlayerPrefs.SetInt("yamahaz_zanta",zantaint);
		PlayerPrefs.SetInt("yamahaz_skin",skinint);
		PlayerPrefs.SetInt("yamahaz_laspotiras",extrastatus);
		PlayerPrefs.SetFloat("yamahaz_fota_r",fotamatz.color.r);
		PlayerPrefs.SetFloat("yamahaz_fota_g",fotamatz.color.g);
		PlayerPrefs.SetFloat("yamahaz_fota_b",fotamatz.color.b);
		PlayerPrefs.SetInt("yamahaz_diskoplaka",diskoplakaint);
		PlayerPrefs.SetInt("yamahaz_fanaripiso",fanaripisoint);
		PlayerPrefs.SetInt("yamahaz_xeroulia",xerouliaint);
		PlayerPrefs.SetInt("yamahaz_lastixo",lastixoint);
		
		PlayerPrefs.Save();
	}
	/// <summary>
	/// Same layout under cryptonx_ keys for bikeint 0, reading fotamat.
	/// </summary>
	public void savegamecryptonx(){
		PlayerPrefs.SetFloat("cryptonx_r",bikematerial.color.r);
		PlayerPrefs.SetFloat("cryptonx_g",bikematerial.color.g);
		PlayerPrefs.SetFloat("cryptonx_b",bikematerial.color.b);
		PlayerPrefs.SetFloat("cryptonx_zanta_r",zantamat.color.r);
		PlayerPrefs.SetFloat("cryptonx_zanta_g",zantamat.color.g);
		PlayerPrefs.SetFloat("cryptonx_zanta_b",zantamat.color.b);
		PlayerPrefs.SetFloat("cryptonx_metalika_r",metalikacolor.color.r);
		PlayerPrefs.SetFloat("cryptonx_metalika_g",metalikacolor.color.g);
		PlayerPrefs.SetFloat("cryptonx_metalika_b",metalikacolor.color.b);
		PlayerPrefs.SetInt("cryptonx_eksatmisi",eksatmisi);
		PlayerPrefs.SetInt("cryptonx_zanta",zantaint);
		PlayerPrefs.SetInt("cryptonx_skin",skinint);
		PlayerPrefs.SetInt("cryptonx_laspotiras",extrastatus);
		PlayerPrefs.SetFloat("cryptonx_fota_r",fotamat.color.r);
		PlayerPrefs.SetFloat("cryptonx_fota_g",fotamat.color.g);
		PlayerPrefs.SetFloat("cryptonx_fota_b",fotamat.color.b);
		PlayerPrefs.SetInt("cryptonx_diskoplaka",diskoplakaint);
		PlayerPrefs.SetInt("cryptonx_fanaripiso",fanaripisoint);
		PlayerPrefs.SetInt("cryptonx_xeroulia",xerouliaint);
		PlayerPrefs.SetInt("cryptonx_lastixo",lastixoint);
		
		PlayerPrefs.Save();
	}
	
	/// <summary>
	/// Color is a struct and Material.color returns a copy, so one channel cannot be assigned in
	/// place; these helpers change one channel of the copy and return it to be assigned back, e.g.
	/// setr((0.2,0.5,0.5,1), 0.9) gives (0.9,0.5,0.5,1).
	/// </summary>
	static Color setr(Color c, float v){c.r = v; return c;}
	static Color setg(Color c, float v){c.g = v; return c;}
	static Color setb(Color c, float v){c.b = v; return c;}
	
	/// <summary>
	/// Restores bike 0 from cryptonx_ keys into the shared materials and static indices. Missing
	/// keys fall back to skin 0, body channels from defaultxcolor, fota channels 0.6 and index 0;
	/// since it only overwrites what it restores, the previous bike has to be saved first.
	/// </summary>
	public void loadgamecryptonx(){
		if(PlayerPrefs.HasKey("cryptonx_skin") == false){skinint = 0;} else {skinint = PlayerPrefs.GetInt("cryptonx_skin");}
		if(PlayerPrefs.HasKey("cryptonx_r") == false){bikematerial.color = setr(bikematerial.color, defaultxcolor.r);} else {bikematerial.color = setr(bikematerial.color, PlayerPrefs.GetFloat("cryptonx_r"));}
		if(PlayerPrefs.HasKey("cryptonx_g") == false){bikematerial.color = setg(bikematerial.color, defaultxcolor.g);} else {bikematerial.color = setg(bikematerial.color, PlayerPrefs.GetFloat("cryptonx_g"));}
		if(PlayerPrefs.HasKey("cryptonx_b") == false){bikematerial.color = setb(bikematerial.color, defaultxcolor.b);} else {bikematerial.color = setb(bikematerial.color, PlayerPrefs.GetFloat("cryptonx_b"));}
		// Only the red wheel key decides the fallback: if it is missing, both zantamat and
		// metalikacolor get defaultzantacolor in full. The green, blue and metallic keys that
		// follow are applied only when present and otherwise leave the current channel as it is.
		if(PlayerPrefs.HasKey("cryptonx_zanta_r") == false){metalikacolor.color = setr(metalikacolor.color, defaultzantacolor.r);metalikacolor.color = setg(metalikacolor.color, defaultzantacolor.g);metalikacolor.color = setb(metalikacolor.color, defaultzantacolor.b);zantamat.color = setr(zantamat.color, defaultzantacolor.r);zantamat.color = setg(zantamat.color, defaultzantacolor.g);zantamat.color = setb(zantamat.color, defaultzantacolor.b);} else {zantamat.color = setr(zantamat.color, PlayerPrefs.GetFloat("cryptonx_zanta_r"));}
		if(PlayerPrefs.HasKey("cryptonx_zanta_g") == false){} else {zantamat.color = setg(zantamat.color, PlayerPrefs.GetFloat("cryptonx_zanta_g"));}
		if(PlayerPrefs.HasKey("cryptonx_zanta_b") == false){} else {zantamat.color = setb(zantamat.color, PlayerPrefs.GetFloat("cryptonx_zanta_b"));}
		if(PlayerPrefs.HasKey("cryptonx_metalika_r") == false){} else {metalikacolor.color = setr(metalikacolor.color, PlayerPrefs.GetFloat("cryptonx_metalika_r"));}
		if(PlayerPrefs.HasKey("cryptonx_metalika_g") == false){} else {metalikacolor.color = setg(metalikacolor.color, PlayerPrefs.GetFloat("cryptonx_metalika_g"));}
		if(PlayerPrefs.HasKey("cryptonx_metalika_b") == false){} else {metalikacolor.color = setb(metalikacolor.color, PlayerPrefs.GetFloat("cryptonx_metalika_b"));}
		if(PlayerPrefs.HasKey("cryptonx_eksatmisi") == false){eksatmisi = 0;} else {eksatmisi = PlayerPrefs.GetInt("cryptonx_eksatmisi");}
		if(PlayerPrefs.HasKey("cryptonx_zanta") == false){zantaint = 0;} else {zantaint = PlayerPrefs.GetInt("cryptonx_zanta");}
		if(PlayerPrefs.HasKey("cryptonx_laspotiras") == false){extrastatus = 0;} else {extrastatus = PlayerPrefs.GetInt("cryptonx_laspotiras");}
		
		// An unsaved fota colour is 0.6 grey, the light state of the two-state toggle in the
		// front-parts view.
		if(PlayerPrefs.HasKey("cryptonx_fota_r") == false){fotamat.color = setr(fotamat.color, 0.6f);} else {fotamat.color = setr(fotamat.color, PlayerPrefs.GetFloat("cryptonx_fota_r"));}
		if(PlayerPrefs.HasKey("cryptonx_fota_g") == false){fotamat.color = setg(fotamat.color, 0.6f);} else {fotamat.color = setg(fotamat.color, PlayerPrefs.GetFloat("cryptonx_fota_g"));}
		if(PlayerPrefs.HasKey("cryptonx_fota_b") == false){fotamat.color = setb(fotamat.color, 0.6f);} else {fotamat.color = setb(fotamat.color, PlayerPrefs.GetFloat("cryptonx_fota_b"));}
		
		if(PlayerPrefs.HasKey("cryptonx_diskoplaka") == false){diskoplakaint = 0;} else {diskoplakaint = PlayerPrefs.GetInt("cryptonx_diskoplaka");}
		if(PlayerPrefs.HasKey("cryptonx_fanaripiso") == false){fanaripisoint = 0;} else {fanaripisoint = PlayerPrefs.GetInt("cryptonx_fanaripiso");}
		
		if(PlayerPrefs.HasKey("cryptonx_xeroulia") == false){xerouliaint = 0;} else {xerouliaint = PlayerPrefs.GetInt("cryptonx_xeroulia");}
		
		if(PlayerPrefs.HasKey("cryptonx_lastixo") == false){lastixoint = 0;} else {lastixoint = PlayerPrefs.GetInt("cryptonx_lastixo");}
	}
	
	/// <summary>
	/// Mirror of loadgamecryptonx for bike 1 under yamahaz_ keys, with defaultzcolor as the body
	/// default and fotamatz as the fota material.
	/// </summary>
	public void loadgameyamahaz(){
		if(PlayerPrefs.HasKey("yamahaz_skin") == false){skinint = 0;} else {skinint = PlayerPrefs.GetInt("yamahaz_skin");}
		if(PlayerPrefs.HasKey("yamahaz_r") == false){bikematerial.color = setr(bikematerial.color, defaultzcolor.r);} else {bikematerial.color = setr(bikematerial.color, PlayerPrefs.GetFloat("yamahaz_r"));}
		if(PlayerPrefs.HasKey("yamahaz_g") == false){bikematerial.color = setg(bikematerial.color, defaultzcolor.g);} else {bikematerial.color = setg(bikematerial.color, PlayerPrefs.GetFloat("yamahaz_g"));}
		if(PlayerPrefs.HasKey("yamahaz_b") == false){bikematerial.color = setb(bikematerial.color, defaultzcolor.b);} else {bikematerial.color = setb(bikematerial.color, PlayerPrefs.GetFloat("yamahaz_b"));}
		// As for bike 0, a missing red wheel key resets both wheel materials to defaultzantacolor.
		if(PlayerPrefs.HasKey("yamahaz_zanta_r") == false){metalikacolor.color = setr(metalikacolor.color, defaultzantacolor.r);metalikacolor.color = setg(metalikacolor.color, defaultzantacolor.g);metalikacolor.color = setb(metalikacolor.color, defaultzantacolor.b);zantamat.color = setr(zantamat.color, defaultzantacolor.r);zantamat.color = setg(zantamat.color, defaultzantacolor.g);zantamat.color = setb(zantamat.color, defaultzantacolor.b);} else {zantamat.color = setr(zantamat.color, PlayerPrefs.GetFloat("yamahaz_zanta_r"));}
		if(PlayerPrefs.HasKey("yamahaz_zanta_g") == false){} else {zantamat.color = setg(zantamat.color, PlayerPrefs.GetFloat("yamahaz_zanta_g"));}
		if(PlayerPrefs.HasKey("yamahaz_zanta_b") == false){} else {zantamat.color = setb(zantamat.color, PlayerPrefs.GetFloat("yamahaz_zanta_b"));}
		if(PlayerPrefs.HasKey("yamahaz_metalika_r") == false){} else {metalikacolor.color = setr(metalikacolor.color, PlayerPrefs.GetFloat("yamahaz_metalika_r"));}
		if(PlayerPrefs.HasKey("yamahaz_metalika_g") == false){} else {metalikacolor.color = setg(metalikacolor.color, PlayerPrefs.GetFloat("yamahaz_metalika_g"));}
		if(PlayerPrefs.HasKey("yamahaz_metalika_b") == false){} else {metalikacolor.color = setb(metalikacolor.color, PlayerPrefs.GetFloat("yamahaz_metalika_b"));}
		if(PlayerPrefs.HasKey("yamahaz_eksatmisi") == false){eksatmisi = 0;} else {eksatmisi = PlayerPrefs.GetInt("yamahaz_eksatmisi");}
		if(PlayerPrefs.HasKey("yamahaz_zanta") == false){zantaint = 0;} else {zantaint = PlayerPrefs.GetInt("yamahaz_zanta");}
		if(PlayerPrefs.HasKey("yamahaz_laspotiras") == false){extrastatus = 0;} else {extrastatus = PlayerPrefs.GetInt("yamahaz_laspotiras");}
		if(PlayerPrefs.HasKey("yamahaz_fota_r") == false){fotamatz.color = setr(fotamatz.color, 0.6f);} else {fotamatz.color = setr(fotamatz.color, PlayerPrefs.GetFloat("yamahaz_fota_r"));}
		if(PlayerPrefs.HasKey("yamahaz_fota_g") == false){fotamatz.color = setg(fotamatz.color, 0.6f);} else {fotamatz.color = setg(fotamatz.color, PlayerPrefs.GetFloat("yamahaz_fota_g"));}
		if(PlayerPrefs.HasKey("yamahaz_fota_b") == false){fotamatz.color = setb(fotamatz.color, 0.6f);} else {fotamatz.color = setb(fotamatz.color, PlayerPrefs.GetFloat("yamahaz_fota_b"));}
		
		if(PlayerPrefs.HasKey("yamahaz_diskoplaka") == false){diskoplakaint = 0;} else {diskoplakaint = PlayerPrefs.GetInt("yamahaz_diskoplaka");}
		if(PlayerPrefs.HasKey("yamahaz_fanaripiso") == false){fanaripisoint = 0;} else {fanaripisoint = PlayerPrefs.GetInt("yamahaz_fanaripiso");}
	
		if(PlayerPrefs.HasKey("yamahaz_xeroulia") == false){xerouliaint = 0;} else {xerouliaint = PlayerPrefs.GetInt("yamahaz_xeroulia");}
		
		if(PlayerPrefs.HasKey("yamahaz_lastixo") == false){lastixoint = 0;} else {lastixoint = PlayerPrefs.GetInt("yamahaz_lastixo");}
	}
	
	/// <summary>
	/// Mirror for bike 2 under glx_ keys, using defaultglxcolor and fotamatglx.
	/// </summary>
	public void loadgameglx(){
		if(PlayerPrefs.HasKey("glx_skin") == false){skinint = 0;} else {skinint = PlayerPrefs.GetInt("glx_skin");}
		if(PlayerPrefs.HasKey("glx_r") == false){bikematerial.color = setr(bikematerial.color, defaultglxcolor.r);} else {bikematerial.color = setr(bikematerial.color, PlayerPrefs.GetFloat("glx_r"));}
		if(PlayerPrefs.HasKey("glx_g") == false){bikematerial.color = setg(bikematerial.color, defaultglxcolor.g);} else {bikematerial.color = setg(bikematerial.color, PlayerPrefs.GetFloat("glx_g"));}
		if(PlayerPrefs.HasKey("glx_b") == false){bikematerial.color = setb(bikematerial.color, defaultglxcolor.b);} else {bikematerial.color = setb(bikematerial.color, PlayerPrefs.GetFloat("glx_b"));}
		if(PlayerPrefs.HasKey("glx_zanta_r") == false){metalikacolor.color = setr(metalikacolor.color, defaultzantacolor.r);metalikacolor.color = setg(metalikacolor.color, defaultzantacolor.g);metalikacolor.color = setb(metalikacolor.color, defaultzantacolor.b);zantamat.color = setr(zantamat.color, defaultzantacolor.r);zantamat.color = setg(zantamat.color, defaultzantacolor.g);zantamat.color = setb(zantamat.color, defaultzantacolor.b);} else {zantamat.color = setr(zantamat.color, PlayerPrefs.GetFloat("glx_zanta_r"));}
			if(PlayerPrefs.HasKey("glx_zanta_g") == false){} else {zantamat.color = setg(zantamat.color, PlayerPrefs.GetFloat("glx_zanta_g"));}
			if(PlayerPrefs.HasKey("glx_zanta_b") == false){} else {zantamat.color = setb(zantamat.color, PlayerPrefs.GetFloat("glx_zanta_b"));}
			if(PlayerPrefs.HasKey("glx_metalika_r") == false){} else {metalikacolor.color = setr(metalikacolor.color, PlayerPrefs.GetFloat("glx_metalika_r"));}
			if(PlayerPrefs.HasKey("glx_metalika_g") == false){} else {metalikacolor.color = setg(metalikacolor.color, PlayerPrefs.GetFloat("glx_metalika_g"));}
			if(PlayerPrefs.HasKey("glx_metalika_b") == false){} else {metalikacolor.color = setb(metalikacolor.color, PlayerPrefs.GetFloat("glx_metalika_b"));}
			if(PlayerPrefs.HasKey("glx_eksatmisi") == false){eksatmisi = 0;} else {eksatmisi = PlayerPrefs.GetInt("glx_eksatmisi");}
		if(PlayerPrefs.HasKey("glx_zanta") == false){zantaint = 0;} else {zantaint = PlayerPrefs.GetInt("glx_zanta");}
		if(PlayerPrefs.HasKey("glx_laspotiras") == false){extrastatus = 0;} else {extrastatus = PlayerPrefs.GetInt("glx_laspotiras");}
		if(PlayerPrefs.HasKey("glx_fota_r") == false){fotamatglx.color = setr(fotamatglx.color, 0.6f);} else {fotamatglx.color = setr(fotamatglx.color, PlayerPrefs.GetFloat("glx_fota_r"));}
		if(PlayerPrefs.HasKey("glx_fota_g") == false){fotamatglx.color = setg(fotamatglx.color, 0.6f);} else {fotamatglx.color = setg(fotamatglx.color, PlayerPrefs.GetFloat("glx_fota_g"));}
		if(PlayerPrefs.HasKey("glx_fota_b") == false){fotamatglx.color = setb(fotamatglx.color, 0.6f);} else {fotamatglx.color = setb(fotamatglx.color, PlayerPrefs.GetFloat("glx_fota_b"));}
		
		if(PlayerPrefs.HasKey("glx_diskoplaka") == false){diskoplakaint = 0;} else {diskoplakaint = PlayerPrefs.GetInt("glx_diskoplaka");}
		if(PlayerPrefs.HasKey("glx_fanaripiso") == false){fanaripisoint = 0;} else {fanaripisoint = PlayerPrefs.GetInt("glx_fanaripiso");}
	
		if(PlayerPrefs.HasKey("glx_xeroulia") == false){xerouliaint = 0;} else {xerouliaint = PlayerPrefs.GetInt("glx_xeroulia");}
		
		if(PlayerPrefs.HasKey("glx_lastixo") == false){lastixoint = 0;} else {lastixoint = PlayerPrefs.GetInt("glx_lastixo");}
	}
	
	/// <summary>
	/// Mirror for bike 3 under c50_ keys; its body default is read from defaultglxcolor and its
	/// fota material is fotamatc50.
	/// </summary>
	public void loadgamec50(){
		if(PlayerPrefs.HasKey("c50_skin") == false){skinint = 0;} else {skinint = PlayerPrefs.GetInt("c50_skin");}
		if(PlayerPrefs.HasKey("c50_r") == false){bikematerial.color = setr(bikematerial.color, defaultglxcolor.r);} else {bikematerial.color = setr(bikematerial.color, PlayerPrefs.GetFloat("c50_r"));}
		if(PlayerPrefs.HasKey("c50_g") == false){bikematerial.color = setg(bikematerial.color, defaultglxcolor.g);} else {bikematerial.color = setg(bikematerial.color, PlayerPrefs.GetFloat("c50_g"));}
		if(PlayerPrefs.HasKey("c50_b") == false){bikematerial.color = setb(bikematerial.color, defaultglxcolor.b);} else {bikematerial.color = setb(bikematerial.color, PlayerPrefs.GetFloat("c50_b"));}
		if(PlayerPrefs.HasKey("c50_zanta_r") == false){metalikacolor.color = setr(metalikacolor.color, defaultzantacolor.r);metalikacolor.color = setg(metalikacolor.color, defaultzantacolor.g);metalikacolor.color = setb(metalikacolor.color, defaultzantacolor.b);zantamat.color = setr(zantamat.color, defaultzantacolor.r);zantamat.color = setg(zantamat.color, defaultzantacolor.g);zantamat.color = setb(zantamat.color, defaultzantacolor.b);} else {zantamat.color = setr(zantamat.color, PlayerPrefs.GetFloat("c50_zanta_r"));}
			if(PlayerPrefs.HasKey("c50_zanta_g") == false){} else {zantamat.color = setg(zantamat.color, PlayerPrefs.GetFloat("c50_zanta_g"));}
			if(PlayerPrefs.HasKey("c50_zanta_b") == false){} else {zantamat.color = setb(zantamat.color, PlayerPrefs.GetFloat("c50_zanta_b"));}
			if(PlayerPrefs.HasKey("c50_metalika_r") == false){} else {metalikacolor.color = setr(metalikacolor.color, PlayerPrefs.GetFloat("c50_metalika_r"));}
			if(PlayerPrefs.HasKey("c50_metalika_g") == false){} else {metalikacolor.color = setg(metalikacolor.color, PlayerPrefs.GetFloat("c50_metalika_g"));}
			if(PlayerPrefs.HasKey("c50_metalika_b") == false){} else {metalikacolor.color = setb(metalikacolor.color, PlayerPrefs.GetFloat("c50_metalika_b"));}
			if(PlayerPrefs.HasKey("c50_eksatmisi") == false){eksatmisi = 0;} else {eksatmisi = PlayerPrefs.GetInt("c50_eksatmisi");}
		if(PlayerPrefs.HasKey("c50_zanta") == false){zantaint = 0;} else {zantaint = PlayerPrefs.GetInt("c50_zanta");}
		if(PlayerPrefs.HasKey("c50_laspotiras") == false){extrastatus = 0;} else {extrastatus = PlayerPrefs.GetInt("c50_laspotiras");}
		if(PlayerPrefs.HasKey("c50_fota_r") == false){fotamatc50.color = setr(fotamatc50.color, 0.6f);} else {fotamatc50.color = setr(fotamatc50.color, PlayerPrefs.GetFloat("c50_fota_r"));}
		if(PlayerPrefs.HasKey("c50_fota_g") == false){fotamatc50.color = setg(fotamatc50.color, 0.6f);} else {fotamatc50.color = setg(fotamatc50.color, PlayerPrefs.GetFloat("c50_fota_g"));}
		if(PlayerPrefs.HasKey("c50_fota_b") == false){fotamatc50.color = setb(fotamatc50.color, 0.6f);} else {fotamatc50.color = setb(fotamatc50.color, PlayerPrefs.GetFloat("c50_fota_b"));}
		
		if(PlayerPrefs.HasKey("c50_diskoplaka") == false){diskoplakaint = 0;} else {diskoplakaint = PlayerPrefs.GetInt("c50_diskoplaka");}
		if(PlayerPrefs.HasKey("c50_fanaripiso") == false){fanaripisoint = 0;} else {fanaripisoint = PlayerPrefs.GetInt("c50_fanaripiso");}
	
		if(PlayerPrefs.HasKey("c50_xeroulia") == false){xerouliaint = 0;} else {xerouliaint = PlayerPrefs.GetInt("c50_xeroulia");}
		
		if(PlayerPrefs.HasKey("c50_lastixo") == false){lastixoint = 0;} else {lastixoint = PlayerPrefs.GetInt("c50_lastixo");}
	}

	/// <summary>
	/// Immediate-mode GUI, which Unity can call several times per frame, once per GUI event, so
	/// camera moves using Time.deltaTime here advance once per call. It draws the shop overlay when
	/// magazaki is set; otherwise the rider menu and any open editing views, then the first of the
	/// main, settings or garage menus whose flag is set.
	/// </summary>
	public void OnGUI(){
		
		GUI.skin = guis;
		
		if(disablegui == true){
		} else {
			// Scale factors from the design canvas to the real screen: a 1280x720 screen gives 1.6
			// and 1.6, so a button at (10,10,50,50) covers (16,16,80,80) on screen. Mouse and
			// touch positions are mapped through the same matrix.
			float w = Screen.width/native_width;
	        float h = Screen.height/native_height;
	        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(w, h, 1));
			
			if(magazaki == true){
				// The buy texture reflects only the displayed price; unlockme checks the purchase
				// again against its own amount.
				if(money >= magazakiprice){
					magazakibuynow = magazakibuynowenabled;
				} else {
					magazakibuynow = magazakibuynowdisabled;
				}
				
				GUI.Label(new Rect(10,10, 100,30), "id:" + unlockid);
				
				GUI.DrawTexture(new Rect(0,0,800,450),magazakibackground, ScaleMode.StretchToFill, true, 0);
				GUI.DrawTexture(new Rect(89,116,392,221),magazakiphoto, ScaleMode.StretchToFill, true, 0);
				if(GUI.Button(new Rect(547,351,50,50), translation.cancel, Style1)){
					magazaki = false;
				}
				// unlockme is called only when money covers the displayed price, and the cash
				// sound plays right after.
				if(GUI.Button(new Rect(680,351,50,50), translation.buy, Style1)){
					if(money >= magazakiprice){
						unlockme();
					GetComponent<AudioSource>().PlayOneShot(casheffect);	
					}
				}
				
				// The receipt shows price, current money and the remainder, e.g. price 25 and
				// money 60 show -25, 60 and 35.
				magazakimoney = money;
				magazakitotal = magazakimoney - magazakiprice;
				
				GUI.Label(new Rect(245,83, 100,30), magazakititle, magazakititlestyle);
				
				GUI.Label(new Rect(99,372, 100,30), magazakiinfo, magazakiinfostyle);
				GUI.Label(new Rect(677,278, 100,30), translation.price, magazakirecepstyle2);
				GUI.Label(new Rect(677,295, 100,30), translation.money, magazakirecepstyle2);
				GUI.Label(new Rect(677,312, 100,30), translation.estimate, magazakirecepstyle2);
				
				GUI.Label(new Rect(677,278, 100,30), "-" + magazakiprice, magazakirecepstyle);
				GUI.Label(new Rect(677,295, 100,30), "" + magazakimoney, magazakirecepstyle);
				GUI.Label(new Rect(677,312, 100,30), "" + magazakitotal, magazakirecepstyle);
				
			} else {
				// The rider menu clears garagemenu so the garage controls disappear, and sets the
				// look target to the rider while it is open.
				if(riderclothesmenu == true){
					garagemenu = false;
					SmoothLookAt.target = riderclotheslookat;
					
					
					// The tall left strip closes the menu: it saves the clothes and krano indices,
					// flushes PlayerPrefs, then returns to the garage looking at the bike.
					if(GUI.Button(new Rect(10, (native_height/2)-225,98,450), goleftwide, Style2)){
						PlayerPrefs.SetInt("clothes",riderclothesint);
						PlayerPrefs.SetInt("kranoscolor",kranoscolorint);
						PlayerPrefs.Save();
						riderclothesmenu = false;
						SmoothLookAt.target = bikemodel;
						garagemenu = true;
					}
					
					
					// Both krano arrows cycle 0 to 13 with wraparound, so left from 0 gives 13 and
					// right from 13 gives 0; any other stored value is left unchanged.
					if(GUI.Button(new Rect((native_width/2)-85, (native_height/2)-195,24,95),bikeselectleft, Style2)){
						if(kranoscolorint == 0){kranoscolorint = 13;
						}else if(kranoscolorint == 1) {kranoscolorint = 0;
						} else if(kranoscolorint == 2) {kranoscolorint = 1;
						} else if(kranoscolorint == 3) {kranoscolorint = 2;
						} else if(kranoscolorint == 4) {kranoscolorint = 3;
						} else if(kranoscolorint == 5) {kranoscolorint = 4;
						} else if(kranoscolorint == 6) {kranoscolorint = 5;
						} else if(kranoscolorint == 7) {kranoscolorint = 6;
						} else if(kranoscolorint == 8) {kranoscolorint = 7;
						} else if(kranoscolorint == 9) {kranoscolorint = 8;
						} else if(kranoscolorint == 10) {kranoscolorint = 9;
						} else if(kranoscolorint == 11) {kranoscolorint = 10;
						} else if(kranoscolorint == 12) {kranoscolorint = 11;
						} else if(kranoscolorint == 13) {kranoscolorint = 12;
						}
					}
					if(GUI.Button(new Rect((native_width/2)+105, (native_height/2)-195,24,95),bikeselectright, Style2)){
						if(kranoscolorint == 0){kranoscolorint = 1;
						}else if(kranoscolorint == 1) {kranoscolorint = 2;
						} else if(kranoscolorint == 2) {kranoscolorint = 3;
						} else if(kranoscolorint == 3) {kranoscolorint = 4;
						} else if(kranoscolorint == 4) {kranoscolorint = 5;
						} else if(kranoscolorint == 5) {kranoscolorint = 6;
						} else if(kranoscolorint == 6) {kranoscolorint = 7;
						} else if(kranoscolorint == 7) {kranoscolorint = 8;
						} else if(kranoscolorint == 8) {kranoscolorint = 9;
						} else if(kranoscolorint == 9) {kranoscolorint = 10;
						} else if(kranoscolorint == 10) {kranoscolorint = 11;
						} else if(kranoscolorint == 11) {kranoscolorint = 12;
						} else if(kranoscolorint == 12) {kranoscolorint = 13;
						} else if(kranoscolorint == 13) {kranoscolorint = 0;
						}
					}
					
					
					// Clothing arrows cycle 0 to 8 the same way.
					if(GUI.Button(new Rect((native_width/2)-85, (native_height/2)-50,30,120),bikeselectleft, Style2)){
						if(riderclothesint == 0){riderclothesint = 8;
						}else if(riderclothesint == 1) {riderclothesint = 0;
						} else if(riderclothesint == 2) {riderclothesint = 1;
						} else if(riderclothesint == 3) {riderclothesint = 2;
						} else if(riderclothesint == 4) {riderclothesint = 3;
						} else if(riderclothesint == 5) {riderclothesint = 4;
						} else if(riderclothesint == 6) {riderclothesint = 5;
						} else if(riderclothesint == 7) {riderclothesint = 6;
						} else if(riderclothesint == 8) {riderclothesint = 7;
						}
					}
					if(GUI.Button(new Rect((native_width/2)+105, (native_height/2)-50,30,120),bikeselectright, Style2)){
						if(riderclothesint == 0){riderclothesint = 1;
						}else if(riderclothesint == 1) {riderclothesint = 2;
						} else if(riderclothesint == 2) {riderclothesint = 3;
						} else if(riderclothesint == 3) {riderclothesint = 4;
						} else if(riderclothesint == 4) {riderclothesint = 5;
						} else if(riderclothesint == 5) {riderclothesint = 6;
						} else if(riderclothesint == 6) {riderclothesint = 7;
						} else if(riderclothesint == 7) {riderclothesint = 8;
						} else if(riderclothesint == 8) {riderclothesint = 0;
						}
					}
					
				} 
					
					// Tuning view. Each pass re-applies the view's state (garage hidden, stage
					// stopped, other views closed), moves the camera toward ftiaksimo_pos by
					// deltaTime*10 per call, and round-trips the ftiaksimoscript values through
					// the sliders.
					if(ftiaksimo == true){//ftiaksimo
					
						doanimategui = true;
						garagemenu = false;
						SmoothLookAt.target = ftiaksimo_look;
						rotatingstage = false;
						newmodingglx = false;
						newmodingfotaempros = false;
						newmodingexatmisi = false;
						newmodingzanta = false;
						newmodinglaspotiras = false;
						
						// animategui slides this overlay from 146 units down the canvas up to 0 as
						// the view opens.
						GUI.DrawTexture(new Rect(0, animategui, 800,450),translation.garagedino, ScaleMode.StretchToFill, true, 0);
						
						
						this.transform.position = Vector3.MoveTowards(this.transform.position, ftiaksimo_pos.position, Time.deltaTime * 10);
						 
						// Back saves this bike's tuning under its suffix keys before the flags are
						// cleared, turns the test drive off and lets gobackcamera return the
						// camera.
						if(GUI.Button(new Rect(native_width-60, 10,50,50), goT, Style1)){
							savetuning();
							doanimategui = false;
							ftiaksimo = false;
							custombikecolor = false;
							goback = true;
							ftiaksimoscript.go = false;
							switchbuttont = switchofft;
						}
						
						// Values are reloaded from ftiaksimoscript every pass, so changes made
						// elsewhere, such as by resettuning, appear on the sliders at once.
						slidermaxspeed= ftiaksimoscript.maxspeed;
						sliderpiso1 = ftiaksimoscript.soustapiso;
						slidermpros1 = ftiaksimoscript.soustampros;
						slidergazi = ftiaksimoscript.gkazi;
						sliderfreno = ftiaksimoscript.freno;
						
						// Slider ranges: max speed 25 to 190, cast to int so 140.9 becomes 140,
						// and gazi 5 to 35. The vertical sliders take their top value first, so
						// brake runs from 75 at the top to 22 at the bottom, piso 42 to 11 and
						// mpros 38 to 9.5.
						slidermaxspeed= (int) GUI.HorizontalSlider(new Rect(30, animateslider1, 430,30) , slidermaxspeed , 25, 190);
						slidergazi = GUI.HorizontalSlider(new Rect(30, animateslider2, 430,30) , slidergazi , 5, 35);
						sliderfreno = GUI.VerticalSlider(new Rect(native_width - 205,animateslider3,30,127), sliderfreno, 75,22);
						sliderpiso1 = GUI.VerticalSlider(new Rect(native_width - 105,animateslider3,30,127),sliderpiso1, 42, 11);
						slidermpros1 = GUI.VerticalSlider(new Rect(native_width - 35,animateslider3,30,127),slidermpros1, 38,9.5f);
						
						
						// Written back straight away; nothing is saved until the back button calls
						// savetuning.
						ftiaksimoscript.maxspeed = slidermaxspeed;
						ftiaksimoscript.soustapiso = sliderpiso1;
						ftiaksimoscript.soustampros = slidermpros1;
						ftiaksimoscript.gkazi = slidergazi;
						ftiaksimoscript.freno = sliderfreno;
						
						// Reset puts the per-bike defaults into ftiaksimoscript, and the next pass
						// shows them on the sliders.
						if(GUI.Button(new Rect(0, 0, 100,100), resetbutton, Style2)){
							resettuning();
						}
						
						// Toggles autoshift between 1 and 0; Update switches the button texture on
						// the next frame.
						if(GUI.Button(new Rect(animateswitch, 100, 100,100), autobutton, Style2)){
							if(autoshift == 1){autoshift = 0;
							} else if (autoshift == 0) {autoshift = 1;
							}
						}
						// Starts or stops the test drive by flipping ftiaksimoscript.go, setting
						// stop to its opposite, and swapping the switch texture to match.
						if(GUI.Button(new Rect(animateswitch, 205, 100,100), switchbuttont, Style2)){
							if(ftiaksimoscript.go == true){
								switchbuttont = switchofft;
								ftiaksimoscript.go = false;
								ftiaksimoscript.stop = true;
							} else if(ftiaksimoscript.go == false){
								switchbuttont = switchont;
								ftiaksimoscript.go = true;
								ftiaksimoscript.stop = false;
							}
						}
				}
				// Extras view, reached when newmodingglx is set. Left cycles extrastatus 0 to 2 to
				// 1 to 0, right cycles 0 to 1 to 2 to 0, and each press requests achievement 1 and
				// plays the screw sound.
				if(newmodingglx == true){
						garagemenu = false;
						SmoothLookAt.target = null;
						rotatingstage = false;
						ftiaksimo = false;
						newmodingfotaempros = false;
						newmodingexatmisi = false;
						newmodingzanta = false;
						newmodinglaspotiras = false;
						
						
						
						this.transform.position = Vector3.MoveTowards(this.transform.position, newmodingglx_pos.position, Time.deltaTime * 10);
						 
						if(GUI.Button(new Rect(native_width-60, 10,50,50), goT, Style1)){
							newmodingglx = false;
							custombikecolor = false;
							goback = true;
						}
						
						if(GUI.Button(new Rect((native_width/2)-100,(native_height/2),54,95),bikeselectleft, Style2)){
							achievements.achivement = true;
							achievements.giveachivement =1;
							GetComponent<AudioSource>().PlayOneShot(audioscrew);
							if(extrastatus == 0){extrastatus = 2;
							} else if(extrastatus == 1) {extrastatus = 0;
							} else if(extrastatus == 2) {extrastatus = 1;
							}
						}
						if(GUI.Button(new Rect((native_width/2)+300,(native_height/2),54,95),bikeselectright, Style2)){
							achievements.achivement = true;
							achievements.giveachivement =1;
							GetComponent<AudioSource>().PlayOneShot(audioscrew);
							if(extrastatus == 0){extrastatus = 1;
							} else if(extrastatus == 1) {extrastatus = 2;
							} else if(extrastatus == 2) {extrastatus = 0;
							}
						}
				}
				// Front-parts view: for every bike the upper arrows cycle xerouliaint 0 to 7 with
				// wraparound, and the lower arrows toggle the bike's fota material between dark
				// 0.03 grey and light 0.6 grey.
				if(newmodingfotaempros == true){
						garagemenu = false;
						SmoothLookAt.target = newmodingfotaempros_look;
						rotatingstage = false;
						ftiaksimo = false;
						newmodingexatmisi = false;
						newmodingzanta = false;
						newmodinglaspotiras = false;
						newmodingglx = false;
						
						
						this.transform.position = Vector3.MoveTowards(this.transform.position, newmodingfotaempros_pos.position, Time.deltaTime * 10);
						 
						if(GUI.Button(new Rect(native_width-60, 10,50,50), goT, Style1)){
							newmodingfotaempros = false;
							custombikecolor = false;
							goback = true;
						}
						if(bikeint == 0){
							if(GUI.Button(new Rect((native_width/2)-100,(native_height/2)-100,24,55),bikeselectleft, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
								if(xerouliaint == 0){xerouliaint = 7;
								} else if(xerouliaint == 1) {xerouliaint = 0;
								} else if(xerouliaint == 2) {xerouliaint = 1;
								} else if(xerouliaint == 3) {xerouliaint = 2;
								} else if(xerouliaint == 4) {xerouliaint = 3;
								} else if(xerouliaint == 5) {xerouliaint = 4;
								} else if(xerouliaint == 6) {xerouliaint = 5;
								} else if(xerouliaint == 7) {xerouliaint = 6;
								}
							}
							if(GUI.Button(new Rect((native_width/2)+200,(native_height/2)-100,24,55),bikeselectright, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
								if(xerouliaint == 0){xerouliaint = 1;
								} else if(xerouliaint == 1) {xerouliaint = 2;
								} else if(xerouliaint == 2) {xerouliaint = 3;
								} else if(xerouliaint == 3) {xerouliaint = 4;
								} else if(xerouliaint == 4) {xerouliaint = 5;
								} else if(xerouliaint == 5) {xerouliaint = 6;
								} else if(xerouliaint == 6) {xerouliaint = 7;
								} else if(xerouliaint == 7) {xerouliaint = 0;
								}
							}
							
							if(GUI.Button(new Rect((native_width/2)-100,(native_height/2),24,95),bikeselectleft, Style2)){
								
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
								// Both arrows toggle: any colour other than the dark value, a
								// custom one included, becomes dark, and the dark value becomes
								// light 0.6.
								if(fotamat.color == new Color(0.03f, 0.03f, 0.03f)){
								fotamat.color = new Color(0.6f, 0.6f, 0.6f);
								} else {
								fotamat.color = new Color(0.03f, 0.03f, 0.03f);
								}
							}
							if(GUI.Button(new Rect((native_width/2)+200,(native_height/2),24,95),bikeselectright, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
								if(fotamat.color == new Color(0.03f, 0.03f, 0.03f)){
								fotamat.color = new Color(0.6f, 0.6f, 0.6f);
								} else {
								fotamat.color = new Color(0.03f, 0.03f, 0.03f);
								}
							}
						} else if(bikeint == 1){
							
							if(GUI.Button(new Rect((native_width/2)-100,(native_height/2),24,95),bikeselectleft, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
								if(fotamatz.color == new Color(0.03f, 0.03f, 0.03f)){
								fotamatz.color = new Color(0.6f, 0.6f, 0.6f);
								} else {
								fotamatz.color = new Color(0.03f, 0.03f, 0.03f);
								}
							}
							if(GUI.Button(new Rect((native_width/2)+200,(native_height/2),24,95),bikeselectright, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
								if(fotamatz.color == new Color(0.03f, 0.03f, 0.03f)){
								fotamatz.color = new Color(0.6f, 0.6f, 0.6f);
								} else {
								fotamatz.color = new Color(0.03f, 0.03f, 0.03f);
								}
							}
							if(GUI.Button(new Rect((native_width/2)-100,(native_height/2)-100,24,55),bikeselectleft, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
								if(xerouliaint == 0){xerouliaint = 7;
								} else if(xerouliaint == 1) {xerouliaint = 0;
								} else if(xerouliaint == 2) {xerouliaint = 1;
								} else if(xerouliaint == 3) {xerouliaint = 2;
								} else if(xerouliaint == 4) {xerouliaint = 3;
								} else if(xerouliaint == 5) {xerouliaint = 4;
								} else if(xerouliaint == 6) {xerouliaint = 5;
								} else if(xerouliaint == 7) {xerouliaint = 6;
								}
							}
							if(GUI.Button(new Rect((native_width/2)+200,(native_height/2)-100,24,55),bikeselectright, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
								if(xerouliaint == 0){xerouliaint = 1;
								} else if(xerouliaint == 1) {xerouliaint = 2;
								} else if(xerouliaint == 2) {xerouliaint = 3;
								} else if(xerouliaint == 3) {xerouliaint = 4;
								} else if(xerouliaint == 4) {xerouliaint = 5;
								} else if(xerouliaint == 5) {xerouliaint = 6;
								} else if(xerouliaint == 6) {xerouliaint = 7;
								} else if(xerouliaint == 7) {xerouliaint = 0;
								}
							}
						} else if(bikeint == 2){
							
							
							if(GUI.Button(new Rect((native_width/2)-100,(native_height/2)-100,24,55),bikeselectleft, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
								if(xerouliaint == 0){xerouliaint = 7;
								} else if(xerouliaint == 1) {xerouliaint = 0;
								} else if(xerouliaint == 2) {xerouliaint = 1;
								} else if(xerouliaint == 3) {xerouliaint = 2;
								} else if(xerouliaint == 4) {xerouliaint = 3;
								} else if(xerouliaint == 5) {xerouliaint = 4;
								} else if(xerouliaint == 6) {xerouliaint = 5;
								} else if(xerouliaint == 7) {xerouliaint = 6;
								}
							}
							if(GUI.Button(new Rect((native_width/2)+200,(native_height/2)-100,24,55),bikeselectright, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
								if(xerouliaint == 0){xerouliaint = 1;
								} else if(xerouliaint == 1) {xerouliaint = 2;
								} else if(xerouliaint == 2) {xerouliaint = 3;
								} else if(xerouliaint == 3) {xerouliaint = 4;
								} else if(xerouliaint == 4) {xerouliaint = 5;
								} else if(xerouliaint == 5) {xerouliaint = 6;
								} else if(xerouliaint == 6) {xerouliaint = 7;
								} else if(xerouliaint == 7) {xerouliaint = 0;
								}
							}
							
							if(GUI.Button(new Rect((native_width/2)-100,(native_height/2),24,95),bikeselectleft, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
								if(fotamatglx.color == new Color(0.03f, 0.03f, 0.03f)){
								fotamatglx.color = new Color(0.6f, 0.6f, 0.6f);
								} else {
								fotamatglx.color = new Color(0.03f, 0.03f, 0.03f);
								}
							}
							if(GUI.Button(new Rect((native_width/2)+200,(native_height/2),24,95),bikeselectright, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
								if(fotamatglx.color == new Color(0.03f, 0.03f, 0.03f)){
								fotamatglx.color = new Color(0.6f, 0.6f, 0.6f);
								} else {
								fotamatglx.color = new Color(0.03f, 0.03f, 0.03f);
								}
							}
						} else if(bikeint == 3){
							if(GUI.Button(new Rect((native_width/2)-100,(native_height/2)-100,24,55),bikeselectleft, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
								if(xerouliaint == 0){xerouliaint = 7;
								} else if(xerouliaint == 1) {xerouliaint = 0;
								} else if(xerouliaint == 2) {xerouliaint = 1;
								} else if(xerouliaint == 3) {xerouliaint = 2;
								} else if(xerouliaint == 4) {xerouliaint = 3;
								} else if(xerouliaint == 5) {xerouliaint = 4;
								} else if(xerouliaint == 6) {xerouliaint = 5;
								} else if(xerouliaint == 7) {xerouliaint = 6;
								}
							}
							if(GUI.Button(new Rect((native_width/2)+200,(native_height/2)-100,24,55),bikeselectright, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
								if(xerouliaint == 0){xerouliaint = 1;
								} else if(xerouliaint == 1) {xerouliaint = 2;
								} else if(xerouliaint == 2) {xerouliaint = 3;
								} else if(xerouliaint == 3) {xerouliaint = 4;
								} else if(xerouliaint == 4) {xerouliaint = 5;
								} else if(xerouliaint == 5) {xerouliaint = 6;
								} else if(xerouliaint == 6) {xerouliaint = 7;
								} else if(xerouliaint == 7) {xerouliaint = 0;
								}
							}
							
							if(GUI.Button(new Rect((native_width/2)-100,(native_height/2),24,95),bikeselectleft, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
								if(fotamatc50.color == new Color(0.03f, 0.03f, 0.03f)){
								fotamatc50.color = new Color(0.6f, 0.6f, 0.6f);
								} else {
								fotamatc50.color = new Color(0.03f, 0.03f, 0.03f);
								}
							}
							if(GUI.Button(new Rect((native_width/2)+200,(native_height/2),24,95),bikeselectright, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
								if(fotamatc50.color == new Color(0.03f, 0.03f, 0.03f)){
								fotamatc50.color = new Color(0.6f, 0.6f, 0.6f);
								} else {
								fotamatc50.color = new Color(0.03f, 0.03f, 0.03f);
								}
							}
						}
				}
				// Lights and extras view. Bikes 2 and 3 get only the fanaripiso toggle; the other
				// bikes also get the large arrows that cycle extrastatus.
				if(newmodinglaspotiras == true){
						garagemenu = false;
						SmoothLookAt.target = null;
						rotatingstage = false;
						ftiaksimo = false;
						newmodingfotaempros = false;
						newmodingexatmisi = false;
						newmodingzanta = false;
						newmodingglx = false;
						SmoothLookAt.target = null;
						
						this.transform.position = Vector3.MoveTowards(this.transform.position, newmodinglaspotiras_pos.position, Time.deltaTime * 10);
						 
						if(GUI.Button(new Rect(native_width-60, 10,50,50), goT, Style1)){
							newmodinglaspotiras = false;
							custombikecolor = false;
							goback = true;
						}
						
						if(bikeint == 2){
							if(GUI.Button(new Rect((native_width/2)-40,(native_height/2)-30,24,95),bikeselectleft, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
								if(fanaripisoint == 0){fanaripisoint = 1;
								} else {fanaripisoint = 0;
								}
							}
							if(GUI.Button(new Rect((native_width/2)+150, (native_height/2)-30,24,95),bikeselectright, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
								if(fanaripisoint == 0){fanaripisoint = 1;
								} else {fanaripisoint = 0;
								}
							}
						} else if(bikeint == 3){
							if(GUI.Button(new Rect((native_width/2)-40,(native_height/2)-30,24,95),bikeselectleft, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
								if(fanaripisoint == 0){fanaripisoint = 1;
								} else {fanaripisoint = 0;
								}
							}
							if(GUI.Button(new Rect((native_width/2)+150, (native_height/2)-30,24,95),bikeselectright, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
								if(fanaripisoint == 0){fanaripisoint = 1;
								} else {fanaripisoint = 0;
								}
							}
						} else {
						
							if(GUI.Button(new Rect((native_width/2)+0,(native_height/2)-160,24,95),bikeselectleft, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
								if(fanaripisoint == 0){fanaripisoint = 1;
								} else {fanaripisoint = 0;
								}
							}
							if(GUI.Button(new Rect((native_width/2)+150, (native_height/2)-160,24,95),bikeselectright, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
								if(fanaripisoint == 0){fanaripisoint = 1;
								} else {fanaripisoint = 0;
								}
							}
							
							// For bikes 0 and 1, the left arrow cycles extrastatus 0 to 2 to 1 to
							// 0 and the right arrow 0 to 1 to 2 to 0.
							if(GUI.Button(new Rect(200,(native_height/2)-100,50,200),bikeselectleft, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audioscrew);
								if(bikeint == 2){
									if(extrastatus == 0){extrastatus = 1;
									} else if(extrastatus == 1) {extrastatus = 0;
									} 
								} else {
										if(extrastatus == 0){extrastatus = 2;
									} else if(extrastatus == 1) {extrastatus = 0;
									} else if(extrastatus == 2) {extrastatus = 1;
									}
								}
							}
							if(GUI.Button(new Rect(native_width-90,(native_height/2)-100,50,200),bikeselectright, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audioscrew);
								if(bikeint == 2){
									if(extrastatus == 0){extrastatus = 1;
									} else if(extrastatus == 1) {extrastatus = 0;
									} 
								} else {
									if(extrastatus == 0){extrastatus = 1;
									} else if(extrastatus == 1) {extrastatus = 2;
									} else if(extrastatus == 2) {extrastatus = 0;
									}
								}
							}
						}
				}
				// Wheels view: disk arrows for bikes other than 2 and 3, rim arrows cycling
				// zantaint, two tire buttons, and either preset colours or custom RGB sliders for
				// the wheel materials.
				if(newmodingzanta == true){
						garagemenu = false;
						SmoothLookAt.target = null;
						rotatingstage = false;
						ftiaksimo = false;
						newmodingfotaempros = false;
						newmodingexatmisi = false;
						newmodinglaspotiras = false;
						newmodingglx = false;
						SmoothLookAt.target = null;
						
						
						this.transform.position = Vector3.MoveTowards(this.transform.position, newmodingzanta_pos.position, Time.deltaTime * 10);
						 
						if(GUI.Button(new Rect(native_width-60, 10,50,50), goT, Style1)){
							newmodingzanta = false;
							custombikecolor = false;
							goback = true;
						}
						if(bikeint == 2){} else if(bikeint == 3){
						} else {
						
							// Here the left arrow steps diskoplakaint up, with 4 wrapping to 0,
							// and the right arrow steps it down, with 0 wrapping to 4.
							if(GUI.Button(new Rect((native_width/2)-50,(native_height/2)-40,24,95),bikeselectleft, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audioscrew);
								if(diskoplakaint == 0){diskoplakaint = 1;
								} else if(diskoplakaint == 1) {diskoplakaint = 2;
								} else if(diskoplakaint == 2) {diskoplakaint = 3;
								} else if(diskoplakaint == 3) {diskoplakaint = 4;
								} else if(diskoplakaint == 4) {diskoplakaint = 0;
								}
							}
							if(GUI.Button(new Rect((native_width/2)+170,(native_height/2)-40,24,95),bikeselectright, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audioscrew);
								if(diskoplakaint == 0){diskoplakaint = 4;
								} else if(diskoplakaint == 1) {diskoplakaint = 0;
								} else if(diskoplakaint == 2) {diskoplakaint = 1;
								} else if(diskoplakaint == 3) {diskoplakaint = 2;
								} else if(diskoplakaint == 4) {diskoplakaint = 3;
								}
							}
						}
							// Rim arrows: left steps zantaint down with 0 wrapping to 5, right
							// steps it up with 5 wrapping to 0.
							if(GUI.Button(new Rect(200,(native_height/2)-100,50,200),bikeselectleft, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audioscrew);
								if(zantaint == 0){zantaint = 5;
								} else if(zantaint == 1) {zantaint = 0;
								} else if(zantaint == 2) {zantaint = 1;
								} else if(zantaint == 3) {zantaint = 2;
								} else if(zantaint == 4) {zantaint = 3;
								} else if(zantaint == 5) {zantaint = 4;
								}
							}
							if(GUI.Button(new Rect(native_width-90,(native_height/2)-100,50,200),bikeselectright, Style2)){
								achievements.achivement = true;
								achievements.giveachivement =1;
								GetComponent<AudioSource>().PlayOneShot(audioscrew);
								if(zantaint == 0){zantaint = 1;
								} else if(zantaint == 1) {zantaint = 2;
								} else if(zantaint == 2) {zantaint = 3;
								} else if(zantaint == 3) {zantaint = 4;
								} else if(zantaint == 4) {zantaint = 5;
								} else if(zantaint == 5) {zantaint = 0;
								}
							}
							if(GUI.Button(new Rect(550,native_height-60,50,50), tire1t, Style2)){
								lastixoint = 0;
								GetComponent<AudioSource>().PlayOneShot(audioscrew);	
							}
							// While the second tire set is locked, this button opens the shop with
							// id 1001 at price 50 instead of fitting it.
							if(GUI.Button(new Rect(610,native_height-60,50,50), tire2t, Style1)){
								if(lastixa2locked == 1){
									unlockid = 1001;
									
									magazakiphoto = lastixa2preview;
									magazakiprice = 50;
									magazakititle = translation.thin_tire;
									magazakiinfo = translation.thin_tire_desc;
									magazaki = true;
								} else {
								achievements.achivement = true;
								achievements.giveachivement =2;
									lastixoint = 1;
									GetComponent<AudioSource>().PlayOneShot(audioscrew);
								}
							}
							// Presets write the same colour to zantamat and metalikacolor; the
							// custom button switches to the slider panel below.
							if(custombikecolor == false){
							if(GUI.Button(new Rect(10,native_height-60,50,50), zanta_whitet, Style1)){
								zantamat.color = new Color(0.8f, 0.8f, 0.8f);
								metalikacolor.color = new Color(0.8f, 0.8f, 0.8f);
								GetComponent<AudioSource>().PlayOneShot(audiosprait);	
							}
							if(GUI.Button(new Rect( 70, native_height-60,50,50), zanta_blackt, Style1)){
								zantamat.color = new Color(0.06f, 0.06f, 0.06f);
								metalikacolor.color = new Color(0.06f, 0.06f, 0.06f);
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
							}
							if(GUI.Button(new Rect(130,native_height-60,50,50), zanta_goldt, Style1)){
								zantamat.color = new Color(0.9f, 0.8f, 0.4f);
								metalikacolor.color = new Color(0.9f, 0.8f, 0.4f);
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
							}
							if(GUI.Button(new Rect(190,native_height-60,50,50), redt, Style1)){
								zantamat.color = new Color(0.6f, 0.0f, 0.0f);
								metalikacolor.color = new Color(0.6f, 0.0f, 0.0f);
							GetComponent<AudioSource>().PlayOneShot(audiosprait);
							}
							if(GUI.Button(new Rect(250,native_height-60,50,50), bluet, Style1)){
								zantamat.color = new Color(0.0f, 0.1f, 0.4f);
								metalikacolor.color = new Color(0.0f, 0.1f, 0.4f);
							GetComponent<AudioSource>().PlayOneShot(audiosprait);
							}
							if(GUI.Button(new Rect(310,native_height-60,50,50), greent, Style1)){
								zantamat.color = new Color(0.0f, 0.6f, 0.0f);
								metalikacolor.color = new Color(0.0f, 0.6f, 0.0f);
							GetComponent<AudioSource>().PlayOneShot(audiosprait);
							}
							
							if(GUI.Button(new Rect(490,native_height-60,50,50), customt, Style1)){
								custombikecolor = true;
							}
							} else {
								// Sliders are seeded from the materials on every pass, so they
								// show the current colours.
								slider2colorr = metalikacolor.color.r;
								slider2colorg = metalikacolor.color.g;
								slider2colorb = metalikacolor.color.b;

								slidercolorr = zantamat.color.r;
								slidercolorg = zantamat.color.g;
								slidercolorb = zantamat.color.b;
							if(colorzanta2 == true){
								slider2colorr = GUI.HorizontalSlider(new Rect(10, native_height-30, 400,30) , slider2colorr , 0, 1);
								slider2colorg = GUI.HorizontalSlider(new Rect(10, native_height-55, 400,30) , slider2colorg , 0, 1);
								slider2colorb = GUI.HorizontalSlider(new Rect(10, native_height-80, 400,30) , slider2colorb , 0, 1);
							} else if(colorzanta1 == true){
								slidercolorr = GUI.HorizontalSlider(new Rect(10, native_height-30, 400,30) , slidercolorr , 0, 1);
								slidercolorg = GUI.HorizontalSlider(new Rect(10, native_height-55, 400,30) , slidercolorg , 0, 1);
								slidercolorb = GUI.HorizontalSlider(new Rect(10, native_height-80, 400,30) , slidercolorb , 0, 1);
							} else if(colorzantadefault == true){
								slidercolorr = GUI.HorizontalSlider(new Rect(10, native_height-30, 400,30) , slidercolorr , 0, 1);
								slidercolorg = GUI.HorizontalSlider(new Rect(10, native_height-55, 400,30) , slidercolorg , 0, 1);
								slidercolorb = GUI.HorizontalSlider(new Rect(10, native_height-80, 400,30) , slidercolorb , 0, 1);
							}
							// new Color(r, g, b) sets alpha to 1. With colorzantadefault both
							// materials get the zanta sliders; otherwise zantamat takes the zanta
							// sliders and metalikacolor the second set. With no target flag set,
							// no sliders are drawn and both materials are rewritten with their
							// current RGB.
							if(colorzantadefault == true){
								zantamat.color = new Color(slidercolorr, slidercolorg, slidercolorb);
								metalikacolor.color = new Color(slidercolorr, slidercolorg, slidercolorb);
							} else {
								zantamat.color = new Color(slidercolorr, slidercolorg, slidercolorb);
								metalikacolor.color = new Color(slider2colorr, slider2colorg, slider2colorb);
							}
								
								if(GUI.Button(new Rect(490,native_height-60,50,50), customt, Style1)){
									custombikecolor = false;
								}
								
								// These three buttons pick the slider target and clear the other
								// two flags.
								if(GUI.Button(new Rect(610,native_height-60-60,50,50), zantainnert, Style1)){
								colorzanta2 = false;colorzanta1 = true;colorzantadefault = false;
								}
								if(GUI.Button(new Rect(550,native_height-60-60,50,50), zantaoutert, Style1)){
								colorzanta1 = false;colorzanta2 = true;colorzantadefault = false;
								}
								if(GUI.Button(new Rect(490,native_height-60-60,50,50), zantafullt, Style1)){
								colorzanta2 = false;colorzanta1 = false;colorzantadefault = true;
								}
							}
				}
				// eksatmisi view: both arrows cycle eksatmisi through 0 to 3 with wraparound, the
				// left one upward and the right one downward.
				if(newmodingexatmisi == true){
						garagemenu = false;
						SmoothLookAt.target = null;
						rotatingstage = false;
						ftiaksimo = false;
						newmodingzanta = false;
						newmodingfotaempros = false;
						newmodinglaspotiras = false;
						newmodingglx = false;
						SmoothLookAt.target = null;
						
						
						this.transform.position = Vector3.MoveTowards(this.transform.position, newmodingexatmisi_pos.position, Time.deltaTime * 10);
						 
						if(GUI.Button(new Rect(native_width-60, 10,50,50), goT, Style1)){
							newmodingexatmisi = false;
							custombikecolor = false;
							goback = true;
						}
								if(GUI.Button(new Rect(100,(native_height/2)-100,50,200),bikeselectleft, Style2)){
							achievements.achivement = true;
							achievements.giveachivement =1;
									GetComponent<AudioSource>().PlayOneShot(audioscrew);
									if(eksatmisi == 0){eksatmisi = 1;
									} else if(eksatmisi == 1) {eksatmisi = 2;
									} else if(eksatmisi == 2) {eksatmisi = 3;
									} else if(eksatmisi == 3) {eksatmisi = 0;
									}
								}
								if(GUI.Button(new Rect(native_width-220,(native_height/2)-100,50,200),bikeselectright, Style2)){
							achievements.achivement = true;
							achievements.giveachivement =1;
									GetComponent<AudioSource>().PlayOneShot(audioscrew);
									if(eksatmisi == 0){eksatmisi = 3;
									} else if(eksatmisi == 1) {eksatmisi = 0;
									} else if(eksatmisi == 2) {eksatmisi = 1;
									} else if(eksatmisi == 3) {eksatmisi = 2;
									}
								}
				}
				// Main menu: Play opens the garage and Settings the settings screen, both setting
				// the look target to the bike model; Update moves the camera on the next frame.
				if(mainmenu == true){
					
					GUI.DrawTexture(new Rect(0, 0, native_width,native_height),translation.mainmenu, ScaleMode.StretchToFill, false, 0);
					
					if(GUI.Button(new Rect(714, 369,80,80),menufacebookt, menustyle)){
						Application.OpenURL("https://social.example/bikegarage/");
					}
					if(GUI.Button(new Rect(635, 369,80,80),menuratet, menustyle)){
						Application.OpenURL("https://store.example/apps/details?id=com.example.bikegarage");
					}
					
					if(GUI.Button(new Rect(298, 163,200,50), "Play", menustyle)){
						garagemenu = true;
						mainmenu = false;
						settingsmenu = false;
						SmoothLookAt.target = bikemodel;
					}
					if(GUI.Button(new Rect(212, 253,370,50), "Settings", menustyle)){
						garagemenu = false;
						mainmenu = false;
						settingsmenu = true;
						SmoothLookAt.target = bikemodel;
					}
					
					if(GUI.Button(new Rect(310, 348,175,50), "Quit", menustyle)){
						Application.Quit();
					}
				} else if(settingsmenu == true){
					
					
					GUI.DrawTexture(new Rect(0, 0, native_width,native_height),translation.settingsmenu, ScaleMode.StretchToFill, false, 0);
					GUI.Label(new Rect(235, 58, 333,23), translation.music_volume, settingsstyle);
					
					// Writes the volume straight into musicplayer every pass; it is persisted only
					// when the back button is pressed.
					musicplayer.audiovolumesongs = GUI.HorizontalSlider(new Rect(142, 115, 463,30), musicplayer.audiovolumesongs, 0, 1);
					if(GUI.Button(new Rect(636,107, 40,40), skiptrack, settingsstyle)) {
						musicplayer.playnow = false;
					}
					
					// Label and bar texture follow graphicqualityint; the four unlabeled buttons
					// over the bar set it to 0 to 3.
					if(graphicqualityint == 0){
						GUI.Label(new Rect(138, 192, 514,20), translation.graphic1, settingsstyle);
						graphicbar = graphicbarlow;
					} else if(graphicqualityint == 1){
						GUI.Label(new Rect(138, 192, 514,20), translation.graphic2, settingsstyle);
						graphicbar = graphicbarmedium;
					} else if(graphicqualityint == 2){
						GUI.Label(new Rect(138, 192, 514,20), translation.graphic3, settingsstyle);
						graphicbar = graphicbarhigh;
					} else if(graphicqualityint == 3){
						GUI.Label(new Rect(138, 192, 514,20), translation.graphic4, settingsstyle);
						graphicbar = graphicbarextreme;
					}
					GUI.DrawTexture(new Rect(133, 252, 518,34), graphicbar, ScaleMode.StretchToFill, false, 0);
					if(GUI.Button(new Rect(77, 247, 133,84), "", settingsstyle)){
						graphicqualityint = 0;
					}
					if(GUI.Button(new Rect(222, 247, 133,84), "", settingsstyle)){
						graphicqualityint = 1;
					}
					if(GUI.Button(new Rect(375, 247, 133,84), "", settingsstyle)){
						graphicqualityint = 2;
					}
					if(GUI.Button(new Rect(518, 247, 133,84), "", settingsstyle)){
						graphicqualityint = 3;
					}
					GUI.Label(new Rect(85, 312, 514,20), "podilato", settingsqualitysmallstyle);
					GUI.Label(new Rect(245, 312, 514,20), "papaki", settingsqualitysmallstyle);
					GUI.Label(new Rect(392, 312, 514,20), "katharo", settingsqualitysmallstyle);
					GUI.Label(new Rect(601, 312, 514,20), "mixani", settingsqualitysmallstyle);
					
					// Both buttons switch to fullscreen: one keeps the current size, the other
					// forces 800x450, where the GUI scale is exactly 1.
					if(GUI.Button(new Rect(73, 417, 144,15),translation.true_res)){
						Screen.SetResolution(Screen.width,Screen.height,true);
					}
					if(GUI.Button(new Rect(248, 400, 145,15), translation.fixed_res)){
						Screen.SetResolution(800,450,true);
					}
					
					
					// Back saves the volume and graphics index and returns to the main menu; the
					// new preset is applied by Start on the next scene load.
					if(GUI.Button(new Rect(native_width-60, 10,50,50), goT, Style1)){
						PlayerPrefs.SetFloat("musicvolume",musicplayer.audiovolumesongs);
						PlayerPrefs.SetInt("graphics",graphicqualityint);
						PlayerPrefs.Save();
						settingsmenu = false;
						garagemenu = false;
						mainmenu = true;
					}
					
				} else if(garagemenu == true){
					
					// Garage view: the money label is drawn first, then either one of the
					// mode-selection screens or the bike controls for the current look target.
					GUI.Label(new Rect((native_width/2) - 50, 10,100,30), translation.cash + ":" + money, moneystyle);
					
					if(gamemodeselect == true){
					
						GUI.DrawTexture(new Rect(0, 0,native_width,native_height),translation.gamemode1, ScaleMode.StretchToFill, true, 0);
						
						
						
						if(GUI.Button(new Rect(10, 10,80,80), "", Style2)){
							gamemodeselect = false;
						}
						
						// Left tile: practice without cop mode, going straight to the difficulty
						// screen; right tile: not practice, going to the cop-mode screen first.
						if(GUI.Button(new Rect((native_width/2) - 300, (native_height/2) - 50, 250,200), "", Style2)){
							gamemodeselect = false;
							gamemodeselect2 = true;
							
							Driving.practice = true;
							Driving.copmode = false;
						}
						if(GUI.Button(new Rect((native_width/2) + 40, (native_height/2) - 50, 250,200), "", Style2)){
							gamemodeselect = false;
							gamemodeselect3 = true;
							
							Driving.practice = false;
						}
						
					} else if(gamemodeselect2 == true){
					
						GUI.DrawTexture(new Rect(0, 0,native_width,native_height),translation.gamemode2, ScaleMode.StretchToFill, true, 0);
						
						
						if(GUI.Button(new Rect(10, 10,80,80), "", Style2)){
							gamemodeselect2 = false;
							gamemodeselect = true;
						}
						
						// Both difficulty tiles set hardmode, set Driving.playing and load scene
						// index 4, storing the same index in loading.loadinglevel.
						if(GUI.Button(new Rect((native_width/2) - 300, (native_height/2) - 50, 250,200), "", Style2)){
							hardmode = false;
							Driving.playing= true;
							
							loading.loadinglevel = 4;
							Application.LoadLevel(4);
						}
						
						if(GUI.Button(new Rect((native_width/2) + 40, (native_height/2) - 50, 250,200), "", Style2)){
							hardmode = true;
							Driving.playing= true;
							
							loading.loadinglevel = 4;
							Application.LoadLevel(4);
						}
					} else if(gamemodeselect3 == true){
					
						GUI.DrawTexture(new Rect(0, 0,native_width,native_height),translation.gamemode3, ScaleMode.StretchToFill, true, 0);
						
						if(GUI.Button(new Rect(10, 10,80,80), "", Style2)){
							gamemodeselect3 = false;
							gamemodeselect2 = false;
							gamemodeselect = true;
						}
						// Either choice sets Driving.copmode and moves on to the difficulty
						// screen.
						if(GUI.Button(new Rect((native_width/2) - 300, (native_height/2) - 50, 250,200), "", Style2)){
							gamemodeselect3 = false;
							gamemodeselect2 = true;
							
							Driving.copmode = true;
							
							
						}
						if(GUI.Button(new Rect((native_width/2) + 40, (native_height/2) - 50, 250,200), "", Style2)){
							gamemodeselect3 = false;
							gamemodeselect2 = true;
							
							Driving.copmode = false;
							 
						}
						
					} else {
			
						// Bike controls appear only while the look target is the bike model; the
						// wheel and eksatmisi look targets get their own back strips below.
						if(SmoothLookAt.target == bikemodel){
							
							// Right arrow: bikeint goes 0 to 1 to 2 to 3 to 0. The current bike is
							// saved before the shared materials are reset and the next bike
							// loaded, and loadtuning runs after bikeint has its new value so it
							// reads the right suffix keys.
							if(GUI.Button(new Rect(native_width-120, (native_height/2)-100,50,200),bikeselectright, Style2)){
								buyskins = false;
								if(bikeint == 0){bikeint = 1;
									savegamecryptonx();
									
									bikematerial.mainTexture = NothingTexture;
									zantamat.mainTexture = Stockzanta;
									
									loadgameyamahaz();
								
									loadtuning();
									
								} else if(bikeint == 1){bikeint = 2;
									savegameyamahaz();
									
									bikematerial.mainTexture = NothingTexture;
									zantamat.mainTexture = Stockzanta;
									
									loadgameglx();
									
									loadtuning();
									
								} else if(bikeint == 2){bikeint = 3;
									savegameglx();
									
									bikematerial.mainTexture = NothingTexture;
									zantamat.mainTexture = Stockzanta;
									
									loadgamec50();
									
									loadtuning();
									
								} else if(bikeint == 3){bikeint = 0;
									savegamec50();
									
									bikematerial.mainTexture = NothingTexture;
									zantamat.mainTexture = Stockzanta;
									
									loadgamecryptonx();
									
									loadtuning();
									
								}
							}
							
							// Left arrow: the reverse cycle, 0 to 3 to 2 to 1 to 0. bikeint
							// changes after the next bike is loaded but still before loadtuning.
							if(GUI.Button(new Rect(60, (native_height/2)-100,50,200),bikeselectleft, Style2)){
								buyskins = false;
								if(bikeint == 0){
									savegamecryptonx();
									
									bikematerial.mainTexture = NothingTexture;
									zantamat.mainTexture = Stockzanta;
									
									loadgamec50();
									
									bikeint = 3;
									
									loadtuning();
								} else if(bikeint == 1){
									savegameyamahaz();
									
									bikematerial.mainTexture = NothingTexture;
									zantamat.mainTexture = Stockzanta;
									
									loadgamecryptonx();
									
									bikeint = 0;
									
									loadtuning();
								} else if(bikeint == 2){
									savegameglx();
									
									bikematerial.mainTexture = NothingTexture;
									zantamat.mainTexture = Stockzanta;
									
									loadgameyamahaz();
									
									bikeint = 1;
									
									loadtuning();
								} else if(bikeint == 3){
									savegamec50();
									
									bikematerial.mainTexture = NothingTexture;
									zantamat.mainTexture = Stockzanta;
									
									loadgameglx();
									
									bikeint = 2;
									
									loadtuning();
								}
							}
							
								
							// Opening settings saves the current bike first.
							if(GUI.Button(new Rect(native_width-120,10,50,50),settingst, Style1)){
								garagemenu = false;
								mainmenu = false;
					
								settingsmenu = true;
								
								SmoothLookAt.target = null;
								
								savebike();
							}
							if(GUI.Button(new Rect(native_width-250,10,50,50),tuningt, Style1)){
								ftiaksimo = true;
							}
							if(GUI.Button(new Rect(native_width-190,10,50,50),clothesicon, Style1)){
								riderclothesmenu = true;
							}
							
							// Go saves the bike and opens the mode-selection screens.
							if(GUI.Button(new Rect(native_width-60,10,50,50),goT, Style1)){
								savebike();
								gamemodeselect = true;
							}
							
							if(custombikecolor == false){
								if(buyskins == false){
									// Colour presets give a plain body colour: skinint goes to 0
									// and the metallic texture is reset.
									if(GUI.Button(new Rect(10, native_height-110,50,50),redt, Style1)){
										bikecolor = new Color(0.6f, 0.0f, 0.0f);
										bikematerial.color = bikecolor;
										bikematerial.mainTexture = NothingTexture;
										GetComponent<AudioSource>().PlayOneShot(audiosprait);
										skinint=0;
										Metalk.mainTexture = metalika;
									}
									if(GUI.Button(new Rect(70, native_height-110,50,50), bluet, Style1)){
										bikecolor = new Color(0.0f, 0.1f, 0.4f);
										bikematerial.color = bikecolor;
										bikematerial.mainTexture = NothingTexture;
										GetComponent<AudioSource>().PlayOneShot(audiosprait);
										skinint=0;
										Metalk.mainTexture = metalika;
									}
									if(GUI.Button(new Rect(130, native_height-110,50,50), greent, Style1)){
										bikecolor = new Color(0.0f, 0.6f, 0.0f);
										bikematerial.color = bikecolor;
										bikematerial.mainTexture = NothingTexture;
										GetComponent<AudioSource>().PlayOneShot(audiosprait);
										skinint=0;
										Metalk.mainTexture = metalika;
									}
									if(GUI.Button(new Rect(190, native_height-110,50,50), blackt, Style1)){
										bikecolor = new Color(0.0f, 0.0f, 0.0f);
										bikematerial.color = bikecolor;
										bikematerial.mainTexture = NothingTexture;
										skinint=0;
										GetComponent<AudioSource>().PlayOneShot(audiosprait);
										Metalk.mainTexture = metalika;
									}
									if(GUI.Button(new Rect(250, native_height-110,50,50), grayt, Style1)){
										bikecolor = Color.gray;
										bikematerial.color = bikecolor;
										bikematerial.mainTexture = NothingTexture;
										skinint=0;
										GetComponent<AudioSource>().PlayOneShot(audiosprait);
										Metalk.mainTexture = metalika;
									}
									if(GUI.Button(new Rect(310, native_height-110,50,50), whitet, Style1)){
										bikecolor = new Color(0.8f, 0.8f, 0.8f);
										bikematerial.color = bikecolor;
										bikematerial.mainTexture = NothingTexture;
										GetComponent<AudioSource>().PlayOneShot(audiosprait);
										skinint=0;
										Metalk.mainTexture = metalika;
									}
									
									// Skins 1 to 5 and the shop skins button are offered only on
									// bike 0; the other bikes get the six colours and the custom
									// slider only.
									if(bikeint == 0){
									
									if(GUI.Button(new Rect(10, native_height-60,50,50), mont, Style1)){
										GetComponent<AudioSource>().PlayOneShot(audiosprait);
										skinint=2;
										bikecolor = Color.white;
										bikematerial.color = bikecolor;
										Metalk.mainTexture = metalika;
									}
									if(GUI.Button(new Rect(70, native_height-60,50,50), fiatt, Style1)){
										GetComponent<AudioSource>().PlayOneShot(audiosprait);
										skinint=1;
										bikecolor = Color.white;
										bikematerial.color = bikecolor;
										Metalk.mainTexture = metalika;
									}
									if(GUI.Button(new Rect(130, native_height-60,50,50), skin3t, Style1)){
										GetComponent<AudioSource>().PlayOneShot(audiosprait);
										skinint=3;
										bikecolor = Color.white;
										bikematerial.color = bikecolor;
										Metalk.mainTexture = metalika;
									}
									if(GUI.Button(new Rect(190, native_height-60,50,50), skin4t, Style1)){
										GetComponent<AudioSource>().PlayOneShot(audiosprait);
										skinint=5;
										bikecolor = Color.white;
										bikematerial.color = bikecolor;
										Metalk.mainTexture = metalika;
									}
									
									// The special skin also sets the wheels: zantaint 1 and a gold
									// colour on both wheel materials.
									if(GUI.Button(new Rect(250, native_height-60,50,50), specialt, Style1)){
										GetComponent<AudioSource>().PlayOneShot(audiosprait);
										skinint=4;
										bikecolor = Color.white;
										bikematerial.color = bikecolor;
										
										zantaint = 1;
										zantesMaterial.mainTexture = zantaspecialaspri;
										Metalk.mainTexture = metalika;
										zantamat.color = new Color(0.9f, 0.8f, 0.42f);
										metalikacolor.color = new Color(0.9f, 0.8f, 0.42f);
									}
									
									
									if(GUI.Button(new Rect(490, native_height-110,50,50), skinurlt, Style1)){
										buyskins = true;
									}
									
									}
									
									if(GUI.Button(new Rect(490, native_height-60,50,50), customt, Style1)){
										custombikecolor = true;
									}
									
								} else {
									// Shop skins panel: owned skins are applied directly with a
									// white body tint, while locked ones open the shop with ids
									// 1002 to 1005 at 25 each.
									if(GUI.Button(new Rect(490, native_height-110,50,50), skinurlt, Style1)){
										buyskins = false;
									}
									
									if(GUI.Button(new Rect(10, native_height-110,50,50), skin6urlt, Style1)){
										if(skin6locked == 1){
											unlockid = 1002;
											
											magazakiphoto = skin6preview;
											magazakiprice = 25;
											magazakititle = translation.skin6;
											magazakiinfo = translation.skin6_desc;
											magazaki = true;
										} else {
											
											skinint=6;
											GetComponent<AudioSource>().PlayOneShot(audiosprait);
											bikecolor = Color.white;
											bikematerial.color = bikecolor;
											Metalk.mainTexture = metalika;
										}
									}
									if(GUI.Button(new Rect(70, native_height-110,50,50), skin7urlt, Style1)){
										if(skin7locked == 1){
											unlockid = 1003;
											
											magazakiphoto = skin7preview;
											magazakiprice = 25;
											magazakititle = translation.skin7;
											magazakiinfo = translation.skin7_desc;
											magazaki = true;
										} else {
											
											skinint=7;
											GetComponent<AudioSource>().PlayOneShot(audiosprait);
											bikecolor = Color.white;
											bikematerial.color = bikecolor;
											Metalk.mainTexture = metalika;
										}
									}
									if(GUI.Button(new Rect(130, native_height-110,50,50), skin8urlt, Style1)){
										if(skin8locked == 1){
											unlockid = 1004;
											
											magazakiphoto = skin8preview;
											magazakiprice = 25;
											magazakititle = translation.skin8;
											magazakiinfo = translation.skin8_desc;
											magazaki = true;
										} else {
											
											skinint=8;
											GetComponent<AudioSource>().PlayOneShot(audiosprait);
											bikecolor = Color.white;
											bikematerial.color = bikecolor;
											Metalk.mainTexture = metalika;
										}
									}
									if(GUI.Button(new Rect(190, native_height-110,50,50), skin9urlt, Style1)){
										if(skin9locked == 1){
											unlockid = 1005;
											
											magazakiphoto = skin9preview;
											magazakiprice = 25;
											magazakititle = translation.skin9;
											magazakiinfo = translation.skin9_desc;
											magazaki = true;
										} else {
											
											skinint=9;
											GetComponent<AudioSource>().PlayOneShot(audiosprait);
											bikecolor = Color.white;
											bikematerial.color = bikecolor;
											Metalk.mainTexture = metalika;
										}
									}
								}
							} else {
								if(GUI.Button(new Rect(490, native_height-60,50,50), customt, Style1)){
									custombikecolor = false;
								}
								
								// Custom body colour: the sliders start from the material's
								// current RGB each pass, and the result is written back as an
								// opaque colour.
								slidercolorr = bikematerial.color.r;
								slidercolorg = bikematerial.color.g;
								slidercolorb = bikematerial.color.b;
								slidercolorr = GUI.HorizontalSlider(new Rect(10, native_height-30, 400,30) , slidercolorr , 0, 1);
								slidercolorg = GUI.HorizontalSlider(new Rect(10, native_height-55, 400,30) , slidercolorg , 0, 1);
								slidercolorb = GUI.HorizontalSlider(new Rect(10, native_height-80, 400,30) , slidercolorb , 0, 1);
								
								bikecolor = new Color(slidercolorr, slidercolorg, slidercolorb);
								

								bikematerial.color = bikecolor;
							}
						}else if(SmoothLookAt.target == zanteslook){
							
							// Wheel look target: the strip on the right returns to the bike and
							// closes the custom panel; the presets and sliders below write one
							// colour to both wheel materials.
							if(GUI.Button(new Rect(native_width-60, (native_height/2)-225,41,450),gorightt, Style2)){
								SmoothLookAt.target = bikemodel;
								custombikecolor = false;
							}
							
							if(custombikecolor == false){
							if(GUI.Button(new Rect(10, native_height-60,50,50), zanta_whitet, Style1)){
								zantamat.color = new Color(0.8f, 0.8f, 0.8f);
								metalikacolor.color = new Color(0.8f, 0.8f, 0.8f);
								GetComponent<AudioSource>().PlayOneShot(audiosprait);	
							}
							if(GUI.Button(new Rect( 70, native_height-60,50,50), zanta_blackt, Style1)){
								zantamat.color = new Color(0.06f, 0.06f, 0.06f);
								metalikacolor.color = new Color(0.06f, 0.06f, 0.06f);
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
							}
							if(GUI.Button(new Rect(130,native_height-60,50,50), zanta_goldt, Style1)){
								zantamat.color = new Color(0.9f, 0.8f, 0.4f);
								metalikacolor.color = new Color(0.9f, 0.8f, 0.4f);
								GetComponent<AudioSource>().PlayOneShot(audiosprait);
							}
							if(GUI.Button(new Rect(190,native_height-60,50,50), redt, Style1)){
								zantamat.color = new Color(0.6f, 0.0f, 0.0f);
								metalikacolor.color = new Color(0.6f, 0.0f, 0.0f);
							GetComponent<AudioSource>().PlayOneShot(audiosprait);
							}
							if(GUI.Button(new Rect(250,native_height-60,50,50), bluet, Style1)){
								zantamat.color = new Color(0.0f, 0.1f, 0.4f);
								metalikacolor.color = new Color(0.0f, 0.1f, 0.4f);
							GetComponent<AudioSource>().PlayOneShot(audiosprait);
							}
							if(GUI.Button(new Rect(310,native_height-60,50,50), greent, Style1)){
								zantamat.color = new Color(0.0f, 0.6f, 0.0f);
								metalikacolor.color = new Color(0.0f, 0.6f, 0.0f);
							GetComponent<AudioSource>().PlayOneShot(audiosprait);
							}
							
							if(GUI.Button(new Rect(490,native_height-60,50,50), customt, Style1)){
								custombikecolor = true;
							}
							} else {
							slidercolorr = zantamat.color.r;
							slidercolorg = zantamat.color.g;
							slidercolorb = zantamat.color.b;
							slidercolorr = GUI.HorizontalSlider(new Rect(10, native_height-30, 400,30) , slidercolorr , 0, 1);
							slidercolorg = GUI.HorizontalSlider(new Rect(10, native_height-55, 400,30) , slidercolorg , 0, 1);
							slidercolorb = GUI.HorizontalSlider(new Rect(10, native_height-80, 400,30) , slidercolorb , 0, 1);
							zantamat.color = new Color(slidercolorr, slidercolorg, slidercolorb);
							metalikacolor.color = new Color(slidercolorr, slidercolorg, slidercolorb);
							
							if(GUI.Button(new Rect(490,native_height-60,50,50), customt, Style1)){
								custombikecolor = false;
							}
							
							}
							
						} else if(SmoothLookAt.target == eksatmisislook){
							if(GUI.Button(new Rect(10, native_height/2-225,41,450),goleftt, Style2)){
								SmoothLookAt.target = bikemodel;
								custombikecolor = false;
							}
						
						}
						
						// Scores use Style1 at night and Styled1 by day; both divide the stored
						// value by 100 with integer division.
						if(nightmode == true){
							GUI.Label(new Rect(10, 10,100,20), translation.scorea + ": " + (hscr/100), Style1);
							GUI.Label(new Rect(10, 30,100,20), translation.scorer + ": " + (hscrr/100), Style1);
						} else {
							GUI.Label(new Rect(10, 10,100,20), translation.scorea + ": " + (hscr/100), Styled1);
							GUI.Label(new Rect(10, 30,100,20), translation.scorer + ": " + (hscrr/100), Styled1);
						}
					}
				}
			}
		}
		
		// Easter-egg feedback is drawn even when disablegui is set. After the third find the 50
		// reward is added only while easter is 1, and the claimed state and money are saved on
		// every pass that reaches this branch.
		if(eastergui == true){
			
			if(eastercount <= 2){
				GUI.Label(new Rect((native_width/2),(native_height/2), 100,30), translation.easteregg + " " + eastercount + "/3", easterstyle);
				StartCoroutine(waiteaster());
			} else {
				GUI.Label(new Rect((native_width/2),(native_height/2), 100,30), translation.easteregg2, easterstyle);
				StartCoroutine(waiteaster());
				if(easter == 1){
					money += 50;
				}
				easter = 0;
				PlayerPrefs.SetInt("player_easteregg", 0);
				PlayerPrefs.SetInt("player_money", money);
				PlayerPrefs.Save();
			}
		}
	}
	
	
	
	
	/// <summary>
	/// Restores the default tuning for the current bike into ftiaksimoscript and sets autoshift
	/// back to 1. The defaults match loadtuning's fallbacks: max speed 140, 145, 85, 85 and gazi
	/// 19, 28, 35, 35 for bikes 0 to 3, with piso 21, mpros 19 and brake 35 for all. Nothing is
	/// saved here.
	/// </summary>
	public void resettuning(){
		if(bikeint == 0){
			ftiaksimoscript.maxspeed = 140;
			ftiaksimoscript.soustapiso = 21;
			ftiaksimoscript.soustampros = 19;
			ftiaksimoscript.freno = 35;
			ftiaksimoscript.gkazi = 19;
			autoshift = 1;
		} else if(bikeint == 1){
			ftiaksimoscript.maxspeed = 145;
			ftiaksimoscript.soustapiso = 21;
			ftiaksimoscript.soustampros = 19;
			ftiaksimoscript.freno = 35;
			ftiaksimoscript.gkazi = 28;
			autoshift = 1;
		} else if(bikeint == 2){
			ftiaksimoscript.maxspeed = 85;
			ftiaksimoscript.soustapiso = 21;
			ftiaksimoscript.soustampros = 19;
			ftiaksimoscript.freno = 35;
			ftiaksimoscript.gkazi = 35;
			autoshift = 1;
		} else if(bikeint == 3){
			ftiaksimoscript.maxspeed = 85;
			ftiaksimoscript.soustapiso = 21;
			ftiaksimoscript.soustampros = 19;
			ftiaksimoscript.freno = 35;
			ftiaksimoscript.gkazi = 35;
			autoshift = 1;
		}
	}
	
	/// <summary>
	/// Saves the current bike under its key prefix; a bikeint outside 0 to 3 saves nothing.
	/// </summary>
	public void savebike(){
		if(bikeint == 0){
			savegamecryptonx();
		
		} else if(bikeint == 1){
			savegameyamahaz();
		
		} else if(bikeint == 2){
			savegameglx();
		
		} else if(bikeint == 3){
			savegamec50();
		
		}
	}
	
	/// <summary>
	/// Loads the current bike's tuning from keys suffixed x, z, glx or c50 into ftiaksimoscript,
	/// falling back to the same defaults as resettuning. It reads bikeint, so callers set bikeint
	/// first; max speed is stored as an int, the other values as floats.
	/// </summary>
	public void loadtuning(){
		
	if(bikeint == 0){
		if(PlayerPrefs.HasKey("maxspeedx") == false){ftiaksimoscript.maxspeed = 140;} else {ftiaksimoscript.maxspeed = PlayerPrefs.GetInt("maxspeedx");}
		if(PlayerPrefs.HasKey("soustapisox") == false){ftiaksimoscript.soustapiso = 21;} else {ftiaksimoscript.soustapiso = PlayerPrefs.GetFloat("soustapisox");}
		if(PlayerPrefs.HasKey("soustamprosx") == false){ftiaksimoscript.soustampros = 19;} else {ftiaksimoscript.soustampros = PlayerPrefs.GetFloat("soustamprosx");}
		if(PlayerPrefs.HasKey("frenox") == false){ftiaksimoscript.freno = 35;} else {ftiaksimoscript.freno = PlayerPrefs.GetFloat("frenox");}
		if(PlayerPrefs.HasKey("gkazix") == false){ftiaksimoscript.gkazi = 19;} else {ftiaksimoscript.gkazi = PlayerPrefs.GetFloat("gkazix");}
		if(PlayerPrefs.HasKey("autoshiftx") == false){autoshift = 1;} else {autoshift = PlayerPrefs.GetInt("autoshiftx");}
	} else if(bikeint == 1){
		if(PlayerPrefs.HasKey("maxspeedz") == false){ftiaksimoscript.maxspeed = 145;} else {ftiaksimoscript.maxspeed = PlayerPrefs.GetInt("maxspeedz");}
		if(PlayerPrefs.HasKey("soustapisoz") == false){ftiaksimoscript.soustapiso = 21;} else {ftiaksimoscript.soustapiso = PlayerPrefs.GetFloat("soustapisoz");}
		if(PlayerPrefs.HasKey("soustamprosz") == false){ftiaksimoscript.soustampros = 19;} else {ftiaksimoscript.soustampros = PlayerPrefs.GetFloat("soustamprosz");}
		if(PlayerPrefs.HasKey("frenoz") == false){ftiaksimoscript.freno = 35;} else {ftiaksimoscript.freno = PlayerPrefs.GetFloat("frenoz");}
		if(PlayerPrefs.HasKey("gkaziz") == false){ftiaksimoscript.gkazi = 28;} else {ftiaksimoscript.gkazi = PlayerPrefs.GetFloat("gkaziz");}
		if(PlayerPrefs.HasKey("autoshiftz") == false){autoshift = 1;} else {autoshift = PlayerPrefs.GetInt("autoshiftz");}
	} else if(bikeint == 2){
		if(PlayerPrefs.HasKey("maxspeedglx") == false){ftiaksimoscript.maxspeed = 85;} else {ftiaksimoscript.maxspeed = PlayerPrefs.GetInt("maxspeedglx");}
		if(PlayerPrefs.HasKey("soustapisoglx") == false){ftiaksimoscript.soustapiso = 21;} else {ftiaksimoscript.soustapiso = PlayerPrefs.GetFloat("soustapisoglx");}
		if(PlayerPrefs.HasKey("soustamprosglx") == false){ftiaksimoscript.soustampros = 19;} else {ftiaksimoscript.soustampros = PlayerPrefs.GetFloat("soustamprosglx");}
		if(PlayerPrefs.HasKey("frenoglx") == false){ftiaksimoscript.freno = 35;} else {ftiaksimoscript.freno = PlayerPrefs.GetFloat("frenoglx");}
		if(PlayerPrefs.HasKey("gkaziglx") == false){ftiaksimoscript.gkazi = 35;} else {ftiaksimoscript.gkazi = PlayerPrefs.GetFloat("gkaziglx");}
		if(PlayerPrefs.HasKey("autoshiftglx") == false){autoshift = 1;} else {autoshift = PlayerPrefs.GetInt("autoshiftglx");}
	} else if(bikeint == 3){
		if(PlayerPrefs.HasKey("maxspeedc50") == false){ftiaksimoscript.maxspeed = 85;} else {ftiaksimoscript.maxspeed = PlayerPrefs.GetInt("maxspeedc50");}
		if(PlayerPrefs.HasKey("soustapisoc50") == false){ftiaksimoscript.soustapiso = 21;} else {ftiaksimoscript.soustapiso = PlayerPrefs.GetFloat("soustapisoc50");}
		if(PlayerPrefs.HasKey("soustamprosc50") == false){ftiaksimoscript.soustampros = 19;} else {ftiaksimoscript.soustampros = PlayerPrefs.GetFloat("soustamprosc50");}
		if(PlayerPrefs.HasKey("frenoc50") == false){ftiaksimoscript.freno = 35;} else {ftiaksimoscript.freno = PlayerPrefs.GetFloat("frenoc50");}
		if(PlayerPrefs.HasKey("gkazic50") == false){ftiaksimoscript.gkazi = 35;} else {ftiaksimoscript.gkazi = PlayerPrefs.GetFloat("gkazic50");}
		if(PlayerPrefs.HasKey("autoshiftc50") == false){autoshift = 1;} else {autoshift = PlayerPrefs.GetInt("autoshiftc50");}
	}
				
	}
	
	/// <summary>
	/// Counterpart of loadtuning: writes the five tuning values and autoshift under the current
	/// bike's suffix and flushes PlayerPrefs; the tuning view's back button calls it.
	/// </summary>
	public void savetuning(){
		if(bikeint == 0){
			PlayerPrefs.SetInt("maxspeedx",ftiaksimoscript.maxspeed);
			PlayerPrefs.SetFloat("soustapisox",ftiaksimoscript.soustapiso);
			PlayerPrefs.SetFloat("soustamprosx",ftiaksimoscript.soustampros);
			PlayerPrefs.SetFloat("frenox",ftiaksimoscript.freno);
			PlayerPrefs.SetFloat("gkazix",ftiaksimoscript.gkazi);
			PlayerPrefs.SetInt("autoshiftx",autoshift);
		} else if(bikeint == 1){
			PlayerPrefs.SetInt("maxspeedz",ftiaksimoscript.maxspeed);
			PlayerPrefs.SetFloat("soustapisoz",ftiaksimoscript.soustapiso);
			PlayerPrefs.SetFloat("soustamprosz",ftiaksimoscript.soustampros);
			PlayerPrefs.SetFloat("frenoz",ftiaksimoscript.freno);
			PlayerPrefs.SetFloat("gkaziz",ftiaksimoscript.gkazi);
			PlayerPrefs.SetInt("autoshiftz",autoshift);
		} else if(bikeint == 2){
			PlayerPrefs.SetInt("maxspeedglx",ftiaksimoscript.maxspeed);
			PlayerPrefs.SetFloat("soustapisoglx",ftiaksimoscript.soustapiso);
			PlayerPrefs.SetFloat("soustamprosglx",ftiaksimoscript.soustampros);
			PlayerPrefs.SetFloat("frenoglx",ftiaksimoscript.freno);
			PlayerPrefs.SetFloat("gkaziglx",ftiaksimoscript.gkazi);
			PlayerPrefs.SetInt("autoshiftglx",autoshift);
		} else if(bikeint == 3){
			PlayerPrefs.SetInt("maxspeedc50",ftiaksimoscript.maxspeed);
			PlayerPrefs.SetFloat("soustapisoc50",ftiaksimoscript.soustapiso);
			PlayerPrefs.SetFloat("soustamprosc50",ftiaksimoscript.soustampros);
			PlayerPrefs.SetFloat("frenoc50",ftiaksimoscript.freno);
			PlayerPrefs.SetFloat("gkazic50",ftiaksimoscript.gkazi);
			PlayerPrefs.SetInt("autoshiftc50",autoshift);
		}
		PlayerPrefs.Save();
	}
	
	
	/// <summary>
	/// Coroutine started from every Update. With goback false it ends at once; with goback true it
	/// moves the camera one step toward backposition, waits 0.5 s, then reopens the garage on the
	/// bike model, restarts the stage rotation, saves the bike and clears goback. A new instance
	/// starts each frame while goback is set, so the camera keeps stepping until the first one
	/// finishes.
	/// </summary>
	public IEnumerator gobackcamera(){
		if(goback == true){
		this.transform.position = Vector3.MoveTowards(this.transform.position, backposition.position, Time.deltaTime * 10);
		
		yield return new WaitForSeconds(0.5f);
		
		garagemenu = true;
		SmoothLookAt.target = bikemodel;
		rotatingstage = true;
		savebike();
		goback = false;
		}
	}
	
	/// <summary>
	/// Eases the tuning overlay each frame. When shown, each value above its target is lerped
	/// toward it with factor deltaTime*2 and truncated to int, e.g. animateslider1 at 505 with
	/// deltaTime 0.016 becomes (int)(505 - 144*0.032) = 500; truncation moves it at least one unit
	/// per frame while deltaTime is above zero, so it reaches 361 exactly. When hidden, values snap
	/// back to their off-canvas start positions.
	/// </summary>
	public void animateftiaksimogui(){
		if(doanimategui == true){
			// An animategui of -3 is treated as 0.
			if(animategui == -3){animategui = 0;}
			if(animategui > 0){animategui = (int)Mathf.Lerp(animategui,0,Time.deltaTime*2);}
			
			if(animateslider1 > 361){animateslider1 = (int)Mathf.Lerp(animateslider1,361,Time.deltaTime*2);}
			if(animateslider2 > 424){animateslider2 = (int)Mathf.Lerp(animateslider2,424,Time.deltaTime*2);}
			if(animateslider3 > 318){animateslider3 = (int)Mathf.Lerp(animateslider3,318,Time.deltaTime*2);}
			
			if(animateswitch > 700){animateswitch = (int)Mathf.Lerp(animateswitch,700,Time.deltaTime*2);}
			
			
			
		} else if (doanimategui == false){
			if(animategui < 146){animategui = 146;}
			
			

			if(animateslider1 < 505){animateslider1 = 505;}
			if(animateslider2 < 573){animateslider2 = 573;}
			if(animateslider3 < 462){animateslider3 = 462;}
			if(animateswitch < 800){animateswitch = 800;}
			
			
		}
	}
	/// <summary>
	/// Coroutine that downloads two button textures from skin6turlurl and skin7turlurl one after
	/// the other, yielding until each WWW request completes and then assigning its texture.
	/// </summary>
	public IEnumerator downloadskint(){
			
			WWW www = new WWW(skin6turlurl);
        
        	yield return www; //wait until download.
			 
			skin6urlt = www.texture;
			
			
			 WWW www1 = new WWW(skin7turlurl);
        
        	yield return www1; //wait until download.
			 
			skin7urlt = www1.texture;
	}
	
/// <summary>
/// Coroutine that fetches the skin texture for skinint 6 or 7 from its URL string only while that
/// texture is still null, so a loaded skin is fetched once; other skin values do nothing.
/// </summary>
public IEnumerator downloadskin(){
		if(skinint == 6){
			
			if(skin6url == null){
			
			WWW www = new WWW(skin6urlurl);
        
        	yield return www; //wait until download.
			 
			skin6url = www.texture;
			}
		} else if(skinint == 7){
			
			if(skin7url == null){
			
			WWW www = new WWW(skin7urlurl);
        
        	yield return www; //wait until download.
			 
			skin7url = www.texture;
			}
		}
	}

	/// <summary>
	/// Applies a shop purchase for unlockid: if money covers that item's fixed price it deducts it,
	/// sets the lock flag to 0, stores the flag and closes the shop. Money is written and
	/// PlayerPrefs flushed on every call, even when nothing was bought; for example, money 60 with
	/// id 1002 leaves 35 and skin 6 unlocked.
	/// </summary>
	public void unlockme(){
		
		if(unlockid == 1001){
			
			if(money >= 50){
			money -= 50;
			lastixa2locked = 0;
			PlayerPrefs.SetInt("player_lastixa2lock",lastixa2locked);
			magazaki = false;
			}
			
		} else if(unlockid == 1002){
			
			if(money >= 25){
			money -= 25;
			skin6locked = 0;
			PlayerPrefs.SetInt("player_skin6lock",skin6locked);
			magazaki = false;
			}

			
		} else if(unlockid == 1003){
			
			if(money >= 25){
			money -= 25;
			skin7locked = 0;
			PlayerPrefs.SetInt("player_skin7lock",skin7locked);
			magazaki = false;
			}
		} else if(unlockid == 1004){
			
			if(money >= 25){
			money -= 25;
			skin8locked = 0;
			PlayerPrefs.SetInt("player_skin8lock",skin8locked);
			magazaki = false;
			}
		} else if(unlockid == 1005){
			
			if(money >= 25){
			money -= 25;
			skin9locked = 0;
			PlayerPrefs.SetInt("player_skin9lock",skin9locked);
			magazaki = false;
			}
		} else if(unlockid == 1006){
			
			if(money >= 50){
			money -= 50;
			zantaxroma1locked = 0;
			PlayerPrefs.SetInt("player_zantaxroma1lock",zantaxroma1locked);
			magazaki = false;
			}
		} else if(unlockid == 1008){
			
			if(money >= 50){
			money -= 50;
			zantaxroma2locked = 0;
			PlayerPrefs.SetInt("player_zantaxroma2lock",zantaxroma2locked);
			magazaki = false;
			}
		}
		PlayerPrefs.SetInt("player_money",money);
		PlayerPrefs.Save();
	}
}
