/*
 * Holds the garage component's state. Instance fields hold assets and scene objects set in the
 * Inspector, such as textures, materials, prefabs, transforms, sprites and audio clips, along with
 * settings for each component. A separate group of static fields holds balances, part indices,
 * gearbox values and sticker sprites. The statics belong to the type, not to any one component, so
 * every instance and every script that reads them sees one shared value. Unity never serializes
 * statics, so that value survives scene loads but never appears in the Inspector or the scene. The
 * public instance fields are serialized, so values stored in the scene or prefab replace their
 * initializers when the component loads. The using System directive supplies Boolean and the
 * Serializable and NonSerialized attributes used throughout.
 */
using System;
using UnityEngine;

[Serializable]
public partial class DragGarage : MonoBehaviour
{
    /// <summary>
    /// Shared balance stored as a float. It starts at 0 each time the script domain loads and is
    /// one value for the whole process. A float has a 24-bit significand, so whole amounts past
    /// 16,777,216 lose exactness: adding 1 to 16,777,216 leaves 16,777,216.
    /// </summary>
    [NonSerialized]
    public static float money;
    /// <summary>
    /// Integer balance kept alongside money, with no link between the two in these declarations, so
    /// each must be updated on its own. An int holds at most 2,147,483,647, and unchecked addition
    /// beyond that wraps: 2,147,483,647 + 1 gives -2,147,483,648.
    /// </summary>
    [NonSerialized]
    public static int money_s;
    /// <summary>
    /// Static int like the balances above. It starts at 0, is shared by every DragGarage instance
    /// and every script that reads DragGarage.token, and keeps its value when a new scene loads.
    /// </summary>
    [NonSerialized]
    public static int token;
    /// <summary>
    /// Serialized per-instance flag, unlike the statics around it. Its value comes from the scene
    /// or prefab, and it is false when the component is first added or reset in the editor.
    /// </summary>
    public Boolean GRAPHIC_INTERFACE;
    /// <summary>
    /// Unity serializes no static fields, so this one never shows in the Inspector. Every
    /// assignment, from any instance, overwrites the single shared value.
    /// </summary>
    [NonSerialized]
    public static  int multiBet;
    /// <summary>
    /// Inspector-assigned GameObject references are null until wired. A referenced object that has
    /// been destroyed compares equal to null through Unity's overloaded == operator, but the C# ?.
    /// and ?? operators bypass that overload and still see a live reference.
    /// </summary>
    public Boolean loweffects;
    public GameObject loweffectobj;
    public GameObject higheffecobj;
    public Boolean norace;
    public GameObject noracemessenge;
    /// <summary>
    /// Serialized debug settings. Each component keeps its own values, taken from the scene rather
    /// than shared like the statics.
    /// </summary>
    public Boolean debugOn;
    public Texture DebugBG;
    public string DebugString;
    public Light lightsun;
    public float focuschange;
    public Boolean xmas;
    public Texture snowtexture;
    public GameObject xmasprefab;
    public Boolean day;
    public Material daysky;
    public Material nightsky;
    public Color daycol;
    public Color nightcol;
    public Color photocol;
    /// <summary>
    /// Color and Vector3 arrays sized independently in the Inspector. Nothing here keeps photoscene
    /// and photoscenerot the same length, so an index used on both must be below the smaller Length
    /// or it throws IndexOutOfRangeException.
    /// </summary>
    public Color[] photoscene;
    public Vector3[] photoscenerot;
    public GameObject nightlight;
    public int racetab;
    public float racerscrollheight;
    public Texture HostServer;
    public Texture HostServerDisband;
    public Texture JoinServer;
    public Texture JoinServerDisband;
    public Texture tabactive;
    public Texture tabnotactive;
    public Texture HostDark;
    public Texture ClientDark;
    public Texture racempbg;
    /// <summary>
    /// Serialized string array whose length is set in the Inspector and may be 0, in which case
    /// indexing element 0 throws.
    /// </summary>
    public string[] bikeoutput;
    public string teamname;
    public string Country;
    public GameObject Reward;
    public GameObject RewScript;
    public string date;
    public GameObject AdMobOBJ;
    public Boolean AdMob;
    public string datestr;
    public Boolean screenshot;
    /// <summary>
    /// With native_height this sets an 800 by 450 reference size, a 16:9 ratio since 800 / 450 ≈
    /// 1.778. The initializers take effect only when the component is created or reset; after that,
    /// the values stored in the scene or prefab replace them.
    /// </summary>
    public float native_width = 800;
    public float native_height = 450;
    public int lastslot;
    /// <summary>
    /// Vector2 is a value type, so this field holds its own copy and starts at (0, 0) on a fresh
    /// component.
    /// </summary>
    public Vector2 scrollPosition;
    public Boolean touchingscroll;
    public float maxscrollwidth;
    public Boolean touchscreen;
    public float sec;
    public Boolean countsecs;
    public Boolean deload;
    public Boolean loading;
    public Texture loadingtexture;
    public float loadingw;
    public float loadingh;
    public string loadlevel;
    /// <summary>
    /// The bikestore statics start as false and 0. Being per type, they carry their values over
    /// when a scene loads and a new DragGarage instance appears, so whatever was last set stays in
    /// force until code resets it.
    /// </summary>
    [NonSerialized]
    public static Boolean bikestorebuy;
    [NonSerialized]
    public static int bikestorebike;
    [NonSerialized]
    public static int bikestorebikecolor;
    [NonSerialized]
    public static int bikestoreslot;
    public float AudioSimplyVol;
    public Boolean movec;
    public float movecspeed;
    public float newposx;
    public float newposy;
    public float newposz;
    public GameObject lookattarger;
    public Boolean lookatC;
    public Boolean freecam;
    public Texture freecamicon;
    public Texture freecamoff;
    public Texture freecamon;
    public float acx;
    public float acy;
    public float acz;
    public float gurx;
    public int scrollmenu;
    /// <summary>
    /// GUISkin asset of IMGUI styles. Holding it in a field styles nothing until code assigns it to
    /// GUI.skin, and that assignment applies within OnGUI calls.
    /// </summary>
    public GUISkin UISKIN;
    /// <summary>
    /// Static flags that start false on each load of the script domain and are shared by all
    /// instances.
    /// </summary>
    [NonSerialized]
    public static Boolean TestDrive;
    [NonSerialized]
    public static Boolean biketun;
    public Boolean rotate;
    /// <summary>
    /// Transform references to scene points, each null until set in the Inspector. Transform is a
    /// reference type, so a reader of the field sees the object's current position and rotation,
    /// not a snapshot from when it was assigned.
    /// </summary>
    public Transform rotateto;
    public Transform defaultlook;
    public Transform bikelook;
    public Transform playerlook;
    public Transform dinotest;
    public Transform shoplook;
    public Transform laptoplook;
    public Transform bikepsalidilook;
    public Transform bikesuspensionlook;
    public Transform camfrontlightlook;
    public Transform cambacklightlook;
    public Transform camcolorlook;
    public Transform camhandlelook;
    public Transform camzantalook;
    public Transform exhustlook;
    public Transform camskinlook;
    public Transform camsticker1look;
    public Transform camsticker2look;
    public Transform skinspeedolook;
    /// <summary>
    /// Static selection index starting at 0. The five speedoprew and five speedoico textures that
    /// follow are separate fields, not arrays, so mapping an index to one of them takes a branch
    /// per value.
    /// </summary>
    [NonSerialized]
    public static int speedoskinint;
    public Texture speedoskinpreview;
    public Texture speedoprew1;
    public Texture speedoprew2;
    public Texture speedoprew3;
    public Texture speedoprew4;
    public Texture speedoprew5;
    public Texture speedoico1;
    public Texture speedoico2;
    public Texture speedoico3;
    public Texture speedoico4;
    public Texture speedoico5;
    public Transform bikestatslook;
    public float bikestatsiconmoveanim;
    public float bikestatsiconmoveanim2;
    public float stickerskiniconanim;
    /// <summary>
    /// Serialized floats, each 0 on a new component. Because they are per instance, any progress
    /// stored in them restarts from the scene value when a new DragGarage loads.
    /// </summary>
    public float mainmenuanimation;
    public int photoshootplaceint;
    /// <summary>
    /// Vector3 positions here and the Sprite array two lines down get their lengths from the
    /// Inspector independently, so an entry at an index in one does not guarantee an entry at that
    /// index in the other.
    /// </summary>
    public Vector3[] photoshootplaces;
    /// <summary>
    /// SpriteRenderer reference, null until wired. Assigning its sprite property changes the image
    /// drawn from the next rendered frame.
    /// </summary>
    public SpriteRenderer photoshootplacespriteRenderer;
    public Sprite[] photoshootplacebg;
    /// <summary>
    /// Static flag, false until set and shared across instances and scene loads.
    /// </summary>
    [NonSerialized]
    public static Boolean photoshootenabled;
    public Boolean photomenu;
    public Texture photomenu_ui_backgroundplace;
    /// <summary>
    /// Texture array whose elements can each be left None in the Inspector, so an entry may be null
    /// even when Length is large enough.
    /// </summary>
    public Texture[] photomenu_ui_backgroundplace_B;
    public Texture photomenu_ui_backbutton;
    public Texture photomenu_ui_textborder;
    public Texture photomenu_ui_photo;
    public string[] photomenu_description_text;
    public float photoshootfocus;
    public Boolean dophotoshootload;
    public Transform photoshootplacelook;
    public Transform photoshootplace;
    public Texture screenshotshotbutton;
    public Texture photoshootload;
    /// <summary>
    /// AudioClip assets play only through an AudioSource, so these fields by themselves produce no
    /// sound.
    /// </summary>
    public AudioClip photoaud;
    public Texture photologo;
    public Texture camviewfinder;
    public Texture camgrid;
    public Boolean camgridb;
    public Texture camgridtexture;
    public Texture camgridTextureon;
    public Texture camgridTextureoff;
    public float photoshootloadsize;
    public float photoshoothsliderpos;
    public float photoshootvsliderpos;
    public float rotatespeed;
    public float walkingspeed;
    public float walkingx;
    public float walkingy;
    public float walkingz;
    public Boolean changedepthbool;
    /// <summary>
    /// Color holds each channel as a float nominally from 0 to 1, while the Color32 fields in this
    /// class hold bytes from 0 to 255. Converting scales by 255, so 0.5 corresponds to about 128.
    /// </summary>
    public Color oldcolor;
    public Color bikecolordefault;
    public Color bikecolor2default;
    public Color bikecolor3default;
    public Color bikepearldefault;
    public Color bikemetaldefault;
    public Color bikerim1default;
    public Color bikerim2default;
    /// <summary>
    /// Static int starting at 0. The biketype0pref to biketype5pref prefabs below are individual
    /// fields, so choosing a prefab from a numeric type needs explicit branching.
    /// </summary>
    [NonSerialized]
    public static int biketype;
    public GameObject biketype0pref;
    public GameObject biketype1pref;
    public GameObject biketype2pref;
    public GameObject biketype3pref;
    public GameObject biketype4pref;
    public GameObject biketype5pref;
    /// <summary>
    /// Per-slot ints serialized on the component, unlike the static biketype above, so each
    /// instance keeps its own values from the scene.
    /// </summary>
    public int bikeslot1biketype;
    public int bikeslot2biketype;
    public int bikeslot3biketype;
    public int bikeslot4biketype;
    public int bikeslot5biketype;
    public GameObject bikeslotselected;
    public GameObject bikeslot1;
    public GameObject bikeslot2;
    public GameObject bikeslot3;
    public GameObject bikeslot4;
    public GameObject bikeslot5;
    /// <summary>
    /// Color32 stores four bytes, so each channel is limited to 0–255. C# arithmetic on a byte
    /// channel yields an int that must be cast back, and the cast truncates: (byte)300 is 44.
    /// </summary>
    public Color32 colorstock;
    public int shinestock;
    public GameObject bikebody;
    public GameObject bikewheels;
    /// <summary>
    /// Static float shared across instances, 0 until assigned.
    /// </summary>
    [NonSerialized]
    public static float bsuspension;
    /// <summary>
    /// Several stats come in pairs of a current and a default float, such as bikehp and
    /// bikedefaulthp. The two are independent, so the current value returns to the default only if
    /// code copies it.
    /// </summary>
    public float bikehp;
    public float bikedefaulthp;
    public float bikecc;
    public float bikedefaultcc;
    public float bikeweight;
    public float bikedefaultweight;
    public float exhustweight;
    public float chassisweight;
    public float enginehp;
    public float enginecc;
    public float exhusthp;
    public float ecmhp;
    public float ecmcc;
    /// <summary>
    /// Material fields reference shared assets. Changing a property through one alters every
    /// renderer using that material, and in the editor the change is written to the asset and
    /// outlasts Play mode.
    /// </summary>
    public Material bikecolormain;
    public Material bikecolormetal;
    public Material bikecolor2;
    public Material bikecolor3;
    public Texture carbontexture;
    public GUITexture customcolorsprite;
    public GUITexture customcolorbikecolor;
    public GUITexture customcolorbike2color;
    public GUITexture customcolorbike3color;
    public GUITexture customcolorpearlcolor;
    public GUITexture customcolorrim1color;
    public GUITexture customcolorrim2color;
    public GUITexture customcolormetalikacolor;
    public Texture metaltexture;
    public Texture mattexture;
    public float shine;
    /// <summary>
    /// Static gearbox settings. bikegearbox and the six bikegear floats start at 0 and carry over
    /// between scene loads, so a value set in one scene is still in force in the next.
    /// </summary>
    [NonSerialized]
    public static int bikegearbox;
    [NonSerialized]
    public static float bikegear1;
    [NonSerialized]
    public static float bikegear2;
    [NonSerialized]
    public static float bikegear3;
    [NonSerialized]
    public static float bikegear4;
    [NonSerialized]
    public static float bikegear5;
    [NonSerialized]
    public static float bikegear6;
    public GameObject tire1_f;
    public GameObject tire1_b;
    public GameObject tire2_f;
    public GameObject tire2_b;
    public GameObject psalidi;
    public GameObject psalidiobj;
    public GameObject psalidi2;
    public Mesh psalididefmesh1;
    public Mesh psalididefmesh2;
    public Material rimmat;
    public Texture rim0;
    public Texture rim1;
    public Texture rim2;
    public Texture rim3;
    public Texture rim4;
    public Texture rim5;
    public Texture rim6;
    public Material zantainmat;
    public Material zantaout;
    /// <summary>
    /// Color32 default on a new component is (0, 0, 0, 0), transparent black, until set in the
    /// Inspector.
    /// </summary>
    public Color32 zantacolor;
    public Texture rimringt1;
    public Texture rimringt2;
    public GameObject soustaextra1;
    public GameObject soustaextra2;
    public GameObject roomcamera;
    public int laptopwindowint;
    public int laptoptabint;
    public Texture laptoptab1;
    public Texture laptoptab2;
    public Texture laptoptab3;
    public Texture laptoptab4;
    public Texture graphicstab;
    public Texture gameplaytab;
    public Texture audiotab;
    public Texture othertab;
    public Texture graphicstab_off;
    public Texture gameplaytab_off;
    public Texture audiotab_off;
    public Texture othertab_off;
    /// <summary>
    /// A Vector2 offset and a CursorMode value, matching the parameters Unity's Cursor.SetCursor
    /// takes with a Texture2D. cursortexture is the only image field here typed Texture2D rather
    /// than Texture.
    /// </summary>
    public Vector2 hotSpot;
    public CursorMode cursorMode;
    public Texture2D cursortexture;
    public AudioClip clicksound;
    public Material laptopwindow;
    public Texture laptoproombackground;
    public Texture laptopnothing;
    public Texture laptopgearbox;
    public Texture laptopedle;
    public Texture laptopsettings;
    public Texture laptopteaminfo;
    public Texture laptopabout;
    public Texture laptopscreen;
    public Texture laptopedle_icon;
    public Texture laptopgearbox_icon;
    public Texture laptopshutdown_icon;
    public Texture laptopfacebook_icon;
    public Texture laptopsettings_icon;
    public Texture laptopteaminfo_icon;
    public Texture laptoparcade_icon;
    public Texture laptopabout_icon;
    public Texture laptoproom_icon;
    public Texture souzagrt;
    public Texture laptopbike1;
    public Texture laptopbike2;
    public Texture laptopbike3;
    public Texture laptopbike4;
    public GameObject extra1;
    public GameObject extra2;
    public GameObject exhustdef;
    public GameObject exhust1;
    public GameObject exhust2;
    public GameObject exhust3;
    public GameObject exhust4;
    public GameObject exhust5;
    public GameObject exhust6;
    public GameObject exhust7;
    public Material diskoplakamat;
    public Texture diskoplaka1;
    public Texture diskoplaka2;
    public Texture diskoplaka3;
    public Texture diskoplaka4;
    public Texture diskoplaka5;
    public Texture diskoplaka6;
    /// <summary>
    /// Light material references are shared assets like bikecolormain, so edits through them apply
    /// to every renderer using them.
    /// </summary>
    public Material lightmaterialx;
    public Material lightmaterialx2;
    public Material lightmaterialc;
    public Material lightmaterialz;
    public Material lightmaterialfx;
    public Material lightmaterialka;
    /// <summary>
    /// lightscolor and backlightscolor are Color32 values that default to (0, 0, 0, 0) on a new
    /// component.
    /// </summary>
    public Color32 lightscolor;
    public Texture lightdefx;
    public Texture lightdefc;
    public Texture lightdefz;
    public Texture lightdeffx;
    public Texture lightdefka;
    public Material backlightmaterialx;
    public Material backlightmaterialc;
    public Material backlightmaterialz;
    public Material backlightmaterialfx;
    public Color32 backlightscolor;
    public Texture backlightdefx;
    public Texture backlightdefc;
    public Texture backlightdefz;
    public Texture backlightdeffx;
    public Texture backlightcolort;
    public Texture lightcolorx;
    public Texture lightcolorz;
    public int colortype;
    public int colorptype;
    public Boolean customcoloreditor;
    public int customcolorid;
    /// <summary>
    /// Three floats, one per channel, instead of one Color. Each defaults to 0, and nothing in
    /// their type limits them to 0–1.
    /// </summary>
    public float colorsliderr;
    public float colorsliderg;
    public float colorsliderb;
    public int shopcustomgear;
    public int shopcustomsusp;
    public Texture customsusspensionbg;
    public float customsuspensionplace;
    public Material handlemat;
    public Texture handletexture1;
    public Texture handletexture2;
    public Texture handletexture3;
    public Texture handletexture4;
    public Texture handletexture5;
    public Texture handletexture6;
    public Texture handletexture7;
    public Texture handletexture8;
    public Texture handletexture9;
    public Texture stickerareaglobe;
    public Texture stickerareaback;
    public Texture stickerareaskin;
    public Texture stickerspeedoico;
    public Boolean stickermode;
    public int stickerareaint;
    public int stickercolor1;
    public int stickercolor2;
    /// <summary>
    /// Static slot indices, both 0 until assigned. The sticker Sprite fields below are individual
    /// fields rather than arrays.
    /// </summary>
    [NonSerialized]
    public static int sticker1slot;
    [NonSerialized]
    public static int sticker2slot;
    public Sprite stickerlogo1;
    public Sprite stickerlogo1_c;
    public Sprite stickerlogo2;
    public Sprite stickerlogo2_c;
    public Sprite stickerlogo3;
    public Sprite stickerlogo3_c;
    public Sprite stickerlogo4;
    public Sprite stickerlogo4_c;
    public Sprite stickerlogo5;
    public Sprite stickerlogo5_c;
    public Sprite stickerlogo6;
    public Sprite stickerlogo6_c;
    public Sprite sticker2logo1;
    public Sprite sticker2logo1_c;
    public Sprite sticker2logo2;
    public Sprite sticker2logo2_c;
    public Sprite sticker2logo3;
    public Sprite sticker2logo3_c;
    public Sprite sticker2logo4;
    public Sprite sticker2logo4_c;
    public Sprite sticker2logo5;
    public Sprite sticker2logo5_c;
    public Sprite sticker2logo6;
    public Sprite sticker2logo6_c;
    public Sprite stickerlogo1cub;
    public Sprite stickerlogo1cub_c;
    public Sprite stickerlogo2cub;
    public Sprite stickerlogo2cub_c;
    public Sprite stickerlogo3cub;
    public Sprite stickerlogo3cub_c;
    public Sprite stickerlogo4cub;
    public Sprite stickerlogo4cub_c;
    public Sprite stickerlogo5cub;
    public Sprite stickerlogo5cub_c;
    public Sprite stickerlogo6cub;
    public Sprite stickerlogo6cub_c;
    public Sprite sticker2logo1cub;
    public Sprite sticker2logo1cub_c;
    public Sprite sticker2logo2cub;
    public Sprite sticker2logo2cub_c;
    public Sprite sticker2logo3cub;
    public Sprite sticker2logo3cub_c;
    public Sprite sticker2logo4cub;
    public Sprite sticker2logo4cub_c;
    public Sprite sticker2logo5cub;
    public Sprite sticker2logo5cub_c;
    public Sprite sticker2logo6cub;
    public Sprite sticker2logo6cub_c;
    public int skinint;
    public Texture xskin1;
    public Texture xskin2;
    public Texture xskin3;
    public Texture xskin4;
    public Texture xskin5;
    public Texture xskin6;
    public Texture xskin7;
    public Texture xskin8;
    public Texture xskin9;
    public Texture xskin10;
    public Texture xskin11;
    public Texture xskin12;
    public Texture skincustom;
    public Texture xskin1icon;
    public Texture xskin2icon;
    public Texture xskin3icon;
    public Texture xskin4icon;
    public Texture xskin5icon;
    public Texture xskin6icon;
    public Texture xskin7icon;
    public Texture xskin8icon;
    public Texture xskin9icon;
    public Texture xskin10icon;
    public Texture xskin11icon;
    public Texture xskin12icon;
    public Texture xskin13icon;
    public Texture xcustomskin;
    public GameObject sticker1;
    /// <summary>
    /// Static Sprite, null until assigned. Being static, it keeps referring to the sprite across
    /// scene loads, and if that sprite is destroyed the reference compares equal to null.
    /// </summary>
    [NonSerialized]
    public static Sprite staticSticker1;
    public GameObject sticker2;
    [NonSerialized]
    public static Sprite staticSticker2;
    public GameObject sticker1_2;
    public GameObject sticker2_2;
    public GameObject teamnamesticker;
    public GameObject teamnamesticker_2;
    public Material teamnamestickermat;
    public Texture stickerslotnone;
    public Texture stickerslotback;
    public Texture stickercolortexture;
    public Texture stickerslot1texture;
    public Texture stickerslot2texture;
    public Texture stickerslot3texture;
    public Texture stickerslot4texture;
    public Texture stickerslot5texture;
    public Texture stickerslot6texture;
    public Texture stickerslot21texture;
    public Texture stickerslot22texture;
    public Texture stickerslot23texture;
    public Texture stickerslot24texture;
    public Texture stickerslot25texture;
    public Texture stickerslot26texture;
    public Texture stickerslot1texturex;
    public Texture stickerslot2texturex;
    public Texture stickerslot3texturex;
    public Texture stickerslot4texturex;
    public Texture stickerslot5texturex;
    public Texture stickerslot6texturex;
    public Texture stickerslot1texturec;
    public Texture stickerslot2texturec;
    public Texture stickerslot3texturec;
    public Texture stickerslot4texturec;
    public Texture stickerslot5texturec;
    public Texture stickerslot6texturec;
    public Texture stickerslot21texturex;
    public Texture stickerslot22texturex;
    public Texture stickerslot23texturex;
    public Texture stickerslot24texturex;
    public Texture stickerslot25texturex;
    public Texture stickerslot26texturex;
    public Texture stickerslot21texturec;
    public Texture stickerslot22texturec;
    public Texture stickerslot23texturec;
    public Texture stickerslot24texturec;
    public Texture stickerslot25texturec;
    public Texture stickerslot26texturec;
    public Texture teamnamestickertexture;
    public Texture mainmenuico;
    public Texture pcicon;
    public Texture tuneico;
    public Texture bikestoreico;
    public Texture testdriveico;
    public Texture bikestatsico;
    public Texture bikesellico;
    public Texture bikeserviceico;
    public Texture freebikeserviceico;
    public Texture bikephotoshootico;
    public Texture bikestatscircle;
    public Texture skinstickersico;
    public Texture bikestatsbg;
    public Texture moneyUI;
    public Texture globeUI;
    public Texture biketitlebg;
    public Texture buystorebackground;
    public Texture buystorebuy;
    public Texture buystorebuyon;
    public Texture buystorebuyoff;
    public Texture buystorecancel;
    public Texture clothesico;
    public Texture buystorepurchased;
    public Texture selectedTexture;
    public Texture RaceselectBg;
    public Texture raceswon;
    public Texture racestowin;
    public Texture lockedList;
    public Texture more_race;
    public Texture scrollmenubordertexture;
    public Texture scrollmenutuningtexture;
    public Texture scrollmenuenginetexture;
    public Texture scrollmenususpensionstexture;
    public Texture scrollmenugearstexture;
    public Texture scrollmenuexhuststexture;
    public Texture scrollmenudiskitexture;
    public Texture scrollmenuchassistexture;
    public Texture scrollmenurimstexture;
    public Texture scrollmenutirestexture;
    public Texture scrollmenubrakestexture;
    public Texture scrollmenulightstexture;
    public Texture scrollmenuhandlestexture;
    public Texture scrollmenuextratexture;
    public Texture scrollmenusisorstexture;
    public Texture scrollmenucolorstexture;
    public Texture scrollmenuinnercolortexture;
    public Texture scrollmenuoutercolortexture;
    public Texture scrollmenutypecolortexture;
    public Texture scrollmenubikemaincolortexture;
    public Texture scrollmenubikecolortypetexture;
    public Texture scrollmenuextrascolortexture;
    public Texture scrollmenuextras2colortexture;
    public Texture scrollmenubikemetalpartscolortexture;
    public Texture scrollmenubackt;
    public Texture scrollmenucolort;
    public Texture scrollmenumainengine;
    public Texture scrollmenumainsuspension;
    public Texture scrollmenumainsuspension_on;
    public Texture scrollmenumainsuspension_off;
    public Texture scrollmenumaingearbox;
    public Texture scrollmenumainexhust;
    public Texture scrollmenumaindiskos;
    public Texture scrollmenumainchassis;
    public Texture scrollmenumainrims;
    public Texture scrollmenumaintires;
    public Texture scrollmenumaintires_on;
    public Texture scrollmenumaintires_off;
    public Texture scrollmenumainbrakes;
    public Texture scrollmenumainbrakes_on;
    public Texture scrollmenumainbrakes_off;
    public Texture scrollmenumainlights;
    public Texture scrollmenumainhandles;
    public Texture scrollmenumainextra;
    public Texture scrollmenumainpsalidi;
    public Texture scrollmenumaincolorpaint;
    public Texture scrollmenuzanta1;
    public Texture scrollmenuzanta2;
    public Texture scrollmenuzanta3;
    public Texture scrollmenuzanta4;
    public Texture scrollmenuzanta5;
    public Texture scrollmenuzanta6;
    public Texture scrollmenuzanta7;
    public Texture scrollmenudiskoplaka1;
    public Texture scrollmenudiskoplaka2;
    public Texture scrollmenudiskoplaka3;
    public Texture scrollmenudiskoplaka4;
    public Texture scrollmenudiskoplaka5;
    public Texture scrollmenudiskoplaka6;
    public Texture scrollmenuexhust1;
    public Texture scrollmenuexhust2;
    public Texture scrollmenuexhust3;
    public Texture scrollmenuexhust4;
    public Texture scrollmenuexhust5;
    public Texture scrollmenuexhust6;
    public Texture scrollmenuexhust7;
    public Texture scrollmenuexhust8;
    public Texture scrollmenuexhust1type1;
    public Texture scrollmenuexhust2type1;
    public Texture scrollmenuexhust3type1;
    public Texture scrollmenuexhust4type1;
    public Texture scrollmenuexhust5type1;
    public Texture scrollmenuexhust6type1;
    public Texture scrollmenuexhust7type1;
    public Texture scrollmenuexhust8type1;
    public Texture scrollmenuexhust1type2;
    public Texture scrollmenuexhust2type2;
    public Texture scrollmenuexhust3type2;
    public Texture scrollmenuexhust4type2;
    public Texture scrollmenuexhust5type2;
    public Texture scrollmenuexhust6type2;
    public Texture scrollmenuexhust7type2;
    public Texture scrollmenuexhust8type2;
    public Texture scrollmenuexhust1type3;
    public Texture scrollmenuexhust2type3;
    public Texture scrollmenuexhust3type3;
    public Texture scrollmenuexhust4type3;
    public Texture scrollmenuexhust5type3;
    public Texture scrollmenuexhust6type3;
    public Texture scrollmenuexhust7type3;
    public Texture scrollmenuexhust8type3;
    public Texture scrollmenuexhust1type4;
    public Texture scrollmenuexhust2type4;
    public Texture scrollmenuexhust3type4;
    public Texture scrollmenuexhust4type4;
    public Texture scrollmenuexhust5type4;
    public Texture scrollmenuexhust6type4;
    public Texture scrollmenuexhust7type4;
    public Texture scrollmenuexhust8type4;
    public Texture scrollmenuenginestock;
    public Texture scrollmenuengine1;
    public Texture scrollmenuengine2;
    public Texture scrollmenuengine3;
    public Texture scrollmenugearboxstock;
    public Texture scrollmenugearbox1;
    public Texture scrollmenugearbox2;
    public Texture scrollmenugearbox3;
    public Texture scrollmenugearboxcustom;
    public Texture scrollmenususpensionstock;
    public Texture scrollmenususpension1;
    public Texture scrollmenususpension2;
    public Texture scrollmenususpension3;
    public Texture scrollmenususpensioncustom;
    public Texture scrollmenuhandleblack;
    public Texture scrollmenuhandlewhite;
    public Texture scrollmenuhandlewhiteblue;
    public Texture scrollmenuhandleyellow;
    public Texture scrollmenuhandlered;
    public Texture scrollmenuhandlepurple;
    public Texture scrollmenuhandleseablue;
    public Texture scrollmenuhandleorange;
    public Texture scrollmenuhandlegreen;
    public Texture scrollmenulights_default;
    public Texture scrollmenufrontlightstab;
    public Texture scrollmenubacklightstab;
    public Texture scrollmenucolor_silver;
    public Texture scrollmenucolor_black;
    public Texture scrollmenucolor_gold;
    public Texture scrollmenucolor_red;
    public Texture scrollmenucolor_blue;
    public Texture scrollmenucolor_green;
    public Texture scrollmenucolor_white;
    public Texture scrollmenucolor_carbon;
    public Texture scrollmenucolor_carbon_real;
    public Texture scrollmenutype_metal;
    public Texture scrollmenutype_mat;
    public Texture scrollmenutype_gloss;
    public Texture scrollmenutype_pearl;
    public Texture scrollmenutype_mate;
    public Texture scrollmenutype_chrome;
    public Material tireMaterial;
    public Texture tireexelent;
    public Texture tireverygood;
    public Texture tiregood;
    public Texture tireok;
    public Texture tirebad;
    public Texture tireverybad;
    public Texture scrollmenutire_ff;
    public Texture scrollmenutire_bf;
    public Texture scrollmenutire_fs;
    public Texture scrollmenutire_bs;
    public Boolean rimadnimedone;
    public Boolean animateon;
    public float tire2_f_original_pos;
    public float tire2_b_original_pos;
    public Texture boughticon;
    public Texture buyicon;
    public Boolean store;
    public Boolean storesell;
    public float totalhp;
    public float totalcc;
    /// <summary>
    /// itemid is an int and itemcost a float. Mixing itemcost with the int balance money_s in
    /// arithmetic promotes the int to float, with the precision limit noted on money.
    /// </summary>
    public int itemid;
    public float itemcost;
    public string itemdescription;
    public string itemdescription2;
    public string itemdescription3;
    public Texture scrollmenuextra1_on;
    public Texture scrollmenuextra1_off;
    public Texture scrollmenuextra2_on;
    public Texture scrollmenuextra2_off;
    public Texture scrollmenuchassis0;
    public Texture scrollmenuchassis1;
    public Texture scrollmenuchassis2;
    public Texture scrollmenuchassis3;
    public Texture scrollmenuecmt;
    public Texture scrollmenuecmton;
    public Texture scrollmenuecmtoff;
    public Texture scrollmenuecm0;
    public Texture scrollmenuecm1;
    public Texture psalidideft;
    public Texture psalidi1t;
    public Texture psalidi2t;
    public Texture locker1;
    public Boolean scrollmenulocked;
    public AudioClip spraitaudio;
    public AudioClip buyaudio;
    public AudioClip screwaudio;
    /// <summary>
    /// Purchase fields are separate ints rather than an array, so each part has its own serialized
    /// value that defaults to 0 on a new component.
    /// </summary>
    public int engine1buy;
    public int engine2buy;
    public int engine3buy;
    public int suspension1buy;
    public int suspension2buy;
    public int suspension3buy;
    public int suspension4buy;
    public int gearbox1buy;
    public int gearbox2buy;
    public int gearbox3buy;
    public int gearbox4buy;
    public int exhust1buy;
    public int exhust2buy;
    public int exhust3buy;
    public int exhust4buy;
    public int exhust5buy;
    public int exhust6buy;
    public int exhust7buy;
    public int rim1buy;
    public int rim2buy;
    public int rim3buy;
    public int rim4buy;
    public int rim5buy;
    public int rim6buy;
    public int rimcolor1buy;
    public int rimcolor2buy;
    public int rimcolor3buy;
    public int tire1buy;
    public int tire2buy;
    public int diskoplaka1buy;
    public int diskoplaka2buy;
    public int diskoplaka3buy;
    public int diskoplaka4buy;
    public int diskoplaka5buy;
    public int handlebuy0;
    public int handlebuy1;
    public int handlebuy2;
    public int handlebuy3;
    public int handlebuy4;
    public int handlebuy5;
    public int handlebuy6;
    public int handlebuy7;
    public int handlebuy8;
    public int psalidi1buy;
    public int psalidi2buy;
    public int chasis1buy;
    public int chasis2buy;
    public int chasis3buy;
    public int diskosp1buy;
    public int diskosp2buy;
    public int diskosp3buy;
    public int ecmbuy;
    /// <summary>
    /// Static level and part indices that start at 0 and are shared by every instance and script.
    /// </summary>
    [NonSerialized]
    public static int level;
    [NonSerialized]
    public static int engineint;
    [NonSerialized]
    public static int suspensionint;
    [NonSerialized]
    public static int tiresint;
    /// <summary>
    /// gearboxint, lightsint, backlightsint and handlecolorint are instance fields serialized on
    /// each component, unlike engineint, suspensionint and tiresint above. A newly loaded
    /// DragGarage takes them from its scene, while the static indices carry over.
    /// </summary>
    public int gearboxint;
    public int lightsint;
    public int backlightsint;
    public int handlecolorint;
    [NonSerialized]
    public static int extraint;
    [NonSerialized]
    public static int exhustint;
    [NonSerialized]
    public static int diskoplakaint;
    [NonSerialized]
    public static int rimint;
    [NonSerialized]
    public static int rimringtextureint;
    [NonSerialized]
    public static int psalidiaint;
    [NonSerialized]
    public static int chasisint;
    /// <summary>
    /// diskospint sits between static fields but is an instance field, so it follows the serialized
    /// per-component rule, not the shared one.
    /// </summary>
    public int diskospint;
    [NonSerialized]
    public static int ecmint;
    public int bikecolor2carbonint;
    [NonSerialized]
    public static int usedlevel;
    public int tunbikecost;
    public float bikekm;
    public int GraphicSlider;
    public float drawdistance;
    public float musicplayervolume;
    public float ingamemusicvolume;
    /// <summary>
    /// TextMesh reference whose text property takes a string, so numbers need converting before
    /// display.
    /// </summary>
    public TextMesh TeamNameWall;
    /// <summary>
    /// TeamWins, TeamLost, BikeWins and BikeLose are static ints, while TeamCashSpend between them
    /// is a serialized instance field. The static counters start at 0 and carry over scene loads.
    /// </summary>
    [NonSerialized]
    public static int TeamWins;
    [NonSerialized]
    public static int TeamLost;
    public int TeamCashSpend;
    [NonSerialized]
    public static int BikeWins;
    [NonSerialized]
    public static int BikeLose;
    public string biketitle;
    public Texture serviceindicator;
    public float serviceheightpos;
    public int rotatecamerainrace;
    public Texture rotatecamerainracebutton;
    public Texture rotatecamerainracebutton_on;
    public Texture rotatecamerainracebutton_off;
    public int poopint;
    public Texture poopbutton;
    public Texture poopbutton_on;
    public Texture poopbutton_off;
    public int AmbientButtonint;
    public Texture AmbientButton;
    public Texture AmbientButton_on;
    public Texture AmbientButton_off;
    public int SSAOButtonint;
    public Texture SSAOButton;
    public Texture SSAOButton_on;
    public Texture SSAOButton_off;
    public int AAButtonint;
    public Texture AAButton;
    public Texture AAButton_on;
    public Texture AAButton_off;
    /// <summary>
    /// Each toggle in this block pairs an int with three textures: a current one plus _on and _off.
    /// The int and the current texture are separate fields, so changing one does not update the
    /// other.
    /// </summary>
    public int braketoggle;
    public Texture braketoggleicon;
    public Texture braketoggleicon_on;
    public Texture braketoggleicon_off;
    public string braketogglestring;
    public string playerConnect;
    public int sensitivityscroll;
    public float scrolldelay;
    public int clothesmenuint;
    public float iconposition;
    public int playersuitint;
    public Material playersuitmat;
    public Texture suitdefault;
    public Texture suit1;
    public Texture suit2;
    public Texture suit3;
    public Texture suit4;
    public Texture suit5;
    public Texture suit6;
    public Texture suit7;
    public Texture suit8;
    public Texture suit9;
    public Texture suit10;
    public int playerhelmetint;
    public Material playerhelmetmat;
    public Boolean customhelmetcolor;
    public float customcolorsliderpos;
    /// <summary>
    /// Color32 with byte channels, while customhelmR, customhelmG and customhelmB below are floats
    /// with no range of their own. Values must be scaled between the two scales before one can feed
    /// the other.
    /// </summary>
    public Color32 custommatc;
    public float customhelmR;
    public float customhelmG;
    public float customhelmB;
    public float clothespos;
    public Texture clothesbg;
    public Texture helmeticon;
    public Texture suiticon;
    public float scrollheightc;
    public Boolean servicemenu;
    public Texture servicebackground;
    public Texture roomlaptoppreview;
    public int roomtabs;
    public int roomwalltextureint;
    public int roomfloortextureint;
    public int outsidetextureint;
    /// <summary>
    /// Room and outside materials are shared assets. Assigning a texture to one changes every
    /// renderer using it and, in the editor, the asset itself.
    /// </summary>
    public Material roomwallmaterial;
    public Material roomfloormaterial;
    public Material outsidematerial;
    public Texture roomwalltexture0;
    public Texture roomwalltexture1;
    public Texture roomwalltexture2;
    public Texture roomwalltexture3;
    public Texture roomwalltexture4;
    public Texture roomwalltexture5;
    public Texture roomfloortexture0;
    public Texture roomfloortexture1;
    public Texture roomfloortexture2;
    public Texture roomfloortexture3;
    public Texture roomfloortexture4;
    public Texture roomfloortexture5;
    public Texture outsidetexture0;
    public Texture outsidetexture1;
    public Texture wall1icon;
    public Texture wall2icon;
    public Texture wall3icon;
    public Texture wall4icon;
    public Texture wall5icon;
    public Texture floor1icon;
    public Texture floor2icon;
    public Texture floor3icon;
    public Texture floor4icon;
    public Texture floor5icon;
    public Texture floor6icon;
    public Texture floorout1icon;
    public Texture floorout2icon;
    public Texture deletesavebutton;
    public Texture deletesavebutton_yes;
    public Texture deletesavebutton_no;
    public Boolean deletegame;
    public int AutomaticGearbox;
    public GameObject racebike;
    public float lowrpm;
    public Texture NewsUIBG;
    /// <summary>
    /// Static int shared across instances, 0 until assigned.
    /// </summary>
    [NonSerialized]
    public static int coffee;
    public float dayNightX;
    public Texture weather_icon;
    public Texture weather_day;
    public Texture weather_afternoon;
    public Texture weather_night;
    public Boolean skin_rep;
    public Texture rep_bg;
    public Texture getskin_b;
    public GameObject uploaderText3d;
    public string uploadersname;
    public Boolean skinloading;
    public Texture loading_skin_text;
    /// <summary>
    /// Four floats, serialized per instance and 0 on a new component.
    /// </summary>
    public float touchtx;
    public float touchty;
    public float inx;
    public float iny;
}
