/*
 * Runs the player's motorbike in a drag race: it sets up the bike from saved settings, drives the
 * engine and physics each frame, draws the HUD and the start and end menus, and saves the race
 * result. Awake reads PlayerPrefs and either the DragGarage or the ArcadeGarage static choices,
 * then sets the parts, wheel radii, rev limits, chassis mass and engine sounds. Start runs after
 * Awake and uses those choices to place the swingarm hinge and to set the track length and prize.
 * Each Update reads input, runs brake() and then gearbox(), and then sets motor torque from the
 * rpm and power that gearbox() just computed. OnGUI draws the menus, and its buttons save wins,
 * wear, distance and money before loading another scene. The static flags pause, dragstart,
 * dragend, netrual and burnout are shared with Drag, DragAI, DragFinish, PlayerHit and
 * MultiPlayerLAN.
 */
using UnityEngine;
using System;
using System.Collections;

/// <summary>
/// Many fields are public statics, so their values carry over when a scene reloads. Start,
/// LoadingFunct and the race-end code reset the ones that matter.
/// </summary>
[System.Serializable]
public class Rideing : MonoBehaviour
{


    /// <summary>
    /// OnGUI scales GUI.matrix by Screen size divided by these values, so every Rect in OnGUI is
    /// laid out on an 800x450 virtual canvas. On a 1600x900 screen both scale factors are 2.
    /// </summary>
    public float native_width = 800f;
    public float native_height = 450f;
    /// <summary>
    /// F10 toggles this in Update. When it is false, OnGUI still sets the skin and matrix but draws
    /// nothing.
    /// </summary>
    public bool UIEnable = true;

    /// <summary>
    /// Size of the start and end panel background. It eases toward 386x109 while a menu is shown.
    /// CloseMenufunct shrinks it, and once the width is under 5 the menu is closed.
    /// </summary>
    public float widthbg;
    public float heightbg;
    /// <summary>
    /// Starts at 540 and eases toward 87 on the end screen. The rest and continue buttons sit at
    /// buttonsheight-74 and buttonsheight+278, so they slide into place as it shrinks.
    /// </summary>
    public float buttonsheight = 540f;

    /// <summary>
    /// Set by the start button in multiplayer. While it is true, Update raises this side's ready
    /// flag and waits until the other side's flag is also up before starting.
    /// </summary>
    public bool  MPReady;

    /// <summary>
    /// Bonus added to winmoney on the end screen and included in the saved money. The reward button
    /// sets it to half the absolute winmoney, and Start resets it to 0.
    /// </summary>
    public static int RewardMoney = 0;
    /// <summary>
    /// The reward button is drawn only while this is true, and pressing the button clears it.
    /// Nothing in this class sets it back to true.
    /// </summary>
    public static bool RewardAd = true;

    public GUISkin uiskin; //Gui style


    //Variables
    public static bool Automatic;
    /// <summary>
    /// Margin below koftislimit at which AutomaticGearboxFunct shifts up. It is 0.2 for bike type 3
    /// and 0.5 for every other type.
    /// </summary>
    public float GearChangeRPM;
    //Cash
    public float money;


    //Wheelie Variables
    public static bool challengeWheelie;
    /// <summary>
    /// In the wheelie challenge each unpaused Update adds 0.1*speedo while the front wheel is off
    /// the ground. At speedo 100 that is 10 per frame. Scores are shown divided by 10.
    /// </summary>
    public float wheeliescore;
    /// <summary>
    /// High score, loaded from and saved to the "oldscore" key. The end screen replaces it when
    /// wheeliescore is higher.
    /// </summary>
    public float oldscore;
    public Texture wheeliescorebg;

    /// <summary>
    /// Awake reads this to choose the skybox and the ambient colour.
    /// </summary>
    public static bool night;
    /// <summary>
    /// Awake clears this. While it is false, Update freezes X position and Y and Z rotation on the
    /// bike's Rigidbody, so the bike can only run along its lane and pitch.
    /// </summary>
    public static bool Free;
    //Camera
    //Shake Variables
    public float shakespeed;
    /// <summary>
    /// Divisor for the idle body shake. The sine term peaks at 1, so with 120 the body moves about
    /// 0.0083 sideways. shakespeed multiplied by enginerpm sets how fast it shakes.
    /// </summary>
    public float shakeamount = 120f;
    public float offsetshake;



    //Lightning
    public Material dayskybox;	
    public Material nightskybox;

    public Color32 dayambient;
    public Color32 nightambient;



    //Win/lose
    public string winnertext;
    /// <summary>
    /// Set on the end screen from DragFinish.winner == "Player". It decides the win or lose text,
    /// the prize sign and whether wins or losses are saved.
    /// </summary>
    public bool winnerplayer;

    //StreetCash
    public int winmoney;
    /// <summary>
    /// Label shown on the start panel, chosen in Start from DragAI.dificult.
    /// </summary>
    public string Difficulty;
    /// <summary>
    /// Set in Start from DragFinish.lenght. TrackLenghtExtra is 0, 10, 20 or 30 for lengths 0 to 3
    /// and is added to the difficulty prize.
    /// </summary>
    public string TrackLenght;
    public int TrackLenghtExtra;

    /// <summary>
    /// Grows by deltaTime*95313 each frame while Drag.Go is set and the race has not ended.
    /// Dividing by the same factor gives playerTimeVisible in seconds, so 8.5 s of racing shows as
    /// 8.5.
    /// </summary>
    public float playerTime;
    public float playerTimeVisible;
    /// <summary>
    /// Copied from playerTimeVisible every frame in multiplayer, for other classes to read.
    /// </summary>
    public static float mpplayertime;
    /// <summary>
    /// Wear added to usedlevel when the end-screen buttons save. It is 1, 2, 4 or 6 for the four
    /// track lengths.
    /// </summary>
    public int usetoday;
    /// <summary>
    /// True while the start menu or end screen is up. It stops Animation1 and wheelie scoring, and
    /// it makes OnGUI draw the menus instead of the HUD.
    /// </summary>
    public static bool pause;
    /// <summary>
    /// Set when the race ends, whether the bike finished, lost, overheated or left the track. While
    /// it or dragstart is true, Update forces both brakes and neutral and ignores input.
    /// </summary>
    public static bool dragend;
    /// <summary>
    /// While true, Update calls CloseMenufunct every frame until the start panel has shrunk away.
    /// </summary>
    public bool closemenu;
    /// <summary>
    /// True from Start until CloseMenufunct runs. It keeps the bike held on the brakes before the
    /// launch.
    /// </summary>
    public static bool dragstart;

    //Other Variables
    public static Texture GuideTexture;
    public static Texture GuideBooble;
    public Texture touchscreenacc;
    public Texture touchscreenacc_on;
    public Texture touchscreenacc_off;
    public Texture touchscreenbrake;
    public Texture touchscreenbrake_on;
    public Texture touchscreenbrake_off;
    public float gearrot;
    public int gearint;
    public Texture touchscreengear;
    public Texture touchscreengear_on;
    public Texture touchscreengear_off;
    public float   sizew;
    public float   sizeh;
    public float   sizewb;
    public float   sizehb;
    public bool dragstartbuttons;
    /// <summary>
    /// X of the start and exit buttons. It starts off-screen at -182, eases to 602 to show them,
    /// and eases toward 800 once lockb is set.
    /// </summary>
    public float dragstartbuttonsanim = -182f;
    /// <summary>
    /// Set as soon as a start-menu button is pressed. The buttons then slide away and do nothing if
    /// pressed again.
    /// </summary>
    public bool lockb;
    /// <summary>
    /// X of the start-panel labels. It eases toward 34 while the menu is shown and toward -450 in
    /// CloseMenufunct.
    /// </summary>
    public float startbuttonanim = -182;
    /// <summary>
    /// The countdown lights are drawn while this is true. draglightsfunct clears it one second
    /// after the countdown reaches 0.
    /// </summary>
    public bool draglightsb = true;
    /// <summary>
    /// Drag.DragTimer rounded to an int. Values 5 to 0 pick the matching lights texture.
    /// </summary>
    public int dragtime;
    public Texture draglights;
    public Texture draglights5;
    public Texture draglights4;
    public Texture draglights3;
    public Texture draglights2;
    public Texture draglights1;
    public Texture draglights0;
    public AudioClip stallaud;
    /// <summary>
    /// True from Start. While it is set, Update starts DeLoad each frame, which fades audio in and
    /// shrinks the loading overlay. Pressing exit clears it.
    /// </summary>
    public bool deload;
    /// <summary>
    /// Set by an end or exit button. Update then calls LoadingFunct every frame until the overlay
    /// has grown and loadlevel is loaded.
    /// </summary>
    public bool loading;
    public Texture loadingtexture;
    /// <summary>
    /// Size of the loading overlay. Start sets it to 945, DeLoad shrinks it and LoadingFunct grows
    /// it back.
    /// </summary>
    public float  loadingw;
    public float  loadingh;
    public string loadlevel; 
    /// <summary>
    /// Master audio level. AudioListener.volume is this value divided by 10, and DeLoad eases it
    /// toward 6, so full volume is about 0.6.
    /// </summary>
    public float AudioSimplyVol;
    /// <summary>
    /// Starts at 9 and eases toward 0 after dragend. The result section of the end screen appears
    /// once it rounds to 0, that is once it drops below 0.5.
    /// </summary>
    public float guitimer;



    //Touchscreen
    public GameObject camera1;
    /// <summary>
    /// Tilt camera value, set to Input.acceleration.x*100 during the race when rotatecamerainrace
    /// is 1. Other classes read it.
    /// </summary>
    public static float cam1z;
    public bool touchscreen;
    /// <summary>
    /// Index of the newest touch, Input.touchCount-1. With no touches it is -1.
    /// </summary>
    public int i;
    public bool guienabled = true;



    /// <summary>
    /// wheeltorque holds the driven rear WheelCollider and wheelfront holds the front one.
    /// wheelsobj[0] and wheelsobj[1] are the visual rear and front wheels that Update spins by
    /// hand.
    /// </summary>
    public Transform start;
    public GameObject wheeltorque;
    public GameObject wheelfront;
    public GameObject bodycol;
    public GameObject[] wheelsobj;
    /// <summary>
    /// The front WheelCollider's rpm divided by 10, shown as Km/h. Below 2 the rider puts a foot
    /// down.
    /// </summary>
    public float speedo;
    /// <summary>
    /// Target engine speed, set by gearbox(). In gear it is the rear wheel rpm divided by the gear
    /// size, plus 1. In neutral or in the air it rises or falls by fixed steps. enginerpm eases
    /// toward it.
    /// </summary>
    public float rpm = 2;
    /// <summary>
    /// Set by gearbox() from enginerpm and the current gear. It is the base of the motor torque
    /// formula in Update, and it is 0 in neutral or in the air.
    /// </summary>
    public float power;
    /// <summary>
    /// Ranges from 0 to maxgears, with 0 acting as neutral in gearbox(). Gear shifts clamp at both
    /// ends.
    /// </summary>
    public int gear;
    public float acc;
    /// <summary>
    /// Recomputed every Update from enginerpm and the bike type. brake() applies it to the rear
    /// wheel as engine braking while coasting in gear.
    /// </summary>
    public float accbraketorque = 8f;
    /// <summary>
    /// Read here to decide wheelie scoring, smoke and whether gearbox() ties rpm to the wheel.
    /// </summary>
    public static bool frontwheelground;
    public static bool backwheelground;
    /// <summary>
    /// While true, gearbox() gives no power and lets rpm climb or fall on its own. It is set by the
    /// C key, by a pending gear shift, during burnouts and during menus.
    /// </summary>
    public static bool netrual;

    #region Button Bools
    /// <summary>
    /// Set from keys, touch quadrants or the menus. brakeing is the rear brake, which also drops
    /// enginerpm. frontbrake together with accelerate in gear 1 starts a burnout.
    /// </summary>
    public bool accelerate;
    public bool brakeing;
    public bool frontbrake;
    #endregion
    /// <summary>
    /// enginerpm divided by 3. The engine and exhaust sources take fractions of it as their pitch.
    /// </summary>
    public float audiopitch;

    //BURNOUT
    public static bool burnout;
    /// <summary>
    /// Eases toward 100 while a burnout runs with enginerpm over 0.5. Above 65 it changes how rpm
    /// and torque are computed, and above 90 the burnout timer starts. Outside a burnout it decays
    /// slowly.
    /// </summary>
    public float burnoutpower;
    /// <summary>
    /// Counts seconds with burnoutpower over 90. After 7 seconds the secondary smoke lasts longer.
    /// </summary>
    public float burnouttimer;


    public GameObject Wind;
    /// <summary>
    /// The bike's Rigidbody speed. It is refreshed in the middle of Update, after the lean and
    /// handle-shake steps, so those use last frame's value.
    /// </summary>
    public static float WindSpeed;


    /// <summary>
    /// Update resets this to 40 every frame, so a value set in the inspector is overwritten.
    /// </summary>
    public float handleshakespeed = 40f;
    public GameObject handle;
    /// <summary>
    /// Subtracted from the handle shake each frame, which biases the handle's per-frame rotation.
    /// </summary>
    public float handleshakeoffset;
    //Handle Shake 
    public float handleshake;
    /// <summary>
    /// Divisor of the handle shake sine, taken from WindSpeed in Update. A smaller value gives a
    /// stronger shake.
    /// </summary>
    public float handleshakea;


    public AudioSource exhustaud;
    public AudioSource exhustaud2;
    /// <summary>
    /// Volume target for exhustaud, eased in Update by bike type and rpm.
    /// </summary>
    public float exhustaudiolevel;
    /// <summary>
    /// Multiplier on the whole motor-torque formula in Update.
    /// </summary>
    public float bikepower;
    /// <summary>
    /// Power added by the chosen exhaust. Awake sets it from 0 to 0.9.
    /// </summary>
    public float exhustpower;



    /// <summary>
    /// Scales the lerp step for the front brake torque in brake().
    /// </summary>
    public float frontbrakebias = 10f;
    /// <summary>
    /// Highest gear. Awake sets it from the gearbox choice and the shift code clamps gear to it.
    /// </summary>
    public int maxgears = 4;
    /// <summary>
    /// Torque applied by the turn and pitch helpers.
    /// </summary>
    public float offset;
    //OVERHEAT
    public float koftisbike = 10f;
    /// <summary>
    /// koftislimit is the rev ceiling. Once enginerpm reaches it, enginerpm is pulled back toward
    /// koftisfloat. koftisbike is the enginerpm above which torque switches to the reduced formula,
    /// and brake() cuts the engine once rpm passes koftisbike+3.
    /// </summary>
    public float koftislimit = 10f;
    public float koftisfloat = 9.5f;
    /// <summary>
    /// Heat from 0 to 100. Above 90 the indicator flashes, above 1 the overlay is drawn, and above
    /// 99 the race is lost.
    /// </summary>
    public float overheatfloat;
    public Texture overheattexture;
    public float overheattexturew;
    public float overheattextureh;
    public Texture overheatidicator;
    /// <summary>
    /// Mathf.Repeat(time*2, 2), so it rises from 0 to 2 every second. The indicator is drawn while
    /// it is above 1.
    /// </summary>
    public float overheatindicatorfloat;
    public AudioSource overheatindicatorSound;

    //CA
    public bool turnleft;
    /// <summary>
    /// While either is true, Update adds roll torque of plus or minus offset around the bike's own
    /// forward axis.
    /// </summary>
    public bool turnright;


    //TURNING UP
    public bool turnup;
    /// <summary>
    /// Held with S and W. turnup pitches one way and eases LeanEf toward 0, and turndown pitches
    /// the other way and eases LeanEf toward 1.
    /// </summary>
    public bool turndown;

    //Rotate Camera
    public int rotatecamerainrace;
    /// <summary>
    /// rotatecamerainrace defaults to 1 and enables the tilt camera. With braketoggle 1 the upper
    /// right touch area works the rear brake, and otherwise it works the front brake.
    /// </summary>
    public int braketoggle;

    /// <summary>
    /// smoke's own emitter and its first child's emitter are driven together for burnouts and
    /// braking. exhustsmoke is looked up by name for the chosen exhaust.
    /// </summary>
    public GameObject smoke;
    public GameObject exhustsmoke;
    /// <summary>
    /// Smoothed engine speed used for sound, gauges, torque and limits. It eases toward rpm at
    /// 2*deltaTime each frame. Outside neutral, when it is below lowrpm it is pulled toward
    /// lowrpm+1. With lowrpm 1.8 that target is 2.8.
    /// </summary>
    public float enginerpm;
    /// <summary>
    /// Idle floor for enginerpm, loaded per bike slot from "lowrpmslotN" with 1.8 as the default.
    /// lowrpmtoupspeed scales how quickly enginerpm climbs back.
    /// </summary>
    public float lowrpm = 1.8f;
    public float lowrpmtoupspeed = 7f;
    /// <summary>
    /// Engine sound pairs. Awake plays a medium clip on the engine and first exhaust sources and a
    /// low clip on the second exhaust source, with the set chosen by exhaust type.
    /// </summary>
    public AudioClip normalexhust;
    public AudioClip koftes;
    public AudioClip lowrpm1;
    public AudioClip mediumrpm1;
    public AudioClip lowrpm2;
    public AudioClip mediumrpm2;
    public AudioClip lowrpm3;
    public AudioClip mediumrpm3;
    public AudioClip lowrpm4;
    public AudioClip mediumrpm4;
   

    public GameObject riders;
    public GameObject riderhelmet;
    public GameObject riderlook;
    /// <summary>
    /// rideridletoaccanimation eases to 1 while accelerating and to 0 otherwise, and is sent to the
    /// Animator as "idletoacc". LeanEf, from 0 to 1, is sent as "Leaning". A value of 0.5 is
    /// neutral.
    /// </summary>
    public GameObject RiderObj;
    public float rideridletoaccanimation;
    public float LeanEf;

    /// <summary>
    /// Forward push from leaning, (LeanEf-0.5)*WindSpeed/10, applied along world Z each frame.
    /// </summary>
    public float leanforce;
    public bool Lean;
    //RPM METER
    public static Texture posbar;
    /// <summary>
    /// Progress bar textures and offsets. Each marker is drawn at x = 147 + its offset, and the
    /// offsets are set by other classes.
    /// </summary>
    public static Texture playerbar;
    public static Texture AIbar;
    public static float PlayerBarP;
    public static float AIBarP;

    /// <summary>
    /// Divisors that turn rear wheel rpm into engine rpm in gearbox(). In gear 1 with size 38, a
    /// wheel rpm of 380 gives 380/38+1 = 11. Awake replaces these values from the garage.
    /// </summary>
    public float gear1size = 38;
    public float gear2size = 75;
    public float gear3size = 98;
    public float gear4size = 120;
    public float gear5size;
    public float gear6size;

    /// <summary>
    /// The active gauge textures: back layer, front layer and needle. Awake copies them from one of
    /// the five skin sets.
    /// </summary>
    public Texture rpmgui;
    public Texture rpmgui2;
    public Texture rpmtick;
    /// <summary>
    /// Needle height in virtual pixels, eased toward enginerpm*30. An enginerpm of 10 places it at
    /// 300.
    /// </summary>
    public float rpmplacetick;

    //SKINS
    public Texture rpmgui_0;
    /// <summary>
    /// Skin sets 0 to 4, chosen by speedoskinint in Awake.
    /// </summary>
    public Texture rpmgui2_0;
    public Texture rpmtick_0;

    public Texture rpmgui_1;
    public Texture rpmgui2_1;
    public Texture rpmtick_1;

    public Texture rpmgui_2;
    public Texture rpmgui2_2;
    public Texture rpmtick_2;

    public Texture rpmgui_3;
    public Texture rpmgui2_3;
    public Texture rpmtick_3;

    public Texture rpmgui_4;
    public Texture rpmgui2_4;
    public Texture rpmtick_4;


    /// <summary>
    /// Shift hint icon. Update sets it each frame to good, ok, none or null from the enginerpm
    /// bands of the current gear, and OnGUI draws it when it is not null.
    /// </summary>
    public Texture gearhelp;
    public Texture gearhelpnone;
    public Texture gearhelpgood;
    public Texture gearhelpok;

    public bool gearupbutton;
    public bool geardownbutton;

    /// <summary>
    /// Background for the start panel and for the end panel.
    /// </summary>
    public Texture dragendbg;
    public Texture dragendbg2;


    /// <summary>
    /// Exhaust models found by name in Awake. The exhaust block keeps only the chosen one active.
    /// </summary>
    public GameObject exhust0;
    public GameObject exhust1;
    public GameObject exhust2;
    public GameObject exhust3;
    public GameObject exhust4;
    public GameObject exhust5;
    public GameObject exhust6;
    public GameObject exhust7;
    /// <summary>
    /// Visual tire sets. tiresint picks which front and rear meshes are shown.
    /// </summary>
    public GameObject tire1_f;
    public GameObject tire1_b;
    public GameObject tire2_f;
    public GameObject tire2_b;
    /// <summary>
    /// Optional parts, shown or hidden by extraint.
    /// </summary>
    public GameObject extra1;
    public GameObject extra2;
    public GameObject sticker1;
    public GameObject sticker1_2;
    public GameObject sticker2;
    public GameObject sticker2_2;
    /// <summary>
    /// Power added by the engine choice: 0, 1.0, 1.6 or 2.8.
    /// </summary>
    public float enginepower;
    public GameObject bikebody;
    /// <summary>
    /// Swingarm-related objects. Start moves psalidiHinge's joint anchor, switches psalidi2, and
    /// either restores or removes psalidiobj's mesh.
    /// </summary>
    public GameObject psalidi;
    public GameObject psalidi2;
    public GameObject psalidiobj;
    public GameObject soustaextra1;
    public GameObject soustaextra2;
    public GameObject psalidiHinge;
    /// <summary>
    /// psalidiobj's mesh cached in Awake, so that Start can put it back when psalidiaint is 0 after
    /// another choice has cleared it.
    /// </summary>
    public Mesh psalididefmesh1;
    /// <summary>
    /// Used as the body's local Y in Awake. It comes from DragGarage.bsuspension, or 0 in arcade.
    /// </summary>
    public float suspensionLevel;
    /// <summary>
    /// Shared materials whose mainTexture Awake swaps for the chosen brake disc and rim.
    /// </summary>
    public Material diskoplakamat;

    public Texture diskoplaka1; 
    public Texture diskoplaka2; 
    public Texture diskoplaka3;
    public Texture diskoplaka4;
    public Texture diskoplaka5;
    public Texture diskoplaka6;

    public Material rimmat;
    public Texture rim0;
    public Texture rim1;
    public Texture rim2;
    public Texture rim3;
    public Texture rim4;
    public Texture rim5;
    public Texture rim6;

    /// <summary>
    /// Integer divisor of motor torque, usedlevel/70+1. Usedlevel 0 to 69 gives 1 and 150 gives 3,
    /// so the torque is cut to a third.
    /// </summary>
    public int usedpower1;


    //PlayerPrefs
    public int level;
    public int levelunlocked;
    /// <summary>
    /// Slot 1 to 5, used as the suffix of the per-bike PlayerPrefs keys. For any other value none
    /// of the per-slot loads or saves run.
    /// </summary>
    public int bikeslot;
    public int bikegearbox;
    public int engineint;
    public int exhustint;
    public int tiresint;
    public int extraint;
    public int diskoplakaint;
    public int rimint;
    public int rimringtextureint;
    public int psalidiaint;
    public int biketype;
    public int ecmint;
    public int chasisint;
    public int usedlevel;
    /// <summary>
    /// Saved distance for this bike. The end buttons store bikekm plus bikekmtoday, the latter
    /// being 0.1 to 0.8 by track length.
    /// </summary>
    public float bikekm; 
    public float bikekmtoday; 
    public int speedoskinint;
    /// <summary>
    /// Per-slot record loaded in Awake. The end buttons save it plus 1 when level is at least 1.
    /// </summary>
    public int BikeWins;
    public int BikeLose;


    //Sticker
    public Sprite sticker1sticker;
    /// <summary>
    /// Sprites set on the four sticker renderers for bike types 0 to 2.
    /// </summary>
    public Sprite sticker2sticker;

    //TeamName
    public string TeamName;
    /// <summary>
    /// Team name and record. The name goes on the sticker text meshes, and TeamWins or TeamLost is
    /// saved plus 1 with the bike record.
    /// </summary>
    public int TeamWins;
    public int TeamLost;

    public GameObject teamnamesticker1;
    public GameObject teamnamesticker2;

    /// <summary>
    /// Set on the end screen when the player did not win. It stops exhaust smoke and the
    /// hand-driven wheel spin, and it makes stopmotionf start slow motion. LoadingFunct clears it.
    /// </summary>
    public bool stopmotion;
    /// <summary>
    /// Time.timeScale used during slow motion. fixedDeltaTime is scaled by the same factor.
    /// </summary>
    public float slowMotionSpeed = 0.1f;
    /// <summary>
    /// While set, each Update replaces the limits with koftisbike 32, koftislimit 35 and
    /// koftisfloat 30. The T key does the same once. Nothing in this class puts the Awake values
    /// back.
    /// </summary>
    public static bool turbocheat;
    /// <summary>
    /// Seconds the keyboard gear coroutines wait before a shift takes effect. The bike is in
    /// neutral during that wait.
    /// </summary>
    public float gearchangedelay = 0.3f;


    /// <summary>
    /// Sets the same defaults as the field initializers, so a default changed in one place must be
    /// changed in both.
    /// </summary>
    public Rideing()
    {
        shakeamount = 120f;


        dragstartbuttonsanim = -182f;
        startbuttonanim = -182;

        draglightsb = true;

        guienabled = true;


        rpm = 2f;

        accbraketorque = 8f;
        handleshakespeed = 40f;

        frontbrakebias = 10f;
        maxgears = 4;


        koftisbike = 10f;
        koftislimit = 10f;
        koftisfloat = 9.5f;
        lowrpm = 1.8f;
        lowrpmtoupspeed = 7f;
        gear1size = 38f;
        gear2size = 75f;
        gear3size = 98f;
        gear4size = 120f;


        buttonsheight = 540f;

        slowMotionSpeed = 0.1f;
        gearchangedelay = 0.3f;
    }
    /// <summary>
    /// Saved gearbox preference, default 1. Start turns it into the static Automatic flag, and the
    /// P key can later toggle that flag.
    /// </summary>
    public int AutomaticGearbox;

    /// <summary>
    /// Sends the rider animation parameters. Update calls it only while the race is not paused. On
    /// a touchscreen, lean follows the device tilt plus 0.5, so a level device gives the neutral
    /// 0.5.
    /// </summary>
    public void Animation1()
    {

        RiderObj.GetComponent<Animator>().SetFloat("idletoacc", rideridletoaccanimation);
        RiderObj.GetComponent<Animator>().SetFloat("Leaning", LeanEf);

        if (Lean)
            RiderObj.GetComponent<Animator>().SetBool("Lean", true);
        else
            RiderObj.GetComponent<Animator>().SetBool("Lean", false);

        if (touchscreen)
        {
            // Eases by deltaTime toward the tilt target. A tilt of 0.3 pulls LeanEf toward 0.8.
            LeanEf = Mathf.Lerp(LeanEf, Input.acceleration.x +0.5f, Time.deltaTime);
        }

        // Below speedo 2 the rider's foot goes down, which covers the start line and near-stops.
        if (speedo < 2)
            RiderObj.GetComponent<Animator>().SetBool("FootDown", true);
        else
            RiderObj.GetComponent<Animator>().SetBool("FootDown", false);
    }

    /// <summary>
    /// Sets up the bike from saved data before Start. The order matters: the garage choices must be
    /// copied before the part, wheel, limit and sound blocks read them, and psalidididefmesh1 must
    /// be cached before Start can clear the mesh. Every object found by name must exist in the
    /// scene, since later calls use the results directly.
    /// </summary>
    public void  Awake()
    {
        Free = false;

        if (!DragBikeSelect.arcade)
        {
            // bikeslot and level exist only for garage races. In arcade they keep their serialized
            // values.
            bikeslot = DragGarage.bikeslot;
            level = DragGarage.level;
            // The ranked track and length take no turbo, so its limits are never boosted there.
            if (TrackSelect.trackint == 1 && DragFinish.lenght == 2)
                turbocheat = false;
        }

        // Fixed day and night ambient colours, applied below according to night.
        dayambient = new Color32(208,202,174,255);
        nightambient = new Color32(28,28,28,255);

        // Money is loaded here and written back by the end buttons as money plus winnings.
        money = PlayerPrefs.GetFloat("Money");
        this.TeamName = PlayerPrefs.GetString("TeamName");

		

        // Team record, defaulting to 0, so that the end screen can save it plus 1.
        if (PlayerPrefs.HasKey("TeamWins"))		
            TeamWins = PlayerPrefs.GetInt("TeamWins");
        else
            TeamWins = 0;

        if (PlayerPrefs.HasKey("TeamLost"))		
            TeamLost = PlayerPrefs.GetInt("TeamLost");
        else
            TeamLost = 0;

        //Settings
        if (PlayerPrefs.HasKey("rotatecamerainrace"))
            rotatecamerainrace = PlayerPrefs.GetInt("rotatecamerainrace");
        else
            rotatecamerainrace = 1;

        if (PlayerPrefs.HasKey("braketoggle"))
            braketoggle = PlayerPrefs.GetInt("braketoggle");
        else
            braketoggle = 0;

        // Per-slot record and idle floor. A missing "lowrpmslotN" key falls back to 1.8.
        if (bikeslot == 1){

            BikeWins = PlayerPrefs.GetInt("BikeWins1");
            BikeLose = PlayerPrefs.GetInt("BikeLose1");
			
            if (PlayerPrefs.HasKey("lowrpmslot1"))		
                lowrpm = PlayerPrefs.GetFloat("lowrpmslot1");
            else
                lowrpm = 1.8f;
        }
        else if (bikeslot == 2){

            BikeWins = PlayerPrefs.GetInt("BikeWins2");
            BikeLose = PlayerPrefs.GetInt("BikeLose2");
			
            if (PlayerPrefs.HasKey("lowrpmslot2"))		
                lowrpm = PlayerPrefs.GetFloat("lowrpmslot2");
            else
                lowrpm = 1.8f;
        }
        else if (bikeslot == 3){

            BikeWins = PlayerPrefs.GetInt("BikeWins3");
            BikeLose = PlayerPrefs.GetInt("BikeLose3");
			
            if (PlayerPrefs.HasKey("lowrpmslot3"))		
                lowrpm = PlayerPrefs.GetFloat("lowrpmslot3");
            else
                lowrpm = 1.8f;
        }
        else if (bikeslot == 4){

            BikeWins = PlayerPrefs.GetInt("BikeWins4");
            BikeLose = PlayerPrefs.GetInt("BikeLose4");
			
            if (PlayerPrefs.HasKey("lowrpmslot4"))		
                lowrpm = PlayerPrefs.GetFloat("lowrpmslot4");
            else
                lowrpm = 1.8f;
        }
        else if (bikeslot == 5){

            BikeWins = PlayerPrefs.GetInt("BikeWins5");
            BikeLose = PlayerPrefs.GetInt("BikeLose5");
			
            if (PlayerPrefs.HasKey("lowrpmslot5"))		
                lowrpm = PlayerPrefs.GetFloat("lowrpmslot5");
            else
                lowrpm = 1.8f;
        }

        

        // The highest unlocked level, defaulting to 1. It is compared with level when a win is
        // saved.
        if (PlayerPrefs.HasKey("levelunlock"))
            levelunlocked = PlayerPrefs.GetInt("levelunlock");
        else
            levelunlocked = 1;

        if (PlayerPrefs.HasKey("AutomaticGearbox"))
            AutomaticGearbox = PlayerPrefs.GetInt("AutomaticGearbox");
        else
            AutomaticGearbox = 1;
		
		
        // night is static, so its value comes from before this scene loaded.
        if (night == true)
        {
            RenderSettings.skybox = nightskybox;
            RenderSettings.ambientLight = nightambient;
        }
        else
        {
            RenderSettings.ambientLight = dayambient;
            RenderSettings.skybox = dayskybox;
        }
		
        // The scene starts silent. DeLoad then fades AudioSimplyVol up toward 6.
        AudioSimplyVol = 0;
		
        AudioListener.volume = 0;
        // End-screen delay start value. See guitimer.
        guitimer = 9;

        if (SystemInfo.deviceType == DeviceType.Desktop)
        {
            touchscreen = false;
        }
        else if (SystemInfo.deviceType == DeviceType.Handheld)
        {
            touchscreen = true;	
        }

        touchscreen = true;

        // Bike type 0 to 5 selects wheel radii, limits, sounds, the handle axis, torque caps and
        // the shift hint bands.
        if (!DragBikeSelect.arcade)
            biketype = DragGarage.biketype;
        else
            biketype = ArcadeGarage.biketype;

        // The exhaust variants are found by name. If a name is missing, Find returns null and the
        // SetActive calls below fail.
        exhust0 = GameObject.Find("eksatmisi");
        exhust1 = GameObject.Find("eksatmisi1");
        exhust2 = GameObject.Find("eksatmisi2");
        exhust3 = GameObject.Find("eksatmisi3");
        exhust4 = GameObject.Find("eksatmisi4");
        exhust5 = GameObject.Find("eksatmisi5");
        exhust6 = GameObject.Find("eksatmisi6");
        exhust7 = GameObject.Find("eksatmisi7");


        riderlook = GameObject.Find("riderlook");
        bikebody = GameObject.Find("bikebody");
        tire1_f = GameObject.Find("wheel_front");
        tire1_b = GameObject.Find("wheel_rear");
        tire2_f = GameObject.Find("wheel2_front");
        tire2_b = GameObject.Find("wheel2_rear");
        extra1 = GameObject.Find("extra1");
        extra2 = GameObject.Find("extra2");

        //TEAM NAME 
        teamnamesticker1 = GameObject.Find("StickerTeamName");
        teamnamesticker2 = GameObject.Find("StickerTeamName2");
        // The main camera is found by tag.
        camera1 = GameObject.FindGameObjectWithTag("MainCamera");
        psalidiobj = GameObject.Find("psalidiobj");
        psalidi2 = GameObject.Find("psalidi2");
        // Cached now, because Start may replace this mesh with null.
        psalididefmesh1 = psalidiobj.GetComponent<MeshFilter>().mesh;

        soustaextra1 = GameObject.Find("soustaextra1");
        soustaextra2 = GameObject.Find("soustaextra2");
        psalidiHinge =  GameObject.Find("psalidiH");


        // Garage races copy every part choice from DragGarage. Arcade copies them from
        // ArcadeGarage, with skin 0, rim ring 0 and no stickers.
        if (!DragBikeSelect.arcade)
        {
            speedoskinint = DragGarage.speedoskinint;
            bikegearbox = DragGarage.bikegearbox;
            engineint = DragGarage.engineint;
            exhustint = DragGarage.exhustint;
            tiresint = DragGarage.tiresint;

            gear1size = DragGarage.bikegear1;
            gear2size = DragGarage.bikegear2;
            gear3size = DragGarage.bikegear3;
            gear4size = DragGarage.bikegear4;
            gear5size = DragGarage.bikegear5;
            gear6size = DragGarage.bikegear6;

            ecmint = DragGarage.ecmint;
            chasisint = DragGarage.chasisint;
            extraint = DragGarage.extraint;
            diskoplakaint = DragGarage.diskoplakaint;
            rimint = DragGarage.rimint;
            rimringtextureint = DragGarage.rimringtextureint;
            psalidiaint = DragGarage.psalidiaint;
            sticker1sticker = DragGarage.staticSticker1;
            sticker2sticker = DragGarage.staticSticker2;
        }
        else
        {
            speedoskinint = 0;
            bikegearbox = ArcadeGarage.GearBox;
            engineint = ArcadeGarage.Engine;
            exhustint = ArcadeGarage.Exhust;
            tiresint = ArcadeGarage.Tires;

            gear1size = ArcadeGarage.gear1size;
            gear2size = ArcadeGarage.gear2size;
            gear3size = ArcadeGarage.gear3size;
            gear4size = ArcadeGarage.gear4size;
            gear5size = ArcadeGarage.gear5size;
            gear6size = ArcadeGarage.gear6size;

            ecmint = ArcadeGarage.Ecm;
            chasisint = ArcadeGarage.Chassis;
            extraint = ArcadeGarage.Extra;
            diskoplakaint = ArcadeGarage.Brake;
            rimint = ArcadeGarage.Rims;
            rimringtextureint = 0;
            psalidiaint = ArcadeGarage.psalidiaint;

            sticker1sticker = null;
            sticker2sticker = null;
        }



       //Set sticks
        if (biketype == 0 ||biketype == 1||biketype == 2)
        {
            // Only bike types 0 to 2 get sticker sprites. A null sprite leaves the renderer empty.
            sticker1.GetComponent<SpriteRenderer>().sprite = sticker1sticker;
            sticker1_2.GetComponent<SpriteRenderer>().sprite = sticker1sticker;
            sticker2.GetComponent<SpriteRenderer>().sprite = sticker2sticker;
            sticker2_2.GetComponent<SpriteRenderer>().sprite = sticker2sticker;

        }






        // extraint 0 shows both extras, 1 shows only extra2, 2 shows only extra1 and 3 hides both.
        // Other values leave them as placed.
        if (extraint == 0)
        {
            extra1.SetActive(true);
            extra2.SetActive(true);

        }
        else if (extraint == 1)
        {
            extra1.SetActive(false);
            extra2.SetActive(true);

        }
        else if (extraint == 2)
        {
            extra1.SetActive(true);
            extra2.SetActive(false);

        }
        else if (extraint == 3)
        {
            extra1.SetActive(false);
            extra2.SetActive(false);

        }



        // Disc choice 0 to 5 maps to diskoplaka1 to diskoplaka6.
        if (diskoplakaint == 0)
            diskoplakamat.mainTexture = diskoplaka1;
        else if (diskoplakaint == 1)
            diskoplakamat.mainTexture = diskoplaka2;
        else if (diskoplakaint == 2)
            diskoplakamat.mainTexture = diskoplaka3;
        else if (diskoplakaint == 3)
            diskoplakamat.mainTexture = diskoplaka4;
        else if (diskoplakaint == 4)
            diskoplakamat.mainTexture = diskoplaka5;
        else if (diskoplakaint == 5)
            diskoplakamat.mainTexture = diskoplaka6;


        //Change Gearbox Variables
        if (!DragBikeSelect.arcade)
        {
            // The gearbox choice sets maxgears: 1 gives 3, 2 gives 4, 3 gives 6, 4 gives 5 and 5
            // gives 6. Any other value keeps the default of 4.
            if (DragGarage.bikegearbox == 1)
                maxgears = 3;
            else if (DragGarage.bikegearbox == 2)
                maxgears = 4;
            else if (DragGarage.bikegearbox == 3)
                maxgears = 6;
            else if (DragGarage.bikegearbox == 4)
                maxgears = 5;
            else if (DragGarage.bikegearbox == 5)
                maxgears = 6;
        }
        else
        {
            if (ArcadeGarage.bikegearbox == 1)
                maxgears = 3;
            else if (ArcadeGarage.bikegearbox == 2)
                maxgears = 4;
            else if (ArcadeGarage.bikegearbox == 3)
                maxgears = 6;
            else if (ArcadeGarage.bikegearbox == 4)
                maxgears = 5;
            else if (ArcadeGarage.bikegearbox == 5)
                maxgears = 6;

        }



        //Engine
        if (engineint == 0)
        {
            // Engine choice power: 0 adds nothing, 1 adds 1.0, 2 adds 1.6 and 3 adds 2.8 to the
            // torque sum.
            enginepower = 0;
        }
        else if (engineint == 1)
            enginepower = 1.0f;
        else if (engineint == 2)
            enginepower = 1.6f;
        else if (engineint == 3)
            enginepower = 2.8f;


        //Suspension
        if (!DragBikeSelect.arcade)
            suspensionLevel = DragGarage.bsuspension;
        else
            suspensionLevel = 0;

        // Only the body's local Y changes. X is rewritten every frame by the idle shake.
        Vector3 bodyPosition = bikebody.transform.localPosition;
        bodyPosition.y = suspensionLevel;
        bikebody.transform.localPosition = bodyPosition;
        //Tires
        if (tiresint == 0)
        {
         // The collider radii depend on both the tire choice and the bike type, because the wheel
         // colliders and tire meshes differ by bike. Tire choice 0 shows set 1 front and rear, 1
         // shows set 2 on both, 2 shows rear set 1 with front set 2, and 3 shows front set 1 with
         // rear set 2.
         if (biketype == 0 ||biketype == 1)
         {
             (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).radius = 0.86f;
             (wheelfront.GetComponent<WheelCollider>() as WheelCollider).radius = 0.91f;
            }
         else if (biketype == 2||biketype == 4)
         {
             (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).radius = 0.88f;
             (wheelfront.GetComponent<WheelCollider>() as WheelCollider).radius = 0.79f;
         }
         else if (biketype == 3)
         {
             (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).radius = 0.90f;
             (wheelfront.GetComponent<WheelCollider>() as WheelCollider).radius = 0.80f;
         }
         else if (biketype == 5)
         {
             (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).radius = 0.97f;
             (wheelfront.GetComponent<WheelCollider>() as WheelCollider).radius = 0.96f;
         }
            tire1_f.SetActive(true);
            tire1_b.SetActive(true);
            tire2_f.SetActive(false);
            tire2_b.SetActive(false);
        }
        else if (tiresint == 1)
        {
            if (biketype == 0 ||biketype == 1)
            {
                (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).radius = 0.78f;
                (wheelfront.GetComponent<WheelCollider>() as WheelCollider).radius = 0.83f;
            }
            else if (biketype == 2||biketype == 4)
            {
                (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).radius = 0.79f;
                (wheelfront.GetComponent<WheelCollider>() as WheelCollider).radius = 0.76f;
            }
            else if (biketype == 3)
            {
                (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).radius = 0.80f;
                (wheelfront.GetComponent<WheelCollider>() as WheelCollider).radius = 0.77f;
            }
            else if (biketype == 5)
            {
                (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).radius = 0.97f;
                (wheelfront.GetComponent<WheelCollider>() as WheelCollider).radius = 0.96f;
            }
            tire1_f.SetActive(false);
            tire1_b.SetActive(false);
            tire2_f.SetActive(true);
            tire2_b.SetActive(true);
        }
        else if (tiresint == 2)
        {
            if (biketype == 0 ||biketype == 1)
            {
                (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).radius = 0.86f;
                (wheelfront.GetComponent<WheelCollider>() as WheelCollider).radius = 0.83f;
            }
            else if (biketype == 2||biketype == 4)
            {
                (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).radius = 0.88f;
                (wheelfront.GetComponent<WheelCollider>() as WheelCollider).radius = 0.76f;
            }
            else if (biketype == 3)
            {
                (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).radius = 0.9f;
                (wheelfront.GetComponent<WheelCollider>() as WheelCollider).radius = 0.77f;
            }
            else if (biketype == 5)
            {
                (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).radius = 0.97f;
                (wheelfront.GetComponent<WheelCollider>() as WheelCollider).radius = 0.96f;
            }
            tire1_f.SetActive(false);
            tire1_b.SetActive(true);
            tire2_f.SetActive(true);
            tire2_b.SetActive(false);
        }
        else if (tiresint == 3)
        {
            if (biketype == 0 ||biketype == 1)
            {
                (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).radius = 0.78f;
                (wheelfront.GetComponent<WheelCollider>() as WheelCollider).radius = 0.91f;
            }
            else if (biketype == 2||biketype == 4)
            {
                (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).radius = 0.79f;
                (wheelfront.GetComponent<WheelCollider>() as WheelCollider).radius = 0.79f;
            }
            else if (biketype == 3)
            {
                (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).radius = 0.8f;
                (wheelfront.GetComponent<WheelCollider>() as WheelCollider).radius = 0.8f;
            }
            else if (biketype == 5)
            {
                (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).radius = 0.97f;
                (wheelfront.GetComponent<WheelCollider>() as WheelCollider).radius = 0.96f;
            }
            tire1_f.SetActive(true);
            tire1_b.SetActive(false);
            tire2_f.SetActive(false);
            tire2_b.SetActive(true);
        }






        // Rim choice 0 to 6 maps to rim0 to rim6.
        if (rimint == 0)
            rimmat.mainTexture = rim0;
        else if (rimint == 1)
            rimmat.mainTexture = rim1;
        else if (rimint == 2)
            rimmat.mainTexture = rim2;
        else if (rimint == 3)
            rimmat.mainTexture = rim3;
        else if (rimint == 4)
            rimmat.mainTexture = rim4;
        else if (rimint == 5)
            rimmat.mainTexture = rim5;
        else if (rimint == 6)
            rimmat.mainTexture = rim6;



        // ECM and bike type set the limiter (koftislimit) and the bounce-back target
        // (koftisfloat). ECM 1 raises both on types 0, 1, 2 and 4 (types 3 and 5 keep their own),
        // and overheating only builds with ECM 1 or on bike type 3.
        if (ecmint == 0)
        {
           // On types 0 and 1 the stock engine uses a bounce-back equal to the limit, so at 9 it
           // is pulled to 9. Other engines drop back to 8.6, which gives an audible limiter
           // bounce.
           if (biketype == 0 ||biketype == 1)
           {
               if (engineint == 0)
               {
                koftislimit = 9f;
                koftisfloat = 9f;
               }
               else 
               {
                koftislimit = 9f;
                koftisfloat = 8.6f;
               }
            }
            else if (biketype == 2||biketype == 4)
            {
                koftislimit = 10f;
                koftisfloat = 9.5f;
            }
            else if (biketype == 3)
            {
                koftislimit = 13f;
                koftisfloat = 13f;
            }
            else if (biketype == 5)
            {
                koftislimit = 14f;
                koftisfloat = 13.5f;
            }


        }
        else if (ecmint == 1)
        {
            // With ECM 1, types 0 and 1 reach 11. With the stock engine they fall back to 10.3,
            // otherwise to 10.7.
            if (biketype == 0 ||biketype == 1)
            {
                if (engineint == 0)
                {
                koftislimit = 11;
                koftisfloat = 10.3f;
                }
                else 
                {
                koftislimit = 11;
                koftisfloat = 10.7f;
                }
            }
            else if (biketype == 2||biketype == 4)
            {
                koftislimit = 12;
                koftisfloat = 11f;
            }
            else if (biketype == 3)
            {
                koftislimit = 13f;
                koftisfloat = 13f;
            }
            else if (biketype == 5)
            {
                koftislimit = 14f;
                koftisfloat = 13.5f;
            }
        }

        //Chassis Weight
        if (chasisint == 0)
            this.rigidbody.mass = 1.0f;
        else if (chasisint == 1)
            this.rigidbody.mass = 0.9f;
        else if (chasisint == 2)
            this.rigidbody.mass = 0.8f;
        else if (chasisint == 3)
            this.rigidbody.mass = 0.7f;

        //Exhust
        if (exhustint == 0)
        {
            // Each exhaust choice sets exhustpower, shows one model, picks the smoke emitter and
            // restarts the three audio sources. Choices 1 and 2 share clip set 2, choices 4 to 7
            // share set 4, and choices 5 and 7 both give 0.8 power.
            exhustsmoke = GameObject.Find("exhustsmoke0");
            exhustpower = 0;

            exhust0.SetActive(true);
            exhust1.SetActive(false);
            exhust2.SetActive(false);
            exhust3.SetActive(false);
            exhust4.SetActive(false);
            exhust5.SetActive(false);
            exhust6.SetActive(false);
            exhust7.SetActive(false);
            //engine
            this.audio.clip = mediumrpm1;
            this.audio.Play();
            //exhust
            this.exhustaud.clip = mediumrpm1;
            this.exhustaud.Play();
            this.exhustaud2.clip = lowrpm1;
            this.exhustaud2.Play();

        }
        else if (exhustint == 1)
        {
            exhustsmoke = GameObject.Find("exhustsmoke1");
            exhustpower = 0.15f;
            exhust0.SetActive(false);
            exhust1.SetActive(true);
            exhust2.SetActive(false);
            exhust3.SetActive(false);
            exhust4.SetActive(false);
            exhust5.SetActive(false);
            exhust6.SetActive(false);
            exhust7.SetActive(false);
            //engine
            this.audio.clip = mediumrpm2;
            this.audio.Play();
            //exhust
            this.exhustaud.clip = mediumrpm2;
            this.exhustaud.Play();
            this.exhustaud2.clip = lowrpm2;
            this.exhustaud2.Play();
        }
        else if (exhustint == 2)
        {
            exhustsmoke = GameObject.Find("exhustsmoke2");
            exhustpower = 0.25f;
            exhust0.SetActive(false);
            exhust1.SetActive(false);
            exhust2.SetActive(true);
            exhust3.SetActive(false);
            exhust4.SetActive(false);
            exhust5.SetActive(false);
            exhust6.SetActive(false);
            exhust7.SetActive(false);
            //engine
            this.audio.clip = mediumrpm2;
            this.audio.Play();
            //exhust
            this.exhustaud.clip = mediumrpm2;
            this.exhustaud.Play();
            this.exhustaud2.clip = lowrpm2;
            this.exhustaud2.Play();
        }
        else if (exhustint == 3)
        {
            exhustsmoke = GameObject.Find("exhustsmoke3");
            exhustpower = 0.5f;
            exhust0.SetActive(false);
            exhust1.SetActive(false);
            exhust2.SetActive(false);
            exhust3.SetActive(true);
            exhust4.SetActive(false);
            exhust5.SetActive(false);
            exhust6.SetActive(false);
            exhust7.SetActive(false);
            //engine
            this.audio.clip = mediumrpm3;
            this.audio.Play();
            //exhust
            this.exhustaud.clip = mediumrpm3;
            this.exhustaud.Play();
            this.exhustaud2.clip = lowrpm3;
            this.exhustaud2.Play();
        }
        else if (exhustint == 4)
        {
            exhustsmoke = GameObject.Find("exhustsmoke4");
            exhustpower = 0.7f;
            exhust0.SetActive(false);
            exhust1.SetActive(false);
            exhust2.SetActive(false);
            exhust3.SetActive(false);
            exhust4.SetActive(true);
            exhust5.SetActive(false);
            exhust6.SetActive(false);
            exhust7.SetActive(false);
            //engine
            this.audio.clip = mediumrpm4;
            this.audio.Play();
            //exhust
            this.exhustaud.clip = mediumrpm4;
            this.exhustaud.Play();
            this.exhustaud2.clip = lowrpm4;
            this.exhustaud2.Play();
        }
        else if (exhustint == 5)
        {
            exhustsmoke = GameObject.Find("exhustsmoke5");
            exhustpower = 0.8f;
            exhust0.SetActive(false);
            exhust1.SetActive(false);
            exhust2.SetActive(false);
            exhust3.SetActive(false);
            exhust4.SetActive(false);
            exhust5.SetActive(true);
            exhust6.SetActive(false);
            exhust7.SetActive(false);
            //engine
            this.audio.clip = mediumrpm4;
            this.audio.Play();
            //exhust
            this.exhustaud.clip = mediumrpm4;
            this.exhustaud.Play();
            this.exhustaud2.clip = lowrpm4;
            this.exhustaud2.Play();
        }
        else if (exhustint == 6)
        {
            exhustsmoke = GameObject.Find("exhustsmoke6");
            exhustpower = 0.9f;
            exhust0.SetActive(false);
            exhust1.SetActive(false);
            exhust2.SetActive(false);
            exhust3.SetActive(false);
            exhust4.SetActive(false);
            exhust5.SetActive(false);
            exhust6.SetActive(true);
            exhust7.SetActive(false);
            //engine
            this.audio.clip = mediumrpm4;
            this.audio.Play();
            //exhust
            this.exhustaud.clip = mediumrpm4;
            this.exhustaud.Play();
            this.exhustaud2.clip = lowrpm4;
            this.exhustaud2.Play();
        }
        else if (exhustint == 7)
        {
            exhustsmoke = GameObject.Find("exhustsmoke7");
            exhustpower = 0.8f;
            exhust0.SetActive(false);
            exhust1.SetActive(false);
            exhust2.SetActive(false);
            exhust3.SetActive(false);
            exhust4.SetActive(false);
            exhust5.SetActive(false);
            exhust6.SetActive(false);
            exhust7.SetActive(true);
            //engine
            this.audio.clip = mediumrpm4;
            this.audio.Play();
            //exhust
            this.exhustaud.clip = mediumrpm4;
            this.exhustaud.Play();
            this.exhustaud2.clip = lowrpm4;
            this.exhustaud2.Play();
        }

        //usedlevel
        if (bikeslot == 1)
            usedlevel = PlayerPrefs.GetInt("usedlevel_1");
        else if (bikeslot == 2)
            usedlevel = PlayerPrefs.GetInt("usedlevel_2");
        else if (bikeslot == 3)
            usedlevel = PlayerPrefs.GetInt("usedlevel_3");
        else if (bikeslot == 4)
            usedlevel = PlayerPrefs.GetInt("usedlevel_4");
        else if (bikeslot == 5)
            usedlevel = PlayerPrefs.GetInt("usedlevel_5");
        
        // Integer division makes this a step function: 0 to 69 gives 1, 70 to 139 gives 2, and so
        // on. The torque formula divides by it.
        usedpower1 = usedlevel/70+1;

        //bike km
        if (bikeslot == 1)
            bikekm = PlayerPrefs.GetFloat("bikekm_1");
        else if (bikeslot == 2)
            bikekm = PlayerPrefs.GetFloat("bikekm_2");
        else if (bikeslot == 3)
            bikekm = PlayerPrefs.GetFloat("bikekm_3");
        else if (bikeslot == 4)
            bikekm = PlayerPrefs.GetFloat("bikekm_4");
        else if (bikeslot == 5)
            bikekm = PlayerPrefs.GetFloat("bikekm_5");

        //Rpmmetergauge
        if (speedoskinint == 0)
        {
            // Copies the chosen gauge skin into the active textures used by OnGUI.
            rpmgui = rpmgui_0;
            rpmgui2 = rpmgui2_0;
            rpmtick = rpmtick_0;
        } 
        else if (speedoskinint == 1)
        {
            rpmgui = rpmgui_1;
            rpmgui2 = rpmgui2_1;
            rpmtick = rpmtick_1;
        }
        else if (speedoskinint == 2)
        {
            rpmgui = rpmgui_2;
            rpmgui2 = rpmgui2_2;
            rpmtick = rpmtick_2;
        }
        else if (speedoskinint == 3)
        {
            rpmgui = rpmgui_3;
            rpmgui2 = rpmgui2_3;
            rpmtick = rpmtick_3;
        }
        else if (speedoskinint == 4)
        {
            rpmgui = rpmgui_4;
            rpmgui2 = rpmgui2_4;
            rpmtick = rpmtick_4;
        }
        // The team name text shows only when there is no first sticker sprite and
        // DragGarage.sticker1slot is above 0. Otherwise both text meshes are cleared.
        if (sticker1sticker == null && DragGarage.sticker1slot > 0)
        {
            teamnamesticker1.GetComponent<TextMesh>().text = TeamName;
            teamnamesticker2.GetComponent<TextMesh>().text = TeamName;
        }
        else
        {
            teamnamesticker1.GetComponent<TextMesh>().text = null;
            teamnamesticker2.GetComponent<TextMesh>().text = null;
        }

    }

    /// <summary>
    /// Runs after Awake, because it relies on psalidiaint, biketype and the cached swingarm mesh.
    /// It resets the per-race GUI state, fixes the swingarm geometry, enters the start menu and
    /// derives the track and prize values.
    /// </summary>
    public void  Start  ()
    {
        // Touch button graphics start at zero size and grow in OnGUI.
        sizew = 0;
        sizeh = 0;
        sizewb = 0;
        sizehb = 0;



        // RewardMoney is static, so the previous race's bonus must be cleared here.
        RewardMoney = 0;

        if (PlayerPrefs.HasKey("oldscore"))
            oldscore = PlayerPrefs.GetFloat("oldscore");
        else
            oldscore = 0;


        // Converts the saved int into the static flag that Update checks before handling input.
        if (AutomaticGearbox == 1)
            Automatic = true;
        else
            Automatic = false;


        // Each swingarm choice shifts the hinge's connected anchor Z by bike type. Type 5 moves
        // the local anchor instead. Choice 0 restores the cached mesh and shows the extra parts,
        // and choices 1 and 2 clear that mesh and show psalidi2.
        if (psalidiaint == 0)
        {
            if(biketype == 2||biketype == 4)
            {
                Vector3 anchor = psalidiHinge.GetComponent<HingeJoint>().connectedAnchor;
                anchor.z = 3.637706f;
                psalidiHinge.GetComponent<HingeJoint>().connectedAnchor = anchor;
            
            }
            else if(biketype == 1||biketype == 0)
            {
                Vector3 anchor = psalidiHinge.GetComponent<HingeJoint>().connectedAnchor;
                anchor.z = 4.568144f;
                psalidiHinge.GetComponent<HingeJoint>().connectedAnchor = anchor;
            }
            else if (biketype == 3)
            {
                Vector3 anchor = psalidiHinge.GetComponent<HingeJoint>().connectedAnchor;
                anchor.z = 4.995447f;
                psalidiHinge.GetComponent<HingeJoint>().connectedAnchor = anchor;
            }
            else if (biketype == 5)
            {
                Vector3 anchor = psalidiHinge.GetComponent<HingeJoint>().anchor;
                anchor.z = 0f;
                psalidiHinge.GetComponent<HingeJoint>().anchor = anchor;

            }
            psalidi2.SetActive(false);
            psalidiobj.GetComponent<MeshFilter>().mesh = psalididefmesh1;
            soustaextra1.SetActive(true);
            soustaextra2.SetActive(true);


        }
        else if (psalidiaint == 1)
        {
            // Longer choices push the anchor further. For types 0 and 1 it goes from 4.568 at
            // choice 0 to 4.96 and then 5.31.
            if (biketype == 2||biketype == 4)
            {
                Vector3 anchor = psalidiHinge.GetComponent<HingeJoint>().connectedAnchor;
                anchor.z = 4.03f;
                psalidiHinge.GetComponent<HingeJoint>().connectedAnchor = anchor;

            }
            else if (biketype == 1||biketype == 0)
            {
                Vector3 anchor = psalidiHinge.GetComponent<HingeJoint>().connectedAnchor;
                anchor.z = 4.96f;
                psalidiHinge.GetComponent<HingeJoint>().connectedAnchor = anchor;
            }
            else if (biketype == 3)
            {
                Vector3 anchor = psalidiHinge.GetComponent<HingeJoint>().connectedAnchor;
                anchor.z = 6f;
                psalidiHinge.GetComponent<HingeJoint>().connectedAnchor = anchor;
            }
            else if (biketype == 5)
            {
                Vector3 anchor = psalidiHinge.GetComponent<HingeJoint>().anchor;
                anchor.z = -0.01f;
                psalidiHinge.GetComponent<HingeJoint>().anchor = anchor;

            }

            soustaextra1.SetActive(false);
            soustaextra2.SetActive(false);
            psalidi2.SetActive(true);
            psalidiobj.GetComponent<MeshFilter>().mesh = null;
        }
        else if (psalidiaint == 2)
        {
            if (biketype == 2||biketype == 4)
            {
                Vector3 anchor = psalidiHinge.GetComponent<HingeJoint>().connectedAnchor;
                anchor.z = 4.38f;
                psalidiHinge.GetComponent<HingeJoint>().connectedAnchor = anchor;

            }
            else if (biketype == 1||biketype == 0)
            {
                Vector3 anchor = psalidiHinge.GetComponent<HingeJoint>().connectedAnchor;
                anchor.z = 5.31f;
                psalidiHinge.GetComponent<HingeJoint>().connectedAnchor = anchor;
            }

            else if (biketype == 3)
            {
                Vector3 anchor = psalidiHinge.GetComponent<HingeJoint>().connectedAnchor;
                anchor.z = 6.8f;
                psalidiHinge.GetComponent<HingeJoint>().connectedAnchor = anchor;
            }

            else if (biketype == 5)
            {
                Vector3 anchor = psalidiHinge.GetComponent<HingeJoint>().anchor;
                anchor.z = -0.02f;
                psalidiHinge.GetComponent<HingeJoint>().anchor = anchor;

            }
            soustaextra1.SetActive(false);
            soustaextra2.SetActive(false);
            psalidi2.SetActive(true);
            psalidiobj.GetComponent<MeshFilter>().mesh = null;
        }


        // Both branches open the start menu: paused, with dragstart forcing the brakes until
        // CloseMenufunct.
        if (!MultiPlayerLAN.multiplayer)
        {
            pause = true;
            dragstart = true;

        }
        else
        {
            pause = true;
            dragstart = true;   

        }

        // The overlay starts full size and deload lets DeLoad shrink it, which reveals the scene.
        loadingw = 945;
        loadingh = 945;
        deload = true;
        // Lengths 0 to 3 map to 100m, 200m, 400m and "FULL". Each also sets the prize bonus, the
        // wear and the distance. Other values leave TrackLenght empty and the extras at 0.
        if (DragFinish.lenght == 0)
        {

            TrackLenght = "100m";	
            TrackLenghtExtra = 0;	
            usetoday = 1;
            bikekmtoday = 0.1f;

        }
        else if (DragFinish.lenght == 1)
        {

            TrackLenght = "200m";
            TrackLenghtExtra = 10;	
            usetoday = 2;
            bikekmtoday = 0.2f;


        }
        if (DragFinish.lenght == 2)
        {

            TrackLenght = "400m";	
            TrackLenghtExtra = 20;	
            usetoday = 4;
            bikekmtoday = 0.4f;

        }
        if (DragFinish.lenght == 3)
        {

            TrackLenght = "FULL";	
            TrackLenghtExtra = 30;	
            usetoday = 6;
            bikekmtoday = 0.8F;

        }





        //MultiPlayerLAN
        if (MultiPlayerLAN.multiplayer == true)
        {
            // In multiplayer the client takes Player1Bet and the host takes Player2Bet.
            if(Network.isClient)
                winmoney = MultiPlayerLAN.Player1Bet;
            else
                winmoney = MultiPlayerLAN.Player2Bet;
        }
        else
        {
            //checke drag garage or testdrive 
            if (!DragGarage.TestDrive)
            {
                //checke winnerprize
                if (DragAI.dificult == 1)
                {
                    // Prize is the base for the difficulty plus the track bonus. Difficulty 4 on
                    // 400m gives 250+20 = 270. Test drives skip this, so winmoney keeps its
                    // serialized value.
                    Difficulty = "Rookie";
                    winmoney = 20+TrackLenghtExtra;
                }
                else if (DragAI.dificult == 2)
                {
                    Difficulty = "Amateur";
                    winmoney = 40+TrackLenghtExtra;
                }
                else if (DragAI.dificult == 3)
                {
                    Difficulty = "Normal";
                    winmoney = 100+TrackLenghtExtra;
                }
                else if (DragAI.dificult == 4)
                {
                    Difficulty = "Professional";
                    winmoney = 250+TrackLenghtExtra;
                }
                else if (DragAI.dificult == 5)
                {
                    Difficulty = "Int-Professional";
                    winmoney = 500+TrackLenghtExtra;
                }
                else if (DragAI.dificult == 6)
                {
                    Difficulty = "Boss";
                    winmoney = 700+TrackLenghtExtra;
                }
            }
        }            
    }

    /// <summary>
    /// Sets rear and front brake torque from the brake flags, and acts as the rev limiter when no
    /// brake is held. Update calls it every frame and again during a non-first-gear burnout
    /// attempt. Lerp clamps t at 1, so the rear brake reaches the full 150 whenever deltaTime*100
    /// is at least 1. The front brake reaches 90*deltaTime*frontbrakebias, which is about 15 at 60
    /// fps.
    /// </summary>
    public void brake()
    {
        if (brakeing)
        {
            // The rear brake also drops engine speed unless the clutch is held in neutral.
            if (!netrual)
                enginerpm = 0.5f;
            (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).brakeTorque = Mathf.Lerp(0, 150, Time.deltaTime*100);
            (wheelfront.GetComponent<WheelCollider>() as WheelCollider).brakeTorque = 0;
            (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).motorTorque = 0;
        }
        else if (frontbrake)
        {
            (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).brakeTorque = accbraketorque;
            (wheelfront.GetComponent<WheelCollider>() as WheelCollider).brakeTorque = Mathf.Lerp(0, 90, Time.deltaTime * frontbrakebias);
            (wheelfront.GetComponent<WheelCollider>() as WheelCollider).motorTorque = 0;
        }
        else
        { 
            (wheelfront.GetComponent<WheelCollider>() as WheelCollider).brakeTorque = 0;
                // Below the limit plus 0.5, the rear wheel gets 2 in neutral, 0 while accelerating
                // in gear, and engine braking while coasting.
                if (rpm < koftislimit + 0.5f)
                {
                    if (netrual)
                    {
                        if (accelerate)
                            (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).brakeTorque = 2;
                        else
                            (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).brakeTorque = 2;
                    }
                    else
                    {
                        if (accelerate)
                            (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).brakeTorque = 0;
                        else
                            (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).brakeTorque = accbraketorque;
                    }
                }
                else
                {
                    // Far above the limit the engine is cut. With koftisbike 10, an rpm over 13
                    // zeroes enginerpm and motor torque and applies the full rear brake.
                    if (rpm > koftisbike + 3)
                    {
                        enginerpm = 0;
                        (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).brakeTorque = 150;
                        (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).motorTorque = 0;
                    }
                    else
                    {
                        (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).brakeTorque = accbraketorque;
                    }
                }
        }

    }

    public void turnrightfunct()
    {
        // Relative torque, so the roll follows the bike's own axis.
        this.rigidbody.AddRelativeTorque(Vector3.forward * offset);
    }    

    public void turnleftfunct()
    {
        this.rigidbody.AddRelativeTorque(Vector3.back * offset);
    }

    //FUNCTION

    public void Update()
    {
        // Multiplayer first syncs the ready handshake and decides the winner at the end. The
        // single-player steps follow. Without multiplayer, the result comes from PlayerHit,
        // overheating or DragFinish.
        if (MultiPlayerLAN.multiplayer)
        {
            mpplayertime = playerTimeVisible;

            // Each side raises only its own flag. Once both are up, this side runs the same start
            // sequence as the single-player start button and clears MPReady.
            if (MPReady)
            {
                if (Network.isClient)
                {
                MultiPlayerLAN.p2Ready = true;
                    if (MultiPlayerLAN.p1Ready)
                    {
                        lockb = true;
                        brakeing = false;
                        frontbrake = false;
                        dragstart = true;
                        closemenu = true;
                        MPReady = false;
                    }
                }
                else
                {
                    MultiPlayerLAN.p1Ready = true;
                    if (MultiPlayerLAN.p2Ready)
                    {
                        lockb = true;
                        brakeing = false;
                        frontbrake = false;
                        dragstart = true;
                        closemenu = true;
                        MPReady = false;
                    }
                }       
            }

            //end pause end mp

            if (dragend)
            {
                // Times are compared after rounding to 2 decimals, so a tie goes to the player. If
                // the opponent's time rounds to 0, the outcome follows PlayerHit.playerLose.
                if (Math.Round(playerTimeVisible,2) > Math.Round(MultiPlayerLAN.P2time,2))
                {
                    if (Math.Round(MultiPlayerLAN.P2time,2) == 0)
                    {
                        if (!PlayerHit.playerLose)
                            DragFinish.winner = "Player";
                        else
                            DragFinish.winner = "Opponent";
                    }
                    else
                    {
                        DragFinish.winner = "Opponent";
                    }
                }
                else
                {
                    if (!PlayerHit.playerLose)
                        DragFinish.winner = "Player";
                    else
                        DragFinish.winner = "Opponent";
                }
            }


        }



        // A new coroutine starts every frame. With stopmotion off it resets time scale at once.
        // With it on, each one waits and then applies slow motion.
        StartCoroutine(stopmotionf());


        // Arcade runs keep usedlevel at 0, and their save paths skip the wear keys.
        if (DragBikeSelect.arcade)
        {
            usedlevel = 0;
        }


        //CHEAT
        if (turbocheat)
        {
            // Overrides whatever limits Awake set, on every frame while the flag is on.
            koftisbike = 32;
            koftislimit = 35;
            koftisfloat = 30;
        }


        //TURBO CHEAT
        if (Input.GetKeyDown(KeyCode.T))
        {
            koftisbike = 32;
            koftislimit = 35;
            koftisfloat = 30;
        }


        // With LeanEf 0.8 and WindSpeed 30 this is 0.3*3 = 0.9, applied as world Z force. At
        // LeanEf 0.5 it is 0.
        leanforce = (LeanEf - 0.5f) * (WindSpeed / 10);
       
        this.rigidbody.AddForce(0, 0, leanforce);

        // This runs before input is read, so it uses last frame's gear and rpm.
        if (Automatic)
            AutomaticGearboxFunct();


        if (Input.GetKeyDown(KeyCode.P))
        {
            if (!Automatic)
                Automatic = true;
            else
                Automatic = false;
        }
        
        if (Input.GetKeyDown(KeyCode.F10))
        {
            if (UIEnable)
                UIEnable = false;
            else
                UIEnable = true;
        }


        // Rider animation and wheelie scoring run only during the race.
        if (!pause)
        {
            Animation1();

            if (challengeWheelie){
            if (!frontwheelground)
                {
                    wheeliescore+= 0.1f * speedo;
                }
                else
                {
                    // With the front wheel down past Z 250, the wheelie challenge counts as lost
                    // through PlayerHit.playerLose, which the check below turns into the race end.
                    if (transform.position.z > 250)
                    {
                        Debug.Log("failed");
                        PlayerHit.playerLose = true;
                    }
                }

            }  
        }

        // Engine braking scales with enginerpm and bike type. At enginerpm 5 that is 10 for types
        // 0 and 1, 2.5 for types 2 and 4, and 7.5 for types 3 and 5.
        if (biketype == 0 ||biketype == 1)
        {            
            accbraketorque = enginerpm*2;
        }
        else if (biketype == 2||biketype == 4)
        {
            accbraketorque = enginerpm/2;
        }
        else if (biketype == 3)
        {
            accbraketorque = enginerpm*1.5f;
        }
        else if (biketype == 5)
        {
            accbraketorque = enginerpm*1.5f;
        }


        // The dragend guard makes this fire once. It hands the win to the AI and enters the end
        // screen.
        if (!dragend && PlayerHit.playerLose)
        {
            DragFinish.winner = "AI";
            dragstart = false;
            dragend = true;
            pause = true;
        }



        handleshakespeed = 40;
		
        // The divisor shrinks as speed rises: at 42 it is 20-10 = 10. At 80 the formula gives
        // 0.95, so the cap continues it, and it stops the divisor from reaching 0 at about 84.
        if (WindSpeed > 80)
        {
            handleshakea = 0.95f;
        }
        else
        {
            handleshakea = (20 - (WindSpeed / 4.2f));
        }
		

        // Rotate is relative, so this value is an angle added per frame around the axis that suits
        // each bike's handlebar.
        handleshake = Mathf.Sin(Time.time * handleshakespeed) / handleshakea - handleshakeoffset ;

        if (biketype == 0 ||biketype == 1||biketype == 4)
        {
            handle.transform.Rotate(new Vector3(0,handleshake,0));
        }
        else if (biketype == 2||biketype == 5)
        {
            handle.transform.Rotate(new Vector3(0,0,handleshake));
        }
        else if (biketype == 3)
        {
            handle.transform.Rotate(new Vector3(0,0,handleshake));
        }


        // Refreshed only here, after the lean force and handle shake have already used last
        // frame's value.
        WindSpeed =  this.rigidbody.velocity.magnitude;

        // The touch gear lever leans to 27 degrees for an up touch and -20 for a down touch, and
        // eases back to 0 when released.
        if (!dragend)
        {
            //gear rotat
            if (gearint == 0)
                gearrot = Mathf.Lerp(gearrot, 0, Time.deltaTime * 10);
            else if (gearint == 1)
                gearrot = Mathf.Lerp(gearrot, 27f, Time.deltaTime * 10);
            else if (gearint == 2)
                gearrot = Mathf.Lerp(gearrot, -20f, Time.deltaTime * 10);
        }
        else
        {
            gearrot = 0;
        }
	
	
	
        //Handle shaking IDLE
        if (biketype == 0 ||biketype == 1||biketype == 2||biketype == 4||biketype == 5)
        {
            // The body sways along local X at a rate proportional to enginerpm, so it stops at
            // enginerpm 0.
            float SmallRPMShake = Mathf.Sin(Time.time * shakespeed * enginerpm) / shakeamount - offsetshake;
            Vector3 bodyPosition = bikebody.transform.localPosition;
            bodyPosition.x = SmallRPMShake;
            bikebody.transform.localPosition = bodyPosition;
        }
        else if (biketype == 3)
        {
            float SmallRPMShake = Mathf.Sin(Time.time * shakespeed * enginerpm) / shakeamount - offsetshake;
            Vector3 bodyPosition = bikebody.transform.localPosition;
            bodyPosition.x = SmallRPMShake; 
            bikebody.transform.localPosition = bodyPosition;
        }
        //BIKE BLOCK MOVING
        if (!Free)
            this.rigidbody.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
        else
            this.rigidbody.constraints = RigidbodyConstraints.None;


        // Menu closing and loading overlays are driven from here every frame until they finish.
        if (closemenu)
            CloseMenufunct();   
        
        //Audio Control
        AudioListener.volume = AudioSimplyVol / 10;

        if (this.loading)
            LoadingFunct();

        if (deload)
            StartCoroutine(DeLoad());
        
        //drag time
        if (Drag.Go){
            // The timer runs only once Drag.Go is set. Visible seconds are derived only after the
            // race ends.
            if (!dragend)
                playerTime += Time.deltaTime * 95313;
            else
                playerTimeVisible = playerTime / 95313;
        }
        //rpm


        if (!netrual)
            if (enginerpm < lowrpm)
                enginerpm = Mathf.Lerp(enginerpm, lowrpm + 1, Time.deltaTime*lowrpmtoupspeed);

        // The Animator on this object is turned off every frame, so the bike's own motion comes
        // only from physics and the code here.
        GetComponent<Animator>().enabled = false;

        //smoke clouds
        smoke.transform.GetChild(0).GetComponent<ParticleEmitter>().minEnergy = 1f;
        // During a burnout the main smoke runs. Past 90 power the child emitter joins, and after 7
        // seconds there its particles live up to burnoutpower/2, for example 47.5 at 95.
        if (burnout)
        {
            smoke.particleEmitter.emit = true;
            if (burnoutpower > 90)
            {
                burnouttimer += Time.deltaTime;
                smoke.transform.GetChild(0).GetComponent<ParticleEmitter>().emit = true;
            }
            else
            {
                burnouttimer = 0;
            }

            if (burnouttimer > 7)
            {
                smoke.transform.GetChild(0).GetComponent<ParticleEmitter>().maxEnergy = burnoutpower / 2;
            }
        }
        else
        {
            smoke.particleEmitter.emit = false;
            smoke.transform.GetChild(0).GetComponent<ParticleEmitter>().emit = false;
            smoke.transform.GetChild(0).GetComponent<ParticleEmitter>().maxEnergy = 1f;
        }	



        // These emitter settings are written every frame, so inspector values for them have no
        // lasting effect.
        smoke.particleEmitter.minSize = 1.75f;
        smoke.particleEmitter.maxSize = 2f;
        smoke.particleEmitter.minEnergy = 1f;
        smoke.particleEmitter.maxEnergy = 5.77f;
        smoke.particleEmitter.minEmission = 3.84f;
        smoke.particleEmitter.maxEmission = 10f;

        //Exhust
        if (!touchscreen)
        {


            // Exhaust smoke is shown only on non-touch devices. Its emission and upward speed
            // scale with enginerpm: at 6, up to 12 particles and a speed of 6.
            if (!stopmotion)
                exhustsmoke.particleEmitter.emit = true;
            else
                exhustsmoke.particleEmitter.emit = false;
            exhustsmoke.particleEmitter.maxEnergy = 1f;
            exhustsmoke.particleEmitter.maxEmission = enginerpm * 2;
            Vector3 smokeVelocity = exhustsmoke.particleEmitter.localVelocity;
            smokeVelocity.y = enginerpm;
            exhustsmoke.particleEmitter.localVelocity = smokeVelocity;
        }
        else
        {
            exhustsmoke.particleEmitter.emit = false;
        }

        // Fast easing, 30*deltaTime per frame, so the needle trails enginerpm only slightly.
        rpmplacetick = Mathf.Lerp(rpmplacetick, enginerpm * 30, Time.deltaTime* 30 );
		


        if (enginerpm >= koftislimit)
        {
            // At 60 fps, t is about 0.83, so the value nearly jumps. With limit 10 and bounce 9.5
            // it falls to about 9.58 in one frame.
            enginerpm = Mathf.Lerp(enginerpm, koftisfloat, Time.deltaTime * 50);
        }




        if (burnout)
        {
            if (enginerpm > 0.5f)
            {
                // Exponential rise with t = deltaTime. From 0 it passes 65 after about 1.05 s of
                // burnout and 90 after about 2.3 s.
                burnoutpower = Mathf.Lerp(burnoutpower, 100, Time.deltaTime);
            }
        }

        //FLY
        if (turnup)
        {
            // Pitching changes the rider's lean as well as the bike's.
            this.rigidbody.AddTorque(Vector3.left * offset);
            LeanEf = Mathf.Lerp(LeanEf, 0f, Time.deltaTime*3);
        }
        if (turndown)
        {

            LeanEf = Mathf.Lerp(LeanEf, 1f, Time.deltaTime*3);
            this.rigidbody.AddTorque(Vector3.right * offset);

        }

        //NetrualVariable
        if (Input.GetKeyDown(KeyCode.C))
        {
            // The C key acts as a clutch: neutral while it is held.
            netrual = true;	
        }
        if (Input.GetKeyUp(KeyCode.C))
        {
            netrual = false;
        }


        if (Input.GetKeyDown(KeyCode.S))
        {
            turnup = true;
        }
        if (Input.GetKeyUp(KeyCode.S))
        {
            turnup = false;
        }


        if (Input.GetKeyDown(KeyCode.W))
        {
            turndown = true;
        }
        if (Input.GetKeyUp(KeyCode.W))
        {
            turndown = false;
        }



        // Gas plus front brake in gear 1 is a burnout. It disengages drive by setting neutral and
        // spins the rear wheel model by enginerpm each frame. In any other gear it just brakes.
        if (accelerate && frontbrake)
        {
            if (gear == 1)
            {
                burnout = true;
                netrual = true;
                if (!stopmotion)
                    wheelsobj[0].transform.Rotate(Vector3.left * enginerpm);	
                // Tire smoke only shows while the rear wheel touches the ground.
                if (backwheelground)
                {
                    smoke.GetComponent<ParticleEmitter> ().particleEmitter.emit = true;
                }
                else
                {
                    smoke.GetComponent<ParticleEmitter> ().particleEmitter.emit = false;
                }
            }
            else
            {
                burnout = false;
                brake();
            }
        }

        // Letting go of either input ends the burnout. Neutral is released only if a burnout was
        // actually running, so a held clutch is kept.
        if (!accelerate || !frontbrake)
        {
            if (burnout)
            netrual = false;
            burnout = false;
        }
		

        // acc is eased here but no other line in this class reads it.
        if (accelerate)
        {
            rideridletoaccanimation = Mathf.Lerp(rideridletoaccanimation, 1, Time.deltaTime*10);
            acc = Mathf.Lerp(acc, 13, Time.deltaTime);
        }
        else
        {
            rideridletoaccanimation = Mathf.Lerp(rideridletoaccanimation, 0, Time.deltaTime*5);
            acc = Mathf.Lerp(acc, 0, Time.deltaTime);
        }
        // At 60 fps t is about 0.033, so enginerpm closes about 3% of the gap each frame.
        enginerpm = Mathf.Lerp(enginerpm, rpm, Time.deltaTime*2);

        //Rider look
        Vector3 lookPosition = riderlook.transform.position;
        // The look target sits 5 units ahead of the bike along Z.
        lookPosition.z = this.transform.position.z + 5;
        riderlook.transform.position = lookPosition;

        // The helmet follows the look target only while its local Z angle lies between 131 and
        // 190. Outside that range it is eased back to 189 or 132.
        if (riderhelmet.transform.localEulerAngles.z >= 190)
        {
            Vector3 helmetAngles = riderhelmet.transform.localEulerAngles;
            helmetAngles.z = Mathf.Lerp(riderhelmet.transform.localEulerAngles.z, 189, Time.deltaTime * 5);
            riderhelmet.transform.localEulerAngles = helmetAngles;
        }
        else if (riderhelmet.transform.localEulerAngles.z <= 131)
        {
            Vector3 helmetAngles = riderhelmet.transform.localEulerAngles;
            helmetAngles.z = Mathf.Lerp(riderhelmet.transform.localEulerAngles.z, 132, Time.deltaTime * 5);
            riderhelmet.transform.localEulerAngles = helmetAngles;
        }
        else
        {
            riderhelmet.transform.rotation = Quaternion.Lerp(riderhelmet.transform.rotation, riderlook.transform.rotation, Time.deltaTime * 10);
        }



        if (turnleft == true)
            turnleftfunct();

        if (turnright == true)
            turnrightfunct();

        // Under the rear brake above speedo 3 the rear tire smokes if it is grounded. Otherwise,
        // while burnoutpower is at most 65, the rear wheel model spins at the collider's rpm/10.
        if (brakeing == true)
        {
            if (speedo > 3)
            {
                if (backwheelground == true)
                    smoke.GetComponent<ParticleEmitter> ().particleEmitter.emit = true;
                else
                    smoke.GetComponent<ParticleEmitter> ().particleEmitter.emit = false;
            }
            else
            {
                smoke.GetComponent<ParticleEmitter> ().particleEmitter.emit = false;
            }
        }
        else
        {
            if (burnoutpower <= 65)
            {
                if (!stopmotion)
                wheelsobj[0].transform.Rotate(Vector3.left * (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).rpm / 10);
            }
        }
        if (!stopmotion)
            wheelsobj[1].transform.Rotate(Vector3.left * (wheelfront.GetComponent<WheelCollider>() as WheelCollider).rpm / 10);

        // Order matters here. brake() uses this frame's flags, gearbox() then sets rpm and power,
        // and the torque block below reads those values.
        brake();

        // Uses the front wheel, which is not driven, so a rear wheelspin does not inflate the
        // reading.
        speedo = (wheelfront.GetComponent<WheelCollider>() as WheelCollider).rpm / 10;


        gearbox();

        // At enginerpm 9 the pitch is 3. The first exhaust then plays at 1.5, the second at 0.75,
        // and the engine at 2.5.
        audiopitch = enginerpm / 3;
        exhustaud.pitch = audiopitch / 2;
        exhustaud.volume = exhustaudiolevel;
        exhustaud2.pitch = audiopitch / 4;

        //EXHUST AUDIOLEVEL
        if (enginerpm < 1.5f)
        {
            // Below enginerpm 1.5 everything fades out. Above it, each bike type eases toward its
            // own mix. Type 5's main exhaust follows enginerpm/10+0.2 and its second exhaust
            // fades.
            exhustaudiolevel = Mathf.Lerp(exhustaudiolevel, 0f, Time.deltaTime);
            exhustaud2.volume = Mathf.Lerp(exhustaud2.volume, 0f, Time.deltaTime);
            this.audio.volume = Mathf.Lerp(this.audio.volume, 0f, Time.deltaTime); 
        }
        else if (biketype == 0 ||biketype == 1)
        {
            exhustaudiolevel = Mathf.Lerp(exhustaudiolevel, 0.5f, Time.deltaTime);
            exhustaud2.volume = Mathf.Lerp(exhustaud2.volume, 0.5f, Time.deltaTime);
            this.audio.volume = Mathf.Lerp(this.audio.volume, 0.25f, Time.deltaTime);
        }
        else if (biketype == 2||biketype == 4)
        {
            exhustaudiolevel = Mathf.Lerp(exhustaudiolevel, 1f, Time.deltaTime);
            exhustaud2.volume = Mathf.Lerp(exhustaud2.volume, 1f, Time.deltaTime);
            this.audio.volume = Mathf.Lerp(this.audio.volume, 0.5f, Time.deltaTime);
        }
        else if (biketype == 3)
        {
            exhustaudiolevel = Mathf.Lerp(exhustaudiolevel, 0.5f, Time.deltaTime);
            exhustaud2.volume = Mathf.Lerp(exhustaud2.volume, 0.5f, Time.deltaTime);
            this.audio.volume = Mathf.Lerp(this.audio.volume, 0.25f, Time.deltaTime);
        }
        else if (biketype == 5)
        {
            exhustaudiolevel = Mathf.Lerp(exhustaudiolevel, enginerpm/10+0.2f, Time.deltaTime*10);
            exhustaud2.volume = Mathf.Lerp(exhustaud2.volume, 0, Time.deltaTime);
            this.audio.volume = Mathf.Lerp(this.audio.volume, 0.25f, Time.deltaTime);
        }


        this.audio.pitch = audiopitch / 1.2f;





        //Tyre correct spin issue / Note : if you create new bike, you need to change this code.
        // also tire issue. 
        Quaternion frontRotation = wheelfront.transform.rotation;
        // Vector3.up.x is 0, so this zeroes the x component of each wheel object's rotation
        // quaternion every frame.
        frontRotation.x = Vector3.up.x;
        wheelfront.transform.rotation = frontRotation;
        Quaternion torqueRotation = wheeltorque.transform.rotation;
        torqueRotation.x = Vector3.up.x;
        wheeltorque.transform.rotation = torqueRotation;

        if (!burnout)
        {
            // Decays with t = deltaTime/10, which takes several seconds. While the value stays
            // above 65 after a burnout, the rear wheel keeps spinning and smoking.
            burnoutpower = Mathf.Lerp(burnoutpower, 0, Time.deltaTime / 10);
            if (burnoutpower > 65)
            {
                if (enginerpm > 0.5f)
                {
                    if (gear != 0)
                    {
                        if (!stopmotion)
                            wheelsobj[0].transform.Rotate(Vector3.left * (enginerpm * 2));	
                    }
                }

                if (backwheelground)
                {
                    smoke.GetComponent<ParticleEmitter> ().particleEmitter.emit = true;
                }
                else
                {
                    smoke.GetComponent<ParticleEmitter> ().particleEmitter.emit = false;
                }
            }
            else
            {
                if (!brakeing)
                    smoke.GetComponent<ParticleEmitter> ().particleEmitter.emit = false;
            }
        }

        // Motor torque is (power+enginepower+exhustpower)/usedpower1*bikepower. With 8+1.6+0.5,
        // divisor 1 and bikepower 10 that is 101, and above 65 burnoutpower another
        // burnoutpower/10 is added. Past koftisbike the torque falls to power/(power/k+0.1), which
        // stays below k. For k = 5 and power 12 that is 4.8. At exactly koftislimit+0.5 neither
        // branch runs, so the torque from the last frame remains.
        if (accelerate == true)
        {
            if (rpm > koftislimit + 0.5f)
            {
                (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).motorTorque = 0;
            }
            else if (rpm < koftislimit + 0.5f)
            {
                if (burnoutpower > 65)
                {
                    if (enginerpm < koftisbike)
                    {
                        // With zero power this formula is 0/0.1, which is 0 torque.
                        if (power == 0)
                        { 
                            (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).motorTorque = power / (((power / 5) + 0.1f));
                            
                        }
                        else
                        { 
                            (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).motorTorque = (power + enginepower + exhustpower) / usedpower1 * bikepower + burnoutpower / 10;
                            
                        }
                    }
                    else
                    {
                        if (enginerpm > koftisbike)
                        {
                            if (biketype == 0 ||biketype == 1)
                                (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).motorTorque = power / (((power / 5) + 0.1f));							
                            else if (biketype == 2||biketype == 4)
                                (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).motorTorque = power / (((power / 13) + 0.1f));
                            else if (biketype == 3 || biketype == 5)
                                (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).motorTorque = power / (((power / 10) + 0.1f));	
                        }
                    }
                }
                else
                {
                    // Without a burnout, gear 0 sets no torque in this block.
                    if (gear != 0)					
                    {
                        if (enginerpm < koftisbike)
                        {
                            if (power == 0)
                            { 
                                (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).motorTorque = 0;
                                
                            }
                            else
                            { 
                                (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).motorTorque = (power + enginepower + exhustpower) / usedpower1 * bikepower;
                            
                            }
                        }
                        else
                        {
                            if (enginerpm > koftisbike)
                            {
                                if (biketype == 0 ||biketype == 1)
                                    (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).motorTorque = power / (((power / 5) + 0.1f));
                                else if (biketype == 2||biketype == 4)
                                    (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).motorTorque = power / (((power / 13) + 0.1f));
                                else if (biketype == 3 || biketype == 5)
                                    (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).motorTorque = power / (((power / 6) + 0.1f));
                            }
                        }
                    }
                }
            }
        }
        else
        {
            (wheeltorque.GetComponent<WheelCollider>() as WheelCollider).motorTorque = 0;
        }
	
        //START THINGS
        if (dragend || dragstart)
        {
            // During the start menu or after the finish, the brakes and neutral are forced every
            // frame and the input below is skipped.
            gearrot = 0;

            brakeing = true;
            accelerate = false;
            frontbrake = true;
            netrual = true;
        }
        else
        {
            //check if touchscreen is on
            if (touchscreen)
            {
                // Only the newest touch is read. With no touches, i is -1, GetTouch throws, and
                // the empty catch skips touch handling for this frame. Touch Y counts up from the
                // bottom, so the lower right area is gas and the upper right is brake.
                i = Input.touchCount - 1;
                try
                {
                    //check if toouch started
                    if (Input.GetTouch(i).phase == TouchPhase.Began)
                    {
                        //AcceleratorSTRUCT
                        if (Input.GetTouch(i).position.x > Screen.width / 2)
                        {
                            //gas button up
                            if (Input.GetTouch(i).position.y < Screen.height / 2)
                            {
                                accelerate =true;
                            }
                        }

                        //BrakeSTRUCT
                        if (Input.GetTouch(i).position.x > Screen.width / 2)
                        {
                            if (Input.GetTouch(i).position.y > Screen.height / 2)
                            {
                                // braketoggle chooses which brake the upper right area works.
                                if (braketoggle == 1)//Brake
                                    brakeing = true;//Brake
                                else//FrontBrake
                                    frontbrake = true;//FrontBrake
                            }
                        }

                        //Gear - STRUCT
                        if (Input.GetTouch(i).position.x < Screen.width / 2)
                        {
                            if (Input.GetTouch(i).position.y < Screen.height / 2)
                            {
                                // The left side is the gear lever. Pressing holds neutral and
                                // tilts the lever graphic, and the shift happens on release, lower
                                // for up and upper for down.
                                netrual = true;
                                gearint = 1;
                            }
                        }
                        if (Input.GetTouch(i).position.x < Screen.width / 2)
                        {
                            if (Input.GetTouch(i).position.y > Screen.height / 2)
                            {
                                netrual = true;
                                gearint = 2;
                            }
                        }
                    }
                    else if (Input.GetTouch(i).phase == TouchPhase.Ended)
                    {

                        if (Input.GetTouch(i).position.x > Screen.width / 2)
                        {
                            //gas button up
                            if (Input.GetTouch(i).position.y < Screen.height / 2)
                            {
                                accelerate = false;
                            }
                        }
                        if (Input.GetTouch(i).position.x > Screen.width / 2)
                        {
                            if (Input.GetTouch(i).position.y > Screen.height / 2)
                            {
                                if (braketoggle == 1)//Brake
                                    brakeing =false;//Brake
                                else//FrontBrake
                                    frontbrake = false;//FrontBrake
                            }
                        }

                        if (Input.GetTouch(i).position.x < Screen.width / 2)
                        {
                            if (Input.GetTouch(i).position.y < Screen.height / 2)
                            {
                                gearint = 0;
                                // Shifting out of gear 0 during gas plus front brake resets rpm to
                                // 0 and ends the burnout setup, the same as gearboxup does.
                                if (gear == 0 && accelerate && frontbrake)
                                {
                                    burnout = false;
                                    netrual = false;
                                    rpm = 0;
                                }
                                if (gear != maxgears)
                                    gear++;
                                netrual = false;
                            }
                        }
                        if (Input.GetTouch(i).position.x < Screen.width / 2)
                        {
                            if (Input.GetTouch(i).position.y > Screen.height / 2)
                            {
                                gearint = 0;
                                if (gear != 0)
                                    gear--;       
                                netrual = false;

                            }
                        }
                    }
                }
                catch (System.Exception)
                { }
            }

            #region PCControls
            //PC DEAFULLT
            if (Input.GetKeyDown(KeyCode.DownArrow))
            {
                // Down Arrow works the front brake, Space the rear brake and Up Arrow the gas,
                // each held while the key is down.
                frontbrake = true;
            }
			
            if (Input.GetKeyUp(KeyCode.DownArrow))
            {
                //front break OFF
                frontbrake = false;
            }
			
            if (Input.GetKeyDown(KeyCode.Space))
            {
                brakeing = true;
            }
			
            if (Input.GetKeyUp(KeyCode.Space))
            {
                //back break OFF
                brakeing = false;
            }
			
            if (Input.GetKeyDown(KeyCode.UpArrow))
            {
                accelerate = true;
            }
			
            if (Input.GetKeyUp(KeyCode.UpArrow))
            {
                accelerate = false;
            }		


            // A and Z press the clutch at once. On release, the coroutines shift after
            // gearchangedelay and then release it.
            if (Input.GetKeyDown(KeyCode.A))
            {
                netrual = true;
            }
			
            if (Input.GetKeyUp(KeyCode.A))
            {
                StartCoroutine(gearboxup());
            }		


            if (Input.GetKeyDown(KeyCode.Z))
            {
                netrual = true;
            }
			
            if (Input.GetKeyUp(KeyCode.Z))
            {
                StartCoroutine(gearboxdown());
            }
		
            #endregion		


            //GEARHELPER
            if (biketype == 5)
            {
                // Type 5 has its own shift bands, set higher than the other types. Each band maps
                // enginerpm to the good, ok or none icon. Values in the small gaps between bands,
                // such as 10.95, clear the icon.
                if (gear == 0)
                {
                    if (enginerpm >= 11 && enginerpm <= 13)
                    {
                        gearhelp = gearhelpgood;
                    }
                    else if (enginerpm >= 13.1f && enginerpm <= 14)
                    {
                        gearhelp = gearhelpnone;
                    }
                    else if (enginerpm >= 9 && enginerpm <= 10.9f)
                    {
                        gearhelp = gearhelpok;
                    }
                    else
                    {
                        gearhelp = null;
                    }
                }
                else if (gear == 1)
                {

                    // In gear 1 while standing still, speedo rounded to 0, the launch bands are
                    // used. Once the bike moves, the upshift bands apply.
                    if (Mathf.Round(speedo) == 0)//STARADJUST
                    {
                        if (enginerpm >= 11 && enginerpm <= 12)
                        {
                            gearhelp = gearhelpgood;
                        }
                        else if (enginerpm >= 12.1f && enginerpm <= 14)
                        {
                            gearhelp = gearhelpnone;
                        }
                        else if (enginerpm >= 9 && enginerpm <= 10.9f)
                        {
                            gearhelp = gearhelpok;
                        }
                        else
                        {
                            gearhelp = null;
                        }
                    }
                    else
                    {
                        if (enginerpm >= 12 && enginerpm <= 13.5f)
                        {
                            gearhelp = gearhelpgood;
                        }
                        else if (enginerpm >= 13.6f && enginerpm <= 14)
                        {
                            gearhelp = gearhelpnone;
                        }
                        else if (enginerpm >= 9 && enginerpm <= 11.9f)
                        {
                            gearhelp = gearhelpok;
                        }
                        else
                        {
                            gearhelp = null;
                        }
                    }
                }
                else if (gear == 2)
                {
                    if (enginerpm >= 12 && enginerpm <= 13.5f)
                    {
                        gearhelp = gearhelpgood;
                    }
                    else if (enginerpm >= 13.6f && enginerpm <= 14)
                    {
                        gearhelp = gearhelpnone;
                    }
                    else if (enginerpm >= 9 && enginerpm <= 11.9f)
                    {
                        gearhelp = gearhelpok;
                    }
                    else
                    {
                        gearhelp = null;
                    }
                }
                else if (gear == 3)
                {
                    if (enginerpm >= 12.2f && enginerpm <= 13.7f)
                    {
                        gearhelp = gearhelpgood;
                    }
                    else if (enginerpm >= 13.8f && enginerpm <= 14)
                    {
                        gearhelp = gearhelpnone;
                    }
                    else if (enginerpm >= 10 && enginerpm <= 12.1f)
                    {
                        gearhelp = gearhelpok;
                    }
                    else
                    {
                        gearhelp = null;
                    }
                }
                else if (gear == 4)
                {
                    if (enginerpm >= 12.4f && enginerpm <= 13.7f)
                    {
                        gearhelp = gearhelpgood;
                    }
                    else if (enginerpm >= 13.8f && enginerpm <= 14)
                    {
                        gearhelp = gearhelpnone;
                    }
                    else if (enginerpm >= 11 && enginerpm <= 12.3f)
                    {
                        gearhelp = gearhelpok;
                    }
                    else
                    {
                        gearhelp = null;
                    }
                }
                else if (gear == 5)
                {
                    if (enginerpm >= 13 && enginerpm <= 14)
                    {
                        gearhelp = gearhelpgood;
                    }
                    else if (enginerpm >= 14.1f && enginerpm <= 14.2f)
                    {
                        gearhelp = gearhelpnone;
                    }
                    else if (enginerpm >= 11 && enginerpm <= 12.9f)
                    {
                        gearhelp = gearhelpok;
                    }
                    else
                    {
                        gearhelp = null;
                    }
                }
                else if (gear == 6)
                {
                    if (enginerpm >= 13.1f && enginerpm <= 14)
                    {
                        gearhelp = gearhelpgood;
                    }
                    else if (enginerpm >= 14.1f && enginerpm <= 14.2f)
                    {
                        gearhelp = gearhelpnone;
                    }
                    else if (enginerpm >= 11.3f && enginerpm <= 13)
                    {
                        gearhelp = gearhelpok;
                    }
                    else
                    {
                        gearhelp = null;
                    }
                }
            }
            else
            {
                // Bands for the other bike types. Standing in gear 0 or 1, 7 to 8 is good, 5 to
                // 6.9 is ok and 8.1 to 13 is none.
                if (gear == 0)
                {
                    if (enginerpm >= 7 && enginerpm <= 8)
                    {
                        gearhelp = gearhelpgood;
                    }
                    else if (enginerpm >= 8.1f && enginerpm <= 13)
                    {
                        gearhelp = gearhelpnone;
                    }
                    else if (enginerpm >= 5 && enginerpm <= 6.9f)
                    {
                        gearhelp = gearhelpok;
                    }
                    else
                    {
                        gearhelp = null;
                    }
                }
                else if (gear == 1)
                {

                    if (Mathf.Round(speedo) == 0)//STARADJUST
                    {
                        if (enginerpm >= 7 && enginerpm <= 8)
                        {
                            gearhelp = gearhelpgood;
                        }
                        else if (enginerpm >= 8.1f && enginerpm <= 13)
                        {
                            gearhelp = gearhelpnone;
                        }
                        else if (enginerpm >= 5 && enginerpm <= 6.9f)
                        {
                            gearhelp = gearhelpok;
                        }
                        else
                        {
                            gearhelp = null;
                        }
                    }
                    else
                    {
                        if (enginerpm >= 9 && enginerpm <= 11)
                        {
                            gearhelp = gearhelpgood;
                        }
                        else if (enginerpm >= 11.1f && enginerpm <= 13)
                        {
                            gearhelp = gearhelpnone;
                        }
                        else if (enginerpm >= 7 && enginerpm <= 8.9f)
                        {
                            gearhelp = gearhelpok;
                        }
                        else
                        {
                            gearhelp = null;
                        }
                    }
                }
                else if (gear == 2)
                {
                    if (enginerpm >= 9.5f && enginerpm <= 10.6f)
                    {
                        gearhelp = gearhelpgood;
                    }
                    else if (enginerpm >= 10.7f && enginerpm <= 13)
                    {
                        gearhelp = gearhelpnone;
                    }
                    else if (enginerpm >= 8 && enginerpm <= 9.4f)
                    {
                        gearhelp = gearhelpok;
                    }
                    else
                    {
                        gearhelp = null;
                    }
                }
                else if (gear == 3)
                {
                    if (enginerpm >= 9.5f && enginerpm <= 10.6f)
                    {
                        gearhelp = gearhelpgood;
                    }
                    else if (enginerpm >= 10.7f && enginerpm <= 13)
                    {
                        gearhelp = gearhelpnone;
                    }
                    else if (enginerpm >= 8 && enginerpm <= 9.9f)
                    {
                        gearhelp = gearhelpok;
                    }
                    else
                    {
                        gearhelp = null;
                    }
                }
                else if (gear == 4)
                {
                    if (enginerpm >= 9.5f && enginerpm <= 10.6f)
                    {
                        gearhelp = gearhelpgood;
                    }
                    else if (enginerpm >= 10.7f && enginerpm <= 13)
                    {
                        gearhelp = gearhelpnone;
                    }
                    else if (enginerpm >= 8 && enginerpm <= 9.4f)
                    {
                        gearhelp = gearhelpok;
                    }
                    else
                    {
                        gearhelp = null;
                    }
                }
                else if (gear == 5)
                {
                    if (enginerpm >= 9.5f && enginerpm <= 10.6f)
                    {
                        gearhelp = gearhelpgood;
                    }
                    else if (enginerpm >= 10.7f && enginerpm <= 13)
                    {
                        gearhelp = gearhelpnone;
                    }
                    else if (enginerpm >= 8 && enginerpm <= 9.4f)
                    {
                        gearhelp = gearhelpok;
                    }
                    else
                    {
                        gearhelp = null;
                    }
                }
                else if (gear == 6)
                {
                    if (enginerpm >= 10 && enginerpm <= 10.6f)
                    {
                        gearhelp = gearhelpgood;
                    }
                    else if (enginerpm >= 10.7f && enginerpm <= 13)
                    {
                        gearhelp = gearhelpnone;
                    }
                    else if (enginerpm >= 8 && enginerpm <= 9.4f)
                    {
                        gearhelp = gearhelpok;
                    }
                    else
                    {
                        gearhelp = null;
                    }
                }
            }





            //OVERHEAT




            if (ecmint == 1)
            {
                // Heat builds only with ECM 1, or with ECM 0 on bike type 3, while holding gas
                // within 1 of the limit outside the wheelie challenge. It builds with t =
                // deltaTime, so from 0 it passes 99 after about 4.6 s. Below the threshold it
                // cools with t = deltaTime/10. Above it without gas it does not change.
                if (enginerpm > koftislimit - 1f)
                {
                    if (accelerate && !challengeWheelie)
                    {
                        overheatfloat = Mathf.Lerp(overheatfloat, 100, Time.deltaTime);
                    }
                }
                else
                {
                    overheatfloat = Mathf.Lerp(overheatfloat, 0, Time.deltaTime /10);
                }
            }
            else if (ecmint == 0 && biketype == 3)
            {
                if (enginerpm > koftislimit - 1f)
                {
                    if (accelerate && !challengeWheelie)
                    {
                        overheatfloat = Mathf.Lerp(overheatfloat, 100, Time.deltaTime);
                    }
                }
                else
                {
                    overheatfloat = Mathf.Lerp(overheatfloat, 0, Time.deltaTime / 10);
                }
            }
            // Heat 0 gives a 10667x6000 overlay centred far beyond the screen. Heat 100 shrinks it
            // to 867x450, which fills the 800x450 canvas.
            overheattexturew = 10667 - overheatfloat * 98;
            overheattextureh = 6000 - overheatfloat * 55.5f;
            // Overheating ends the race as a loss, plays the stall sound and drops heat to 98 so
            // that this block does not repeat.
            if (overheatfloat > 99)
            {
                this.audio.PlayOneShot(stallaud);
                overheatfloat = 98;
                DragFinish.winner = "AI";
                winnerplayer = false;
                dragstart = false;
                dragend = true;
                pause = true;
            }

            // WindSpeed 47 gives 47*16/1500, about 0.5, for the wind volume.
            float WindRate = Mathf.Round(WindSpeed) * 16 / 1500;

            (Wind.GetComponent<AudioSource> () as AudioSource).volume = WindRate;

            if (!DragBikeSelect.arcade)
            {
                // Re-applied every frame, so the ranked 400m track stays without the limit
                // override even if T is pressed.
                if (TrackSelect.trackint == 1 && DragFinish.lenght == 2)
                    turbocheat = false;
            }
        }
    }



    /// <summary>
    /// Update calls this only while Automatic is set. It shifts at most one gear per frame. With
    /// koftislimit 10 it shifts up above 9.5, or 9.8 on type 3, and down below 4.
    /// </summary>
    public void AutomaticGearboxFunct()
    {
        // No upshift while the clutch is held, so a burnout in neutral does not shift.
        if (!netrual)
        {
            if (biketype == 3)
                GearChangeRPM = 0.2f;
            else
                GearChangeRPM = 0.5f;


            if (rpm > koftislimit - GearChangeRPM)
            {
                if (gear != maxgears)
                {
                    gear++;
                }
            }
        }
        // Downshifts stop at gear 1.
        if (rpm < koftislimit - 6)
        {
            if (gear != 1 && gear != 0)
                {
                    gear--;
                }
        }
        // Gear 0 is not used in automatic mode and is moved straight to 1.
        if (gear == 0)
        {
            gear = 1;
        }
    }


    /// <summary>
    /// Keyboard upshift, started when A is released. The bike stays in neutral through the delay.
    /// </summary>
    public IEnumerator gearboxup()
    {
        yield return new WaitForSeconds(gearchangedelay);
        // Leaving gear 0 while gas and front brake are held cancels the burnout and drops rpm to 0
        // before the shift.
        if (gear == 0 && accelerate && frontbrake)
        {	
            burnout = false;
            netrual = false;
            rpm = 0;
        }
        // Stops at maxgears. The clutch is released even when no shift happened.
        if (gear != maxgears)
            gear++;      
        netrual = false;
    }

    /// <summary>
    /// Keyboard downshift after the same delay. It stops at 0.
    /// </summary>
    public IEnumerator gearboxdown()
    {
        yield return new WaitForSeconds(gearchangedelay);

        if (gear != 0)
            gear--;     
        netrual = false;
    }


    /// <summary>
    /// Sets rpm and power once per Update. In neutral, in gear 0 or with the rear wheel in the air,
    /// rpm steps by fixed amounts per frame regardless of deltaTime. Otherwise it is locked to the
    /// rear wheel through the gear size. Its results drive the torque block and, through enginerpm,
    /// the sound and gauges.
    /// </summary>
    public void gearbox()
    {
        // The clutch lets rpm climb by 0.4 per frame up to the limit plus 0.5, and fall by 0.9 per
        // frame down to 2.
        if (netrual)
        {
            power = 0;
            if (accelerate)
            {
                if (rpm < koftislimit + 0.5f)
                    rpm += 0.4f;
            }
            else
            {
                if (rpm > 2)
                    rpm -= 0.9f;
            }
        }
        else
        {
            // In gear with the rear wheel grounded, rpm follows the wheel. Each higher gear
            // divides enginerpm by a larger factor for power.
            if (backwheelground)
            {
                // Gear 0 works like neutral but falls more slowly, 0.4 per frame.
                if (gear == 0)
                {
                    power = 0;
                    if (accelerate)
                    {
                        if (rpm < koftislimit + 0.5f)
                            rpm += 0.4f;
                    }
                    else
                    {
                        if (rpm > 2)
                            rpm -= 0.4f;
                    }
                }

                else if (gear == 1)
                {
                    // After a strong burnout, rpm eases toward the wheel ratio at deltaTime/4
                    // instead of snapping to it, and power equals enginerpm.
                    if (burnoutpower > 65)
                    {
                        if (burnout)
                            rpm = Mathf.Lerp(rpm, ((wheeltorque.GetComponent<WheelCollider>() as WheelCollider).rpm / gear1size + 1), Time.deltaTime / 4);
                        else if (accelerate && !brakeing)
                            rpm = Mathf.Lerp(rpm, ((wheeltorque.GetComponent<WheelCollider>() as WheelCollider).rpm / gear1size + 1), Time.deltaTime / 4);
                        else
                            rpm = ((wheeltorque.GetComponent<WheelCollider>() as WheelCollider).rpm / gear1size + 1);
                        power = enginerpm;
                    }
                    else
                    {
                        // A normal launch gets power enginerpm*2+1, so an enginerpm of 7 gives 15.
                        rpm = ((wheeltorque.GetComponent<WheelCollider>() as WheelCollider).rpm / gear1size + 1);
                        power = enginerpm * 2 + 1;
                    }
                }
                else if (gear == 2)
                {
                    // A wheel rpm of 300 in gear 2 with size 75 gives rpm 5 and power enginerpm+1.
                    rpm = ((wheeltorque.GetComponent<WheelCollider>() as WheelCollider).rpm / gear2size + 1);
                    power = enginerpm / 1 + 1;
                }
                else if (gear == 3)
                {
                    rpm = ((wheeltorque.GetComponent<WheelCollider>() as WheelCollider).rpm / gear3size + 1);
                    power = enginerpm / 1.5f + 1;
                }
                else if (gear == 4)
                {
                    rpm = ((wheeltorque.GetComponent<WheelCollider>() as WheelCollider).rpm / gear4size + 1);
                    power = enginerpm / 1.7f + 1;
                }
                else if (gear == 5)
                {
                    rpm = ((wheeltorque.GetComponent<WheelCollider>() as WheelCollider).rpm / gear5size + 1);
                    power = enginerpm / 2 + 1;
                }
                else if (gear == 6)
                {
                    rpm = ((wheeltorque.GetComponent<WheelCollider>() as WheelCollider).rpm / gear6size + 1);
                    power = enginerpm / 2.3f + 1;
                }
            }
            else
            {
                // With the rear wheel off the ground there is no drive, and rpm revs freely like
                // neutral while the wheel model spins.
                power = 0;
                if (!stopmotion)
                    wheelsobj[0].transform.Rotate(Vector3.left * enginerpm);	
                if (accelerate)
                {
                    if (rpm < koftislimit + 0.5f)
                        rpm += 0.4f;
                }
                else
                {
                    if (rpm > 2)
                        rpm -= 0.4f;
                }
            }
        }
	

    }

    public void OnTriggerStay(Collider coll)
    {
        if (coll.gameObject.tag == "lightout")
        {
        }
    }

    public void OnTriggerEnter(Collider coll)
    {
        // Crossing an "outofbounds" trigger ends the race without setting DragFinish.winner here.
        if (coll.gameObject.tag == "outofbounds")
        {
            Debug.Log("lost");
            dragend = true;
            pause = true;
        }
    }

    public void OnTriggerExit(Collider coll)
    {
        if (coll.gameObject.tag == "lightout")
        {
        }
    }
    /// <summary>
    /// OnGUI can run several times per frame, once per GUI event, and each of its Lerp and
    /// StartCoroutine calls runs on every pass. It draws the start menu while paused before the
    /// race, the end screen after dragend, and otherwise the HUD. It then draws the overheat
    /// overlay, the countdown lights, the gear lever and the loading overlay.
    /// </summary>
    public void OnGUI()
    {
        GUI.skin = uiskin;

        // Scale factors from the 800x450 layout to the real screen. They can differ, so the layout
        // stretches.
        float rx = Screen.width / native_width;
        float ry = Screen.height / native_height;
 
        GUI.matrix = Matrix4x4.TRS(new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));

        if (UIEnable == true)
        {

            // The start button shows the waiting texture once this side has declared itself ready
            // in multiplayer.
            if (MPReady == true)
                GUI.skin.GetStyle("dragstartstart").normal.background = (Texture2D)MultiPlayerLAN.buttontexture2;
            else
                GUI.skin.GetStyle("dragstartstart").normal.background = (Texture2D)MultiPlayerLAN.buttontexture;
          


            // Skin 1 uses dark text and the others use light text.
            if (speedoskinint == 0)
            { 
                GUI.skin.GetStyle("speedometer").normal.textColor= new  Color32(255,255,255,255);
                GUI.skin.GetStyle("speedotext").normal.textColor= new  Color32(199,199,199,255);
                GUI.skin.GetStyle("speedogear").normal.textColor= new  Color32(255,255,255,255);

            }
            else if (speedoskinint == 1)
            {
                GUI.skin.GetStyle("speedometer").normal.textColor= new  Color32(15,15,15,255);
                GUI.skin.GetStyle("speedotext").normal.textColor= new  Color32(15,15,15,255);
                GUI.skin.GetStyle("speedogear").normal.textColor= new  Color32(15,15,15,255);
            }
            else if (speedoskinint == 2)
            {
                GUI.skin.GetStyle("speedometer").normal.textColor= new  Color32(255,255,255,255);
                GUI.skin.GetStyle("speedotext").normal.textColor= new  Color32(199,199,199,255);
                GUI.skin.GetStyle("speedogear").normal.textColor= new  Color32(255,255,255,255);
            }
            else if (speedoskinint == 3)
            {
                GUI.skin.GetStyle("speedometer").normal.textColor= new  Color32(255,255,255,255);
                GUI.skin.GetStyle("speedotext").normal.textColor= new  Color32(199,199,199,255);
                GUI.skin.GetStyle("speedogear").normal.textColor= new  Color32(255,255,255,255);
            }
            else if (speedoskinint == 4)
            {
                GUI.skin.GetStyle("speedometer").normal.textColor= new  Color32(255,255,255,255);
                GUI.skin.GetStyle("speedotext").normal.textColor= new  Color32(199,199,199,255);
                GUI.skin.GetStyle("speedogear").normal.textColor= new  Color32(255,255,255,255);
            }

            if (guienabled == true)
            {
                if (pause == true)
                {

                    // The start panel grows from 0 toward 386x109 while dragstart holds.
                    if (dragstart == true)
                    {
                        widthbg = Mathf.Lerp(widthbg, 386, Time.deltaTime);
                        heightbg = Mathf.Lerp(heightbg, 109, Time.deltaTime);
                    }

                    // Touch players also see the guide graphic. The texture is drawn only when
                    // set.
                    if (dragstart == true && touchscreen == true)
                    {
                        GUI.DrawTexture(new Rect(235,-15,321,363), GuideBooble);
                        if (GuideTexture != null)
                            GUI.DrawTexture(new Rect(235,-15,321,363), GuideTexture);
                    }


                    // The panel stays while closing so that CloseMenufunct can animate it out.
                    if (dragstart == true  || closemenu == true)
                    {
                        startbuttonanim = Mathf.Lerp(startbuttonanim, 34, Time.deltaTime);

                        GUI.DrawTexture(new Rect(181,317,widthbg,heightbg), dragendbg);

                        if(challengeWheelie == true)
                        {
                            GUI.Label(new Rect(startbuttonanim, 0, 100, 20),"Wheelie" , "GUI_CHALLENGE");
                            GUI.Label(new Rect(startbuttonanim, 0, 100, 20),TrackLenght , GUI.skin.GetStyle("GUI_LENGHT"));
                            GUI.Label(new Rect(startbuttonanim, 0, 100, 20), money + "$", GUI.skin.GetStyle("GUI_CASH"));
                        }
                        else
                        {
                            GUI.Label(new Rect(startbuttonanim, 0, 190, 20),Difficulty , GUI.skin.GetStyle("GUI_DIFFICULT"));
                            if (!DragBikeSelect.arcade)
                            {
                                GUI.Label(new Rect(startbuttonanim, 0, 100, 20), winmoney + "$", GUI.skin.GetStyle("GUI_BET"));
                                GUI.Label(new Rect(startbuttonanim, 0, 100, 20), money + "$", GUI.skin.GetStyle("GUI_CASH"));
                                GUI.Label(new Rect(startbuttonanim, 0, 100, 20),TrackLenght , GUI.skin.GetStyle("GUI_LENGHT"));
                            }
                            else
                                GUI.Label(new Rect(startbuttonanim, 0, 100, 20),TrackLenght , GUI.skin.GetStyle("GUI_LENGHT"));
                        }

                        //StartButtons
                        StartCoroutine(Wait4sec());

                        // dragstartbuttons is set by Wait4sec, so the buttons appear 4 seconds
                        // after the menu first draws.
                        if (dragstartbuttons == true)
                        {
                            if(!lockb)
                            {
                                dragstartbuttonsanim = Mathf.Lerp(dragstartbuttonsanim, 602, Time.deltaTime);


                                // In single player the start button releases the brakes, locks the
                                // buttons and closes the menu. In multiplayer it only raises
                                // MPReady, and Update starts both bikes together.
                                if (GUI.Button(new Rect(dragstartbuttonsanim, 368, 162, 61), string.Empty, GUI.skin.GetStyle("dragstartstart")))
                                {
                                    if (MultiPlayerLAN.multiplayer == true)
                                    {
                                        MPReady = true;
                                    }
                                    else
                                    {
                                        lockb = true;
                                        brakeing = false;
                                        frontbrake = false;
                                        dragstart = true;
                                        closemenu = true;	
                                    }
                                }
					
                                // Exit loads the garage that matches the mode. It stops DeLoad so
                                // that LoadingFunct can grow the overlay.
                                if (GUI.Button(new Rect(dragstartbuttonsanim, 292, 162, 67), string.Empty, GUI.skin.GetStyle("dragstartexit")))
                                {				
                                    lockb = true;
                                    if (!DragBikeSelect.arcade)
                                    loadlevel = "DragGarage";
                                    else
                                    loadlevel = "ArcadeGarage";
                                    dragstart = true;
                                    deload = false;
                                    this.loading = true;
                                }
                            }
                            else
                            {
                                // After a choice the buttons slide out to 800 and are inert.
                                dragstartbuttonsanim = Mathf.Lerp(dragstartbuttonsanim, 800f, Time.deltaTime*4);
                                if (GUI.Button(new Rect(dragstartbuttonsanim+16, 368, 162, 66), string.Empty, GUI.skin.GetStyle("dragstartstart")))
                                {

                                }
	
                                if (GUI.Button(new Rect(dragstartbuttonsanim, 302, 176, 66), string.Empty, GUI.skin.GetStyle("dragstartexit")))
                                {
	
                                }
                            }
                        }
                    }

                    if (dragend == true)
                    {
                        // Eases from 9 with t = deltaTime on each call. The results show once it
                        // rounds to 0.
                        guitimer = Mathf.Lerp(guitimer, 0, Time.deltaTime);

                        if (Mathf.Round(guitimer) == 0)
                        {

                            // Any winner other than "Player" counts as a loss and starts slow
                            // motion, unless the scene is already loading.
                            if (DragFinish.winner == "Player")
                                winnerplayer = true;
                            else{
                                if (!loading)
                                    stopmotion = true;
                                winnerplayer = false;
                            }


                            if (winnerplayer == true)
                                winnertext = "win!";
                            else
                                winnertext = "lose!";

                            //streetcash
                            if (MultiPlayerLAN.multiplayer == true)
                            {
                                if(Network.isClient)
                                    winmoney = MultiPlayerLAN.Player1Bet;
                                else
                                    winmoney = MultiPlayerLAN.Player2Bet;
                            }
                            else
                            {
                                //checke drag garage or testdrive 
                                if (!DragGarage.TestDrive)
                                {
                                    // The wheelie prize is round(score/10)/4 truncated. A score of
                                    // 1234 gives round(123.4) = 123, then 30.75, then 30. A better
                                    // score is saved as the new high score.
                                    if (challengeWheelie == true)
                                    {
                                        winmoney = (int)(Mathf.Round(wheeliescore/10)/4);
                                        if (wheeliescore > oldscore)
                                        {
                                            oldscore = wheeliescore;
                                            PlayerPrefs.SetFloat("oldscore", oldscore);
                                            PlayerPrefs.Save();
                                        }
                                    }
                                    else
                                    {
                                        //checke winnerprize
                                        if (DragAI.dificult == 1)
                                            winmoney = 20+TrackLenghtExtra;
                                        else if (DragAI.dificult == 2)
                                            winmoney = 40+TrackLenghtExtra;
                                        else if (DragAI.dificult == 3)
                                            winmoney = 100+TrackLenghtExtra;
                                        else if (DragAI.dificult == 4)
                                            winmoney = 250+TrackLenghtExtra;
                                        else if (DragAI.dificult == 5)
                                            winmoney = 500+TrackLenghtExtra;
                                        else if (DragAI.dificult == 6)
                                            winmoney = 700+TrackLenghtExtra;
                                    }
                                }
                            }

                            // On a loss, multiplayer shows DragGarage.multiBet, a normal race
                            // shows the negated prize, and the wheelie challenge pays 0.
                            if (MultiPlayerLAN.multiplayer == true)
                            {
                                if (!winnerplayer)
                                    winmoney = DragGarage.multiBet;
                            }
                            else if (!challengeWheelie)
                            {
                                if (!winnerplayer)
                                    winmoney = -winmoney;
                            }
                            else
                            {
                                if (!winnerplayer)
                                    winmoney = 0;
                            }					


                            widthbg = Mathf.Lerp(widthbg, 386, Time.deltaTime);
                            heightbg = Mathf.Lerp(heightbg, 109, Time.deltaTime);

                            GUI.DrawTexture(new Rect(181,317,widthbg,heightbg), dragendbg2);

                            // Slides the result buttons into view.
                            buttonsheight = Mathf.Lerp(buttonsheight, 87, Time.deltaTime);

                            // The wheelie end screen shows time, score and high score. The cash
                            // lines appear only outside arcade.
                            if (challengeWheelie == true)
                            {
                                GUI.Label(new Rect(69, 95, 300, 17),  Math.Round(playerTimeVisible,2) + " sec" , "END_TIME");
                                GUI.Label(new Rect(69, 125, 300, 17), "Wheelie" , "END_OPTIME");
                                GUI.Label(new Rect(69, 128, 300, 17), Mathf.Round(wheeliescore/10).ToString(), "wheelienumbend");
                                GUI.Label(new Rect(69, 128, 300, 17), Mathf.Round(oldscore/10).ToString(), "wheelienumbendOld");
                                GUI.Label(new Rect(69, 128, 300, 17), "High", "wheelienumbendOldHigh");
                                GUI.Label(new Rect(69, 128, 300, 17), "Score", "wheelienumbendOldScore");

                                if (!DragBikeSelect.arcade)
                                {
                                    GUI.Label(new Rect(69, 246, 300, 60), (winmoney+RewardMoney) + "$", GUI.skin.GetStyle("END_CASH"));
                                    GUI.Label(new Rect(startbuttonanim, 0, 100, 20), (money+winmoney+RewardMoney) + "$", GUI.skin.GetStyle("END_CASHGAR"));
                                }
                            }
                            else
                            {
                                // The opponent's time comes from MultiPlayerLAN.P2time in
                                // multiplayer, and otherwise from DragAI.AITimer.
                                GUI.Label(new Rect(69, 95, 300, 17), Math.Round(playerTimeVisible,2) + " sec" , GUI.skin.GetStyle("END_TIME"));

                                if (MultiPlayerLAN.multiplayer == true)
                                {
                                    GUI.Label(new Rect(69, 125, 300, 17), Math.Round(MultiPlayerLAN.P2time,2) + " sec" , "END_OPTIME");
                                    GUI.Label(new Rect(69, 189, 300, 60), winnertext, "dragwinlose");

                                }
                                else
                                {
                                    GUI.Label(new Rect(69, 125, 300, 17), Math.Round(DragAI.AITimer,2) + " sec" , "END_OPTIME");
                                    GUI.Label(new Rect(69, 189, 300, 60), winnertext, "dragwinlose");
                                }

                                if (!DragBikeSelect.arcade)
                                {
                                    GUI.Label(new Rect(69, 246, 300, 60), (winmoney+RewardMoney) + "$", GUI.skin.GetStyle("END_CASH"));
                                    GUI.Label(new Rect(startbuttonanim, 0, 100, 20), (money+winmoney+RewardMoney) + "$", GUI.skin.GetStyle("END_CASHGAR"));


						
                                    if (RewardAd == true)
                                    {
                                        if (!MultiPlayerLAN.multiplayer)
                                        {
                                            // Shown once per race outside multiplayer. A result of
                                            // -270 gives a bonus of 135. The flag for
                                            // rewardfinishline is raised and the button is hidden.
                                            if (GUI.Button(new Rect(555, 330, 104, 45), "x0.5" , "RewardButton"))
                                            {
                                                RewardMoney = Math.Abs(winmoney/2);
                                                rewardfinishline.showad = true;
                                                RewardAd = false;
                                            }
                                        }
                                    }
                                }
                            }



                            //CONTINUE Buttons

						
                            if (!MultiPlayerLAN.multiplayer)
                            {
                                // Single-player only. It saves wear, distance, the record and
                                // money, then loads "FreeRide".
                                if (GUI.Button(new Rect(625, buttonsheight - 74, 163, 62), string.Empty, GUI.skin.GetStyle("dragendRestbuttons")))
                                {
                                    if (!DragBikeSelect.arcade)
                                    {
                                        // Wear and distance are saved only in garage races. This
                                        // block runs in the same frame the button is pressed.
                                        usedlevel += usetoday;

                                        if (bikeslot == 1)
                                            PlayerPrefs.SetInt("usedlevel_1",usedlevel);
                                        else if (bikeslot == 2)
                                            PlayerPrefs.SetInt("usedlevel_2",usedlevel);
                                        else if (bikeslot == 3)
                                            PlayerPrefs.SetInt("usedlevel_3",usedlevel);
                                        else if (bikeslot == 4)
                                            PlayerPrefs.SetInt("usedlevel_4",usedlevel);
                                        else if (bikeslot == 5)
                                            PlayerPrefs.SetInt("usedlevel_5",usedlevel);

                                        //km
                                        if (bikeslot == 1)
                                            PlayerPrefs.SetFloat("bikekm_1",bikekm + bikekmtoday);
                                        else if (bikeslot == 2)
                                            PlayerPrefs.SetFloat("bikekm_2", bikekm + bikekmtoday);
                                        else if (bikeslot == 3)
                                            PlayerPrefs.SetFloat("bikekm_3", bikekm + bikekmtoday);
                                        else if (bikeslot == 4)
                                            PlayerPrefs.SetFloat("bikekm_4", bikekm + bikekmtoday);
                                        else if (bikeslot == 5)
                                            PlayerPrefs.SetFloat("bikekm_5", bikekm + bikekmtoday);

                                        if(winnerplayer == true)
                                        {
                                            // Only winning the highest unlocked level unlocks the
                                            // next one, so replaying earlier levels changes
                                            // nothing.
                                            if (levelunlocked == level)
                                                PlayerPrefs.SetInt("levelunlock",level+1);

                                            // Wins and losses are recorded only for level 1 and
                                            // above, for both the bike slot and the team.
                                            if (level >= 1){

                                            if (bikeslot == 1)
                                                PlayerPrefs.SetInt("BikeWins1",BikeWins + 1);
                                            else if (bikeslot == 2)
                                                PlayerPrefs.SetInt("BikeWins2",BikeWins + 1);
                                            else if (bikeslot == 3)
                                                PlayerPrefs.SetInt("BikeWins3",BikeWins + 1);
                                            else if (bikeslot == 4)
                                                PlayerPrefs.SetInt("BikeWins4",BikeWins + 1);
                                            else if (bikeslot == 5)
                                                PlayerPrefs.SetInt("BikeWins5",BikeWins + 1);

                                            PlayerPrefs.SetInt("TeamWins",TeamWins + 1);
                                            }
                                        }
                                        else
                                        {
                                            if (level >= 1){

                                                if (bikeslot == 1)
                                                    PlayerPrefs.SetInt("BikeLose1",BikeLose + 1);
                                                else if (bikeslot == 2)
                                                    PlayerPrefs.SetInt("BikeLose2",BikeLose + 1);
                                                else if (bikeslot == 3)
                                                    PlayerPrefs.SetInt("BikeLose3",BikeLose + 1);
                                                else if (bikeslot == 4)
                                                    PlayerPrefs.SetInt("BikeLose4",BikeLose + 1);
                                                else if (bikeslot == 5)
                                                    PlayerPrefs.SetInt("BikeLose5",BikeLose + 1);

                                                PlayerPrefs.SetInt("TeamLost",TeamLost + 1);

                                            }



                                        }
                                    }
								
                                    //CASH
                                    if (!DragBikeSelect.arcade)
                                    {
                                        // Money is saved with the winnings and the bonus, so a
                                        // negative winmoney reduces it.
                                        PlayerPrefs.SetFloat("Money", (money + (winmoney+RewardMoney)));
                                        PlayerPrefs.Save();


                                    }



                                    this.loading = true;	
                                    loadlevel = "FreeRide";	
                                }
                            }

                            // Continue disconnects any network session, where the host also
                            // unregisters. It then saves the same data as the rest button and
                            // loads the garage.
                            if (GUI.Button(new Rect(625, buttonsheight +278, 163, 67), string.Empty, GUI.skin.GetStyle("dragendContbuttons")))
                            {
                                if (MultiPlayerLAN.multiplayer == true)
                                {
                                    if (Network.isServer)
                                    {
                                        Network.Disconnect();
                                        MasterServer.UnregisterHost();
                                    }
                                    else if (Network.isClient)
                                    {
                                        Network.Disconnect();
                                    }
							
                                }
						
                                if (!DragBikeSelect.arcade)
                                {
                                    usedlevel += usetoday;

                                    if (bikeslot == 1)
                                        PlayerPrefs.SetInt("usedlevel_1",usedlevel);
                                    else if (bikeslot == 2)
                                        PlayerPrefs.SetInt("usedlevel_2",usedlevel);
                                    else if (bikeslot == 3)
                                        PlayerPrefs.SetInt("usedlevel_3",usedlevel);
                                    else if (bikeslot == 4)
                                        PlayerPrefs.SetInt("usedlevel_4",usedlevel);
                                    else if (bikeslot == 5)
                                        PlayerPrefs.SetInt("usedlevel_5",usedlevel);

                                    //km
                                    if (bikeslot == 1)
                                        PlayerPrefs.SetFloat("bikekm_1",bikekm + bikekmtoday);
                                    else if (bikeslot == 2)
                                        PlayerPrefs.SetFloat("bikekm_2", bikekm + bikekmtoday);
                                    else if (bikeslot == 3)
                                        PlayerPrefs.SetFloat("bikekm_3", bikekm + bikekmtoday);
                                    else if (bikeslot == 4)
                                        PlayerPrefs.SetFloat("bikekm_4", bikekm + bikekmtoday);
                                    else if (bikeslot == 5)
                                        PlayerPrefs.SetFloat("bikekm_5", bikekm + bikekmtoday);


                                    if(winnerplayer == true)
                                    {
                                        if (levelunlocked == level)
                                            PlayerPrefs.SetInt("levelunlock",level+1);

                                        if (level >= 1){

                                            if (bikeslot == 1)
                                                PlayerPrefs.SetInt("BikeWins1",BikeWins + 1);
                                            else if (bikeslot == 2)
                                                PlayerPrefs.SetInt("BikeWins2",BikeWins + 1);
                                            else if (bikeslot == 3)
                                                PlayerPrefs.SetInt("BikeWins3",BikeWins + 1);
                                            else if (bikeslot == 4)
                                                PlayerPrefs.SetInt("BikeWins4",BikeWins + 1);
                                            else if (bikeslot == 5)
                                                PlayerPrefs.SetInt("BikeWins5",BikeWins + 1);

                                            PlayerPrefs.SetInt("TeamWins",TeamWins + 1);
                                        }
                                    }
                                    else
                                    {
                                        if (level >= 1){

                                            if (bikeslot == 1)
                                                PlayerPrefs.SetInt("BikeLose1",BikeLose + 1);
                                            else if (bikeslot == 2)
                                                PlayerPrefs.SetInt("BikeLose2",BikeLose + 1);
                                            else if (bikeslot == 3)
                                                PlayerPrefs.SetInt("BikeLose3",BikeLose + 1);
                                            else if (bikeslot == 4)
                                                PlayerPrefs.SetInt("BikeLose4",BikeLose + 1);
                                            else if (bikeslot == 5)
                                                PlayerPrefs.SetInt("BikeLose5",BikeLose + 1);

                                            PlayerPrefs.SetInt("TeamLost",TeamLost + 1);

                                        }

								


                                    }
                                }


                                if (!DragBikeSelect.arcade)
                                {
                                    PlayerPrefs.SetFloat("Money", (money + (winmoney+RewardMoney)));
                                    PlayerPrefs.Save();




                                    this.loading = true;
                                    loadlevel = "DragGarage";
                                }
                                else
                                {
                                    this.loading = true;
                                    loadlevel = "ArcadeGarage";
                                }
                            }

                        }


                        // A ranked 400m win posts the time through GetBestTime. The check runs on
                        // every end-screen pass.
                        if (!DragBikeSelect.arcade)
                        {
                            if (TrackSelect.trackint == 1 && DragFinish.lenght == 2 && winnerplayer == true)
                                GetBestTime();
                        }

                    }
                }
                else
                {
                    //Challenge wheelie
                    if (challengeWheelie == true)
                    {
                        // Wheelie challenge HUD: the live score and the stored high score.
                        GUI.DrawTexture(new Rect(0, 0, 800, 450),wheeliescorebg);
                        GUI.Label(new Rect(0, 0, 100, 30), Mathf.Round(wheeliescore/10).ToString() , "wheeliescore");
                        GUI.Label(new Rect(0, 0, 300, 17), Mathf.Round(oldscore/10).ToString() , "oldscoreh");
                        GUI.Label(new Rect(0, 0, 300, 17), "High", "highscoretext");
                        GUI.Label(new Rect(0, 0, 300, 17), "Score", "highscoretext2");
                    }
                    if (touchscreen == true)
                    {
                        // Tilt sets the camera value and pitches the bike. Beyond plus or minus
                        // 0.4 the torque is a fixed 2, and inside that it is 5 times the tilt,
                        // which also reaches 2 at 0.4.
                        if (rotatecamerainrace == 1)
                            cam1z = Input.acceleration.x *100;

                        if (Input.acceleration.x <= -0.4f)
                        {
                            this.rigidbody.AddTorque(Vector3.right *-2);
                        }
                        else if (Input.acceleration.x >= 0.4f)
                        {
                            this.rigidbody.AddTorque(Vector3.right *2);
                        }
                        else
                        {
                            this.rigidbody.AddTorque(Vector3.right *Input.acceleration.x *+5);
                        }

                        // Feedback graphics for held gas and brake grow toward 257x169, centred at
                        // (550,325) and (550,125), and shrink when released.
                        if (accelerate == true)
                        {
                            touchscreenacc = touchscreenacc_on;
                            sizew = Mathf.Lerp(sizew, 257, Time.deltaTime);
                            sizeh = Mathf.Lerp(sizeh, 169, Time.deltaTime);
                        }
                        else
                        {
                            sizew = Mathf.Lerp(sizew, 0, Time.deltaTime);
                            sizeh = Mathf.Lerp(sizeh, 0, Time.deltaTime);
                            touchscreenacc = touchscreenacc_off;
                        }
				
                        if (frontbrake == true || brakeing == true)
                        {
                            touchscreenbrake = touchscreenbrake_on;
                            sizewb = Mathf.Lerp(sizewb, 257, Time.deltaTime);
                            sizehb = Mathf.Lerp(sizehb, 169, Time.deltaTime);
                        }
                        else
                        {
                            touchscreenbrake = touchscreenbrake_off;
                            sizewb = Mathf.Lerp(sizewb, 0, Time.deltaTime);
                            sizehb = Mathf.Lerp(sizehb, 0, Time.deltaTime);
                        }
				
                        GUI.DrawTexture(new Rect(550 - sizew / 2, 325 - sizeh /2, sizew, sizeh), touchscreenacc);	
                        GUI.DrawTexture(new Rect(550 - sizewb / 2, 125 - sizehb /2, sizewb, sizehb), touchscreenbrake);	
                    }
                    if (overheatfloat > 90)
                    {
                        //FLASH LIGHT
                        overheatindicatorfloat = Mathf.Repeat(Time.time * 2, 2);
                        // The overheat light is on for half of every second once heat passes 90.
                        if (overheatindicatorfloat > 1)
                        {
                            GUI.DrawTexture(new Rect(684,61,18,89), overheatidicator);

                        }

                    }
				
                    //wheel rpm GUI
                    //speedometer
                    GUI.DrawTexture(new Rect(0, 0, 800, 450), rpmgui);
                    // The slider's thumb overflow is stretched to the needle height, which turns
                    // it into a bar. The tick sits at 450-20-rpmplacetick.
                    GUI.VerticalSlider(new Rect(656, 0, 100, 450), rpmplacetick, 450, 0);
                    GUI.skin.verticalSliderThumb.overflow.bottom = (int)rpmplacetick + 1;
                    GUI.DrawTexture(new Rect(0, 0, 800, 450), rpmgui2);

                    GUI.DrawTexture(new Rect(native_width - 66, native_height - 20 - rpmplacetick, 66, 22), rpmtick);
			
                    // Speed, unit and gear share one Rect. Their styles in the skin position them.
                    GUI.Label(new Rect(656, 450, 100, 30), Mathf.Round(speedo) + string.Empty, "speedometer");
                    GUI.Label(new Rect(656, 450, 100, 30), "Km/h", GUI.skin.GetStyle("speedotext"));
			
                    if (gearhelp != null)
                    {
                        GUI.DrawTexture(new Rect(712, 366, 11, 11), gearhelp);
                    }

                    GUI.Label(new Rect(656, 450, 100, 30), gear.ToString() , GUI.skin.GetStyle("speedogear"));

                    GUI.DrawTexture(new Rect(0, 0, 800, 450), posbar);

                    // The AI marker is drawn only if an AI is present. Both markers are offset
                    // from x 147.
                    if (AIPDistance.AIExist == true)
                        GUI.DrawTexture(new Rect(147 + AIBarP, 0, 4, 18), AIbar);

                    GUI.DrawTexture(new Rect(147 + PlayerBarP, 0, 4, 18), playerbar);
                }
            }

            // The heat overlay is drawn in every state once heat passes 1.
            if (overheatfloat > 1)
                GUI.DrawTexture(new Rect(native_width/2 - overheattexturew/2, native_height/2 - overheattextureh/2, overheattexturew, overheattextureh), overheattexture);

            // Countdown lights follow Drag.DragTimer rounded. At 0, every pass starts a coroutine
            // that hides the lights one second later.
            dragtime = (int)(Mathf.Round(Drag.DragTimer));
		

            //selection
            if (dragtime == 5)
                draglights = draglights5;
            else if (dragtime == 4)
                draglights = draglights4;
            else if (dragtime == 3)
                draglights = draglights3;
            else if (dragtime == 2)
                draglights = draglights2;
            else if (dragtime == 1)
                draglights = draglights1;
            else if (dragtime == 0)
            {			
                draglights = draglights0;
                StartCoroutine(draglightsfunct());	

            }

            

            if (draglightsb == true)
            {
                if (draglights != null)
                    GUI.DrawTexture(new Rect(0, 0, 800, 450), draglights);

            }	
			
            // During the race on touch screens the manual gear lever is drawn rotated by gearrot,
            // but only when not in automatic mode.
            if (!pause && touchscreen == true)
            {
                touchscreengear = touchscreengear_on;
                GUI.BeginGroup(new Rect(0, 0, 800, 450));
                GUIUtility.RotateAroundPivot(gearrot, new Vector2(0, Screen.height/2));
                if (!Automatic)
                GUI.DrawTexture(new Rect(-11, 164, 165, 122), touchscreengear);
                GUI.EndGroup();
            }

			

            // The overlay covers the screen during scene fade-in and fade-out.
            if (this.loading == true || deload == true)
                GUI.DrawTexture(new Rect(native_width/2 - loadingw / 2,native_height/2 - loadingh / 2, loadingw, loadingh), loadingtexture);
        }
    }
    public IEnumerator draglightsfunct()
    {
        // Waits one second, in scaled time, before hiding the lights.
        yield return new WaitForSeconds(1);
        draglightsb = false;
    }

    /// <summary>
    /// Update calls this each frame after a button sets loading. It grows the overlay toward 945
    /// and fades audio. Starting from 0, the width passes 941 after about 5.5 s, and then the level
    /// loads.
    /// </summary>
    public void LoadingFunct()
    {
        // Clearing stopmotion lets stopmotionf restore normal time while loading.
        stopmotion = false;
        AudioSimplyVol = Mathf.Lerp(AudioSimplyVol, 0, Time.deltaTime);
        loadingw = Mathf.Lerp(loadingw, 945, Time.deltaTime);
        loadingh = Mathf.Lerp(loadingh, 945, Time.deltaTime);





        if (loadingw > 941)
        {
            // These race flags are statics shared with other classes, so they are reset before the
            // next scene uses them.
            DragFinish.go1 = false;
            DragFinish.finish = false;
            pause = false;
            dragend = false;
            Drag.DragTimer = 10;
            Drag.Go = false;
            DragAI.go = false;
            DragAI.AITimer = 0;
            

            Application.LoadLevel(loadlevel);     
        }
    }
    public IEnumerator DeLoad()
    {
        // Update starts one of these each frame while deload is set. After one second each one
        // takes a single easing step, and the first to see a small overlay and full volume clears
        // deload.
        yield return new WaitForSeconds(1);
        AudioSimplyVol = Mathf.Lerp(AudioSimplyVol, 6, Time.deltaTime);
        loadingw = Mathf.Lerp(loadingw, 0, Time.deltaTime*5);
        loadingh = Mathf.Lerp(loadingh, 0, Time.deltaTime*5);

        if (loadingw < 40 && AudioSimplyVol > 5.9f)
        {
            deload = false;
        }

    }

    public void CloseMenufunct()
    {
        // Clearing dragstart lets Update stop forcing the brakes. pause holds until the panel is
        // gone.
        dragstart = false;
        widthbg = Mathf.Lerp(widthbg, 0, Time.deltaTime*10);
        heightbg = Mathf.Lerp(heightbg, 0, Time.deltaTime*10);
        startbuttonanim = Mathf.Lerp(startbuttonanim, -450, Time.deltaTime *10);
        // With t = 10*deltaTime the width falls from 386 under 5 in about 0.43 s. The menu then
        // hands off to Drag through Drag.ei and unpauses.
        if (widthbg < 5)
        {
            Drag.ei = true;
            pause = false;
            closemenu = false;
        }      
    }

    public IEnumerator Wait4sec()
    {
            // Each call waits 4 seconds in scaled time before enabling the start buttons.
            yield return new WaitForSeconds(4);
            dragstartbuttons = true;	
    }

    public IEnumerator stopmotionf()
    {
        // Started every frame from Update. Without stopmotion, it resets time to normal at once.
        if (stopmotion)
        {
            yield return new WaitForSeconds(0.5f);
            // Physics steps scale with time, so 0.1 gives a 0.002 fixed step and keeps 50 steps
            // per real second.
            Time.timeScale = slowMotionSpeed;
            Time.fixedDeltaTime = slowMotionSpeed * 0.02F; 
            // WaitForSeconds counts scaled time, so at 0.1 this wait lasts about 10 real seconds.
            // The swingarm, front wheel and body are then frozen in Y, Z and X or Z rotation.
            yield return new WaitForSeconds(1);
            psalidiHinge.rigidbody.constraints = RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationZ;
            wheelfront.gameObject.transform.parent.rigidbody.constraints = RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationZ;
            this.rigidbody.constraints= RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationZ;
        }
        else
        {
            Time.timeScale = 1F;
            Time.fixedDeltaTime = 0.02F; 
			
        }
    }

    public void GetBestTime()
    {
        // Posts the raw timer converted to seconds and rounded to 2 decimals, with the bike
        // object's name. postscorebo raises the request flag for HSController.
        HSController.fscore = (float)Math.Round(playerTime / 95313,2);
        HSController.fsbike = this.gameObject.name;
        HSController.postscorebo = true;
    }



}
