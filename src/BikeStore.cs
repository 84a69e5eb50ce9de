/*
 * Runs a bike showroom screen where the player cycles through six bike indices, picks paints and
 * buys the shown bike into one of five garage slots. Start reads the clock, the saved slot
 * contents and the money from PlayerPrefs, and it begins a fade-in. Every frame, Update turns the
 * flags and indices set by OnGUI clicks into motion: the camera move, panel pop-ups, the counting
 * price, material colors and the fade overlay. OnGUI draws the interface on a fixed 800×450 canvas
 * and changes only flags and indices, which Update acts on in the next frame. At checkout, OnGUI
 * writes static fields on DragGarage, saves the reduced money and starts the fade-out that loads
 * the DragGarage scene. The static bikecolorint holds one paint choice that is shared by every
 * bike.
 */
using System;
[Serializable]
public class BikeStore : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Decided once in Start from the local hour: true for hours 6 to 20 and false for 21 to 5.
	/// Start then picks the skybox and ambient light from it, and nothing shown here re-checks the
	/// clock afterwards.
	/// </summary>
	public bool day = true;
	public UnityEngine.Material daysky;
	public UnityEngine.Material nightsky;
	public UnityEngine.Color daycol;
	public UnityEngine.Color nightcol;
	/// <summary>
	/// Fade-in flag. While it is true, Update calls DeLoad each frame to shrink the loading overlay
	/// and raise the volume. DeLoad clears it once both have nearly finished, and OnGUI draws the
	/// overlay only while this or loading is set. Start sets it, so each visit opens behind a
	/// full-size overlay.
	/// </summary>
	public bool deload;
	/// <summary>
	/// Fade-out flag, set by the exit button or by checkout. Once it is true, Update clears deload
	/// and calls LoadingFunct every frame until the scene changes. Nothing shown clears it again.
	/// </summary>
	public bool loading;
	public UnityEngine.Texture loadingtexture;
	/// <summary>
	/// Overlay width and height in 800×450 design units. At 945 the overlay covers the whole
	/// canvas. Both values lerp toward 0 during the fade-in and back toward 945 during the
	/// fade-out.
	/// </summary>
	public float loadingw;
	public float loadingh;
	public string loadlevel;
	/// <summary>
	/// Volume on a 0–10 scale. Update divides it by 10 for the AudioListener, so 10 is full volume
	/// and 5 is half.
	/// </summary>
	public float AudioSimplyVol;
	/// <summary>
	/// Design resolution for OnGUI. Every Rect in this class is written for an 800×450 canvas, and
	/// the GUI matrix stretches that canvas to the real screen size.
	/// </summary>
	public float native_width = 800f;
	public float native_height = 450f;
	public UnityEngine.GUISkin UISKIN;
	public UnityEngine.GameObject bike1;
	public UnityEngine.GameObject bike2;
	public UnityEngine.GameObject bike3;
	public UnityEngine.GameObject bike4;
	public UnityEngine.GameObject bike5;
	public UnityEngine.GameObject bike6;
	/// <summary>
	/// Camera x target for indices 4 and 5. Both indices slide the camera to this object's x, while
	/// looking at bike5 and bike6 respectively.
	/// </summary>
	public UnityEngine.GameObject bike5pos;
	public UnityEngine.GameObject lookbike;
	/// <summary>
	/// rotspeed is the largest number of degrees per second that the camera may turn toward
	/// lookbike. offsety replaces the y of the look direction, so the camera's tilt does not follow
	/// the bike's height.
	/// </summary>
	public float rotspeed;
	public float offsety;
	/// <summary>
	/// Multiplied by deltaTime to give the lerp factor for the camera's x. With the default 100,
	/// any frame longer than 0.01 s gives a factor above 1, which Lerp clamps, so the camera
	/// reaches the bike's x in that frame.
	/// </summary>
	public float cameraxSpeed = 100f;
	/// <summary>
	/// Index of the bike on show, 0 to 5, wrapping at both ends through the side buttons. It
	/// selects the price, camera target, look target, the panels that pop up, the paint that is
	/// resolved, and the bike number (index + 1) that a purchase records.
	/// </summary>
	public int bikeint;
	/// <summary>
	/// Lerp rate for the stats and paint panels. With 1 and a deltaTime of 0.02, each frame closes
	/// 2% of the remaining gap.
	/// </summary>
	public float popspeed = 1f;
	public UnityEngine.GameObject bike1stats;
	public UnityEngine.GameObject bike2stats;
	public UnityEngine.GameObject bike3stats;
	public UnityEngine.GameObject bike4stats;
	public UnityEngine.GameObject bike5stats;
	public UnityEngine.GameObject bike1Colors;
	public UnityEngine.GameObject bike2Colors;
	public UnityEngine.GameObject bike3Colors;
	public UnityEngine.GameObject bike4Colors;
	public UnityEngine.GameObject bike5Colors;
	public UnityEngine.GameObject bike1pricetag;
	public UnityEngine.GameObject bike2pricetag;
	public UnityEngine.GameObject bike3pricetag;
	public UnityEngine.GameObject bike4pricetag;
	public UnityEngine.GameObject bike5pricetag;
	/// <summary>
	/// Paint choice shared by all bikes, where 0 means none picked. While it is 0, Update shows
	/// each bike its own remembered default. Any other value replaces the shown bike's paint. The
	/// side buttons reset it to 0. Being static, it keeps its value across scene loads, so both the
	/// static constructor and Start reset it.
	/// </summary>
	[NonSerialized]
	public static int bikecolorint;
	/// <summary>
	/// Remembered paint per bike, used while bikecolorint is 0. The side buttons copy the shown
	/// bike's current paint here before leaving it, so going back to a bike shows the last paint it
	/// had.
	/// </summary>
	public int defaultbikecolorint1 = 1;
	public int defaultbikecolorint2 = 2;
	public int defaultbikecolorint3 = 2;
	public int defaultbikecolorint4 = 1;
	public int defaultbikecolorint5 = 1;
	/// <summary>
	/// When true, the shown bike's paint panel grows toward scale 2 instead of 1. Both side buttons
	/// clear it.
	/// </summary>
	[NonSerialized]
	public static bool colorbublebig;
	/// <summary>
	/// Target scale of the shown bike's paint panel, recomputed each frame from colorbublebig.
	/// </summary>
	public float colorboobleScale = 1f;
	/// <summary>
	/// Update turns this into pricetagscale each frame: 1 when true, 0.5 when false.
	/// </summary>
	[NonSerialized]
	public static bool pricetagbig;
	public float pricetagscale = 0.5f;
	/// <summary>
	/// Current paint index per bike. Update maps 1 to 6 to a fixed material color every frame, and
	/// any other value leaves the material's color as it was.
	/// </summary>
	public int bike1colorint;
	public int bike2colorint;
	public int bike3colorint;
	public int bike4colorint;
	public int bike5colorint;
	public UnityEngine.Material bike1colorMat;
	public UnityEngine.Material bike2colorMat;
	public UnityEngine.Material bike3colorMat;
	public UnityEngine.Material bike4colorMat;
	public UnityEngine.Material bike5colorMat;
	/// <summary>
	/// Extra materials repainted only for bike index 2. Paint 3 gives the metal and the decal one
	/// shared tint and switches the decal texture to bike3zanta2. Every other paint in 1 to 6 sets
	/// both to white with bike3zanta1.
	/// </summary>
	public UnityEngine.Material bike3colormetal;
	public UnityEngine.Material bike3zantamat;
	public UnityEngine.Texture bike3zanta1;
	public UnityEngine.Texture bike3zanta2;
	/// <summary>
	/// Price shown on screen. It counts toward bikeprice instead of jumping there; Update explains
	/// the per-frame step.
	/// </summary>
	public int priceint;
	/// <summary>
	/// Whole-number copy of the saved float "Money", read once in Start. The buy check and the
	/// money label both use it, and nothing shown here changes it after a purchase.
	/// </summary>
	public int money;
	/// <summary>
	/// Price of the shown bike, set every frame from bikeint: 600, 700, 1600, 1800, 1400 and 4500
	/// for indices 0 to 5.
	/// </summary>
	public int bikeprice;
	/// <summary>
	/// Swapped into the skin's "buyb" style on each OnGUI call: buyb when money is above bikeprice,
	/// buyb_off otherwise. The cast to Texture2D requires both to be assigned Texture2D assets.
	/// </summary>
	public UnityEngine.Texture buyb;
	public UnityEngine.Texture buyb_off;
	public UnityEngine.Texture bg;
	public UnityEngine.Texture slotselectWindow;
	/// <summary>
	/// True while the slot-choice dialog is open. OnGUI then draws the dialog instead of the side
	/// and buy buttons.
	/// </summary>
	public bool slotselect;
	public float slotselectwwidth;
	public float slotselectwheight;
	/// <summary>
	/// Sets what the exit button does. At 0 it starts the fade-out that leaves the store. At 1 it
	/// closes the open dialog and returns to 0. The buy button sets it to 1.
	/// </summary>
	public int exitINT;
	/// <summary>
	/// Texture drawn on each slot button. Update overwrites it every frame with the E variant for
	/// an empty slot or the F variant for a filled one.
	/// </summary>
	public UnityEngine.Texture slot1t;
	public UnityEngine.Texture slot2t;
	public UnityEngine.Texture slot3t;
	public UnityEngine.Texture slot4t;
	public UnityEngine.Texture slot5t;
	public UnityEngine.Texture slot1tE;
	public UnityEngine.Texture slot2tE;
	public UnityEngine.Texture slot3tE;
	public UnityEngine.Texture slot4tE;
	public UnityEngine.Texture slot5tE;
	public UnityEngine.Texture slot1tF;
	public UnityEngine.Texture slot2tF;
	public UnityEngine.Texture slot3tF;
	public UnityEngine.Texture slot4tF;
	public UnityEngine.Texture slot5tF;
	/// <summary>
	/// Saved bike type per garage slot, or -1 when PlayerPrefs has no key for that slot. Only slots
	/// holding -1 can start a purchase in the dialog.
	/// </summary>
	public int bikeslot1;
	public int bikeslot2;
	public int bikeslot3;
	public int bikeslot4;
	public int bikeslot5;
	/// <summary>
	/// Set once an empty slot is clicked. The dialog then shows checkout and cancel instead of the
	/// slot buttons.
	/// </summary>
	public bool buyBool;
	/// <summary>
	/// Slot 1 to 5 chosen for the purchase. Checkout copies it unchanged into
	/// DragGarage.bikestoreslot.
	/// </summary>
	public int buyslot;
	/// <summary>
	/// Gives the three static flags their starting values when the type is first used. Because
	/// static values carry over into later visits of the scene, Start repeats the bikecolorint and
	/// colorbublebig resets for each visit.
	/// </summary>
	static BikeStore()
	{
		BikeStore.bikecolorint = 0;
		BikeStore.colorbublebig = false;
		BikeStore.pricetagbig = false;
	}
	/// <summary>
	/// Sets up one visit. It chooses the sky, reads slot contents and money, mutes audio behind a
	/// full overlay so that DeLoad can fade in, resets paints, and collapses the first four stats
	/// and paint panels to zero scale so that Update can pop the selected one open.
	/// </summary>
	public virtual void Start()
	{
		this.bikeint = 0;
		// Hours 21 to 23 and 0 to 5 give night. The else branch covers hours 6 to 20, where both
		// inner checks always pass, so day ends up true. For example, 20:59 reads hour 20 and
		// gives day.
		if (DateTime.Now.Hour >= 21 || DateTime.Now.Hour <= 5)
		{
			this.day = false;
		}
		else
		{
			if (DateTime.Now.Hour <= 20)
			{
				if (DateTime.Now.Hour >= 6)
				{
					this.day = true;
				}
			}
		}
		if (this.day)
		{
			UnityEngine.RenderSettings.skybox = this.daysky;
			UnityEngine.RenderSettings.ambientLight = this.daycol;
		}
		else
		{
			UnityEngine.RenderSettings.skybox = this.nightsky;
			UnityEngine.RenderSettings.ambientLight = this.nightcol;
		}
		// Each slot's key holds the bike type stored in that slot. A missing key marks the slot as
		// empty with -1, and both the slot textures in Update and the click checks in OnGUI depend
		// on that marker.
		if (UnityEngine.PlayerPrefs.HasKey("bikeslot1biketype"))
		{
			this.bikeslot1 = UnityEngine.PlayerPrefs.GetInt("bikeslot1biketype");
		}
		else
		{
			this.bikeslot1 = -1;
		}
		if (UnityEngine.PlayerPrefs.HasKey("bikeslot2biketype"))
		{
			this.bikeslot2 = UnityEngine.PlayerPrefs.GetInt("bikeslot2biketype");
		}
		else
		{
			this.bikeslot2 = -1;
		}
		if (UnityEngine.PlayerPrefs.HasKey("bikeslot3biketype"))
		{
			this.bikeslot3 = UnityEngine.PlayerPrefs.GetInt("bikeslot3biketype");
		}
		else
		{
			this.bikeslot3 = -1;
		}
		if (UnityEngine.PlayerPrefs.HasKey("bikeslot4biketype"))
		{
			this.bikeslot4 = UnityEngine.PlayerPrefs.GetInt("bikeslot4biketype");
		}
		else
		{
			this.bikeslot4 = -1;
		}
		if (UnityEngine.PlayerPrefs.HasKey("bikeslot5biketype"))
		{
			this.bikeslot5 = UnityEngine.PlayerPrefs.GetInt("bikeslot5biketype");
		}
		else
		{
			this.bikeslot5 = -1;
		}
		// Volume starts at 0 and the overlay at its full 945 size. With deload set, DeLoad then
		// raises the sound toward 10 and shrinks the overlay, which gives the fade-in.
		this.AudioSimplyVol = 0f;
		UnityEngine.AudioListener.volume = 0f;
		// Money is stored as a float and truncated here, so 1234.9 becomes 1234. Checkout writes
		// it back as a float.
		this.money = (int)UnityEngine.PlayerPrefs.GetFloat("Money");
		this.loadingw = 945f;
		this.loadingh = 945f;
		this.deload = true;
		// Drops any paint pick left from an earlier visit and gives each bike the same starting
		// paint as its default field's initializer: 1, 2, 2, 1, 1.
		BikeStore.bikecolorint = 0;
		this.bike1colorint = 1;
		this.bike2colorint = 2;
		this.bike3colorint = 2;
		this.bike4colorint = 1;
		this.bike5colorint = 1;
		BikeStore.colorbublebig = false;
		// Zero x and y scale hides a panel. Update later lerps the selected bike's panels up from
		// 0, which makes them pop in. Each axis is written back separately because localScale
		// returns a copy of the vector, so changing the copy alone would not move the panel.
		UnityEngine.Vector3 localScale = this.bike1stats.transform.localScale;
		localScale.x = 0f;
		this.bike1stats.transform.localScale = localScale;
		UnityEngine.Vector3 localScale2 = this.bike1stats.transform.localScale;
		localScale2.y = 0f;
		this.bike1stats.transform.localScale = localScale2;
		UnityEngine.Vector3 localScale3 = this.bike2stats.transform.localScale;
		localScale3.x = 0f;
		this.bike2stats.transform.localScale = localScale3;
		UnityEngine.Vector3 localScale4 = this.bike2stats.transform.localScale;
		localScale4.y = 0f;
		this.bike2stats.transform.localScale = localScale4;
		UnityEngine.Vector3 localScale5 = this.bike3stats.transform.localScale;
		localScale5.x = 0f;
		this.bike3stats.transform.localScale = localScale5;
		UnityEngine.Vector3 localScale6 = this.bike3stats.transform.localScale;
		localScale6.y = 0f;
		this.bike3stats.transform.localScale = localScale6;
		UnityEngine.Vector3 localScale7 = this.bike4stats.transform.localScale;
		localScale7.x = 0f;
		this.bike4stats.transform.localScale = localScale7;
		UnityEngine.Vector3 localScale8 = this.bike4stats.transform.localScale;
		localScale8.y = 0f;
		this.bike4stats.transform.localScale = localScale8;
		UnityEngine.Vector3 localScale9 = this.bike1Colors.transform.localScale;
		localScale9.x = 0f;
		this.bike1Colors.transform.localScale = localScale9;
		UnityEngine.Vector3 localScale10 = this.bike1Colors.transform.localScale;
		localScale10.y = 0f;
		this.bike1Colors.transform.localScale = localScale10;
		UnityEngine.Vector3 localScale11 = this.bike2Colors.transform.localScale;
		localScale11.x = 0f;
		this.bike2Colors.transform.localScale = localScale11;
		UnityEngine.Vector3 localScale12 = this.bike2Colors.transform.localScale;
		localScale12.y = 0f;
		this.bike2Colors.transform.localScale = localScale12;
		UnityEngine.Vector3 localScale13 = this.bike3Colors.transform.localScale;
		localScale13.x = 0f;
		this.bike3Colors.transform.localScale = localScale13;
		UnityEngine.Vector3 localScale14 = this.bike3Colors.transform.localScale;
		localScale14.y = 0f;
		this.bike3Colors.transform.localScale = localScale14;
		UnityEngine.Vector3 localScale15 = this.bike4Colors.transform.localScale;
		localScale15.x = 0f;
		this.bike4Colors.transform.localScale = localScale15;
		UnityEngine.Vector3 localScale16 = this.bike4Colors.transform.localScale;
		localScale16.y = 0f;
		this.bike4Colors.transform.localScale = localScale16;
	}
	/// <summary>
	/// Per-frame driver. It applies the volume, turns the camera, runs whichever fade is active,
	/// steps the price counter, repaints the five bike materials, moves the camera and panels for
	/// bikeint, and refreshes the slot textures.
	/// </summary>
	public virtual void Update()
	{
		// Maps the 0–10 volume to the listener's 0–1 range, so 7.5 becomes 0.75.
		UnityEngine.AudioListener.volume = this.AudioSimplyVol / 10f;
		// Turns the camera toward lookbike by at most rotspeed × deltaTime degrees this frame.
		// lookbike is reassigned further down in this method, so the turn aims at the bike chosen
		// on the previous frame. The look vector is the horizontal offset to the bike with offsety
		// as its y, for example (3, -2, 10).
		UnityEngine.Vector3 position = this.lookbike.transform.position;
		UnityEngine.Vector3 position2 = base.transform.position;
		UnityEngine.Vector3 a = position - position2;
		a.y = this.offsety;
		base.transform.rotation = UnityEngine.Quaternion.RotateTowards(base.transform.rotation, UnityEngine.Quaternion.LookRotation(a), UnityEngine.Time.deltaTime * this.rotspeed);
		// The loading check runs first and clears deload, so a fade-out that starts during an
		// unfinished fade-in takes over. DeLoad's reset of loading only happens in frames where
		// loading was already false.
		if (this.loading)
		{
			this.deload = false;
			this.LoadingFunct();
		}
		if (this.deload)
		{
			this.loading = false;
			this.DeLoad();
		}
		// Price counter. Lerp moves priceint a deltaTime share of the way to bikeprice, the cast
		// truncates, and the ±1 step keeps it moving by at least one per frame. From 0 toward 600
		// at a deltaTime of 0.016, Lerp gives 9.6, which truncates to 9 and steps to 10. The next
		// frame, 19.44 becomes 19, then 20. Near the end, 599 lerps to 599.0016, truncates to 599
		// and steps to 600, where neither branch fires again.
		this.priceint = (int)UnityEngine.Mathf.Lerp(this.priceint, this.bikeprice, UnityEngine.Time.deltaTime);
		if (this.priceint < this.bikeprice)
		{
			this.priceint++;
		}
		else
		{
			if (this.priceint > this.bikeprice)
			{
				this.priceint--;
			}
		}
		// Maps bike1's paint index to a fixed material color. Indices 1 to 6 each have a color,
		// and any other index leaves the last color in place. Bikes 2, 4 and 5 below follow the
		// same scheme with their own color tables.
		if (this.bike1colorint == 1)
		{
			this.bike1colorMat.color = new UnityEngine.Color32(187, 15, 15, 255);
		}
		else
		{
			if (this.bike1colorint == 2)
			{
				this.bike1colorMat.color = new UnityEngine.Color32(12, 30, 106, 255);
			}
			else
			{
				if (this.bike1colorint == 3)
				{
					this.bike1colorMat.color = new UnityEngine.Color32(49, 81, 221, 255);
				}
				else
				{
					if (this.bike1colorint == 4)
					{
						this.bike1colorMat.color = new UnityEngine.Color32(28, 139, 28, 255);
					}
					else
					{
						if (this.bike1colorint == 5)
						{
							this.bike1colorMat.color = new UnityEngine.Color32(220, 204, 29, 255);
						}
						else
						{
							if (this.bike1colorint == 6)
							{
								this.bike1colorMat.color = new UnityEngine.Color32(22, 21, 32, 255);
							}
						}
					}
				}
			}
		}
		// Same scheme for bike2. Its table differs from bike1's only at paint 4.
		if (this.bike2colorint == 1)
		{
			this.bike2colorMat.color = new UnityEngine.Color32(187, 15, 15, 255);
		}
		else
		{
			if (this.bike2colorint == 2)
			{
				this.bike2colorMat.color = new UnityEngine.Color32(12, 30, 106, 255);
			}
			else
			{
				if (this.bike2colorint == 3)
				{
					this.bike2colorMat.color = new UnityEngine.Color32(49, 81, 221, 255);
				}
				else
				{
					if (this.bike2colorint == 4)
					{
						this.bike2colorMat.color = new UnityEngine.Color32(66, 157, 196, 255);
					}
					else
					{
						if (this.bike2colorint == 5)
						{
							this.bike2colorMat.color = new UnityEngine.Color32(220, 204, 29, 255);
						}
						else
						{
							if (this.bike2colorint == 6)
							{
								this.bike2colorMat.color = new UnityEngine.Color32(22, 21, 32, 255);
							}
						}
					}
				}
			}
		}
		// bike3 repaints three materials per paint: the body color, the metal tint, and the decal
		// tint and texture. Paint 3 alone switches the decal texture to bike3zanta2. Every other
		// paint restores white and bike3zanta1, so leaving paint 3 undoes the switch.
		if (this.bike3colorint == 1)
		{
			this.bike3colorMat.color = new UnityEngine.Color32(10, 10, 10, 255);
			this.bike3colormetal.color = new UnityEngine.Color32(255, 255, 255, 255);
			this.bike3zantamat.color = new UnityEngine.Color32(255, 255, 255, 255);
			this.bike3zantamat.mainTexture = this.bike3zanta1;
		}
		else
		{
			if (this.bike3colorint == 2)
			{
				this.bike3colorMat.color = new UnityEngine.Color32(223, 223, 223, 255);
				this.bike3colormetal.color = new UnityEngine.Color32(255, 255, 255, 255);
				this.bike3zantamat.color = new UnityEngine.Color32(255, 255, 255, 255);
				this.bike3zantamat.mainTexture = this.bike3zanta1;
			}
			else
			{
				if (this.bike3colorint == 3)
				{
					this.bike3colorMat.color = new UnityEngine.Color32(28, 32, 59, 255);
					this.bike3colormetal.color = new UnityEngine.Color32(162, 163, 58, 255);
					this.bike3zantamat.color = new UnityEngine.Color32(162, 163, 58, 255);
					this.bike3zantamat.mainTexture = this.bike3zanta2;
				}
				else
				{
					if (this.bike3colorint == 4)
					{
						this.bike3colorMat.color = new UnityEngine.Color32(18, 127, 204, 255);
						this.bike3colormetal.color = new UnityEngine.Color32(255, 255, 255, 255);
						this.bike3zantamat.color = new UnityEngine.Color32(255, 255, 255, 255);
						this.bike3zantamat.mainTexture = this.bike3zanta1;
					}
					else
					{
						if (this.bike3colorint == 5)
						{
							this.bike3colorMat.color = new UnityEngine.Color32(220, 29, 29, 255);
							this.bike3colormetal.color = new UnityEngine.Color32(255, 255, 255, 255);
							this.bike3zantamat.color = new UnityEngine.Color32(255, 255, 255, 255);
							this.bike3zantamat.mainTexture = this.bike3zanta1;
						}
						else
						{
							if (this.bike3colorint == 6)
							{
								this.bike3colorMat.color = new UnityEngine.Color32(152, 152, 152, 255);
								this.bike3colormetal.color = new UnityEngine.Color32(255, 255, 255, 255);
								this.bike3zantamat.color = new UnityEngine.Color32(255, 255, 255, 255);
								this.bike3zantamat.mainTexture = this.bike3zanta1;
							}
						}
					}
				}
			}
		}
		// bike4's own table of six body colors, applied the same way.
		if (this.bike4colorint == 1)
		{
			this.bike4colorMat.color = new UnityEngine.Color32(171, 13, 13, 255);
		}
		else
		{
			if (this.bike4colorint == 2)
			{
				this.bike4colorMat.color = new UnityEngine.Color32(189, 189, 189, 255);
			}
			else
			{
				if (this.bike4colorint == 3)
				{
					this.bike4colorMat.color = new UnityEngine.Color32(33, 26, 64, 255);
				}
				else
				{
					if (this.bike4colorint == 4)
					{
						this.bike4colorMat.color = new UnityEngine.Color32(25, 25, 161, 255);
					}
					else
					{
						if (this.bike4colorint == 5)
						{
							this.bike4colorMat.color = new UnityEngine.Color32(11, 11, 11, 255);
						}
						else
						{
							if (this.bike4colorint == 6)
							{
								this.bike4colorMat.color = new UnityEngine.Color32(32, 156, 32, 255);
							}
						}
					}
				}
			}
		}
		// bike5's own table of six body colors. The bike6 preview has no material handled here.
		if (this.bike5colorint == 1)
		{
			this.bike5colorMat.color = new UnityEngine.Color32(189, 189, 189, 255);
		}
		else
		{
			if (this.bike5colorint == 2)
			{
				this.bike5colorMat.color = new UnityEngine.Color32(255, 255, 255, 255);
			}
			else
			{
				if (this.bike5colorint == 3)
				{
					this.bike5colorMat.color = new UnityEngine.Color32(33, 49, 206, 255);
				}
				else
				{
					if (this.bike5colorint == 4)
					{
						this.bike5colorMat.color = new UnityEngine.Color32(188, 18, 18, 255);
					}
					else
					{
						if (this.bike5colorint == 5)
						{
							this.bike5colorMat.color = new UnityEngine.Color32(143, 146, 188, 255);
						}
						else
						{
							if (this.bike5colorint == 6)
							{
								this.bike5colorMat.color = new UnityEngine.Color32(53, 40, 107, 255);
							}
						}
					}
				}
			}
		}
		// Target size of the shown bike's paint panel: 2 when enlarged, 1 otherwise. The panel
		// lerps toward it, so toggling the flag animates rather than jumps.
		if (BikeStore.colorbublebig)
		{
			this.colorboobleScale = 2f;
		}
		else
		{
			this.colorboobleScale = 1f;
		}
		// Follows pricetagbig every frame: 1 when it is set, 0.5 when it is clear.
		if (BikeStore.pricetagbig)
		{
			this.pricetagscale = 1f;
		}
		else
		{
			this.pricetagscale = 0.5f;
		}
		// One branch per bikeint. Each branch sets the price, slides only the camera's x toward
		// the bike, points lookbike at it, lerps that bike's stats panel to 1 and its paint panel
		// to colorboobleScale while every other panel goes to 0, and resolves that bike's paint.
		// Values of bikeint outside 0 to 5 match no branch, which leaves the price, camera and
		// panels untouched.
		if (this.bikeint == 0)
		{
			this.bikeprice = 600;
			UnityEngine.Vector3 position4 = base.transform.position;
			position4.x = UnityEngine.Mathf.Lerp(position4.x, this.bike1.transform.position.x, UnityEngine.Time.deltaTime * this.cameraxSpeed);
			base.transform.position = position4;
			this.lookbike = this.bike1;
			UnityEngine.Vector3 localScale = this.bike1stats.transform.localScale;
			// Each panel closes a deltaTime × popspeed share of its gap per frame. With popspeed 1
			// and a deltaTime of 0.02, a panel starting at 0 reaches 0.5 after about 34 frames,
			// because 0.98^34 ≈ 0.5.
			localScale.x = UnityEngine.Mathf.Lerp(localScale.x, 1f, UnityEngine.Time.deltaTime * this.popspeed);
			this.bike1stats.transform.localScale = localScale;
			UnityEngine.Vector3 localScale3 = this.bike1stats.transform.localScale;
			localScale3.y = UnityEngine.Mathf.Lerp(localScale3.y, 1f, UnityEngine.Time.deltaTime * this.popspeed);
			this.bike1stats.transform.localScale = localScale3;
			UnityEngine.Vector3 localScale5 = this.bike2stats.transform.localScale;
			localScale5.x = UnityEngine.Mathf.Lerp(localScale5.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			this.bike2stats.transform.localScale = localScale5;
			UnityEngine.Vector3 localScale7 = this.bike2stats.transform.localScale;
			localScale7.y = UnityEngine.Mathf.Lerp(localScale7.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			this.bike2stats.transform.localScale = localScale7;
			UnityEngine.Vector3 localScale9 = this.bike3stats.transform.localScale;
			localScale9.x = UnityEngine.Mathf.Lerp(localScale9.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			this.bike3stats.transform.localScale = localScale9;
			UnityEngine.Vector3 localScale11 = this.bike3stats.transform.localScale;
			localScale11.y = UnityEngine.Mathf.Lerp(localScale11.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			this.bike3stats.transform.localScale = localScale11;
			UnityEngine.Vector3 localScale13 = this.bike4stats.transform.localScale;
			localScale13.x = UnityEngine.Mathf.Lerp(localScale13.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			this.bike4stats.transform.localScale = localScale13;
			UnityEngine.Vector3 localScale15 = this.bike4stats.transform.localScale;
			localScale15.y = UnityEngine.Mathf.Lerp(localScale15.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			this.bike4stats.transform.localScale = localScale15;
			UnityEngine.Vector3 localScale17 = this.bike5stats.transform.localScale;
			localScale17.x = UnityEngine.Mathf.Lerp(localScale17.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			this.bike5stats.transform.localScale = localScale17;
			UnityEngine.Vector3 localScale19 = this.bike5stats.transform.localScale;
			localScale19.y = UnityEngine.Mathf.Lerp(localScale19.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			this.bike5stats.transform.localScale = localScale19;
			UnityEngine.Vector3 localScale21 = this.bike1Colors.transform.localScale;
			localScale21.x = UnityEngine.Mathf.Lerp(localScale21.x, this.colorboobleScale, UnityEngine.Time.deltaTime * this.popspeed);
			this.bike1Colors.transform.localScale = localScale21;
			UnityEngine.Vector3 localScale23 = this.bike1Colors.transform.localScale;
			localScale23.y = UnityEngine.Mathf.Lerp(localScale23.y, this.colorboobleScale, UnityEngine.Time.deltaTime * this.popspeed);
			this.bike1Colors.transform.localScale = localScale23;
			UnityEngine.Vector3 localScale25 = this.bike2Colors.transform.localScale;
			localScale25.x = UnityEngine.Mathf.Lerp(localScale25.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			this.bike2Colors.transform.localScale = localScale25;
			UnityEngine.Vector3 localScale27 = this.bike2Colors.transform.localScale;
			localScale27.y = UnityEngine.Mathf.Lerp(localScale27.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			this.bike2Colors.transform.localScale = localScale27;
			UnityEngine.Vector3 localScale29 = this.bike3Colors.transform.localScale;
			localScale29.x = UnityEngine.Mathf.Lerp(localScale29.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			this.bike3Colors.transform.localScale = localScale29;
			UnityEngine.Vector3 localScale31 = this.bike3Colors.transform.localScale;
			localScale31.y = UnityEngine.Mathf.Lerp(localScale31.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			this.bike3Colors.transform.localScale = localScale31;
			UnityEngine.Vector3 localScale32 = this.bike4Colors.transform.localScale;
			localScale32.x = UnityEngine.Mathf.Lerp(localScale32.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			this.bike4Colors.transform.localScale = localScale32;
			UnityEngine.Vector3 localScale33 = this.bike4Colors.transform.localScale;
			localScale33.y = UnityEngine.Mathf.Lerp(localScale33.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			this.bike4Colors.transform.localScale = localScale33;
			UnityEngine.Vector3 localScale34 = this.bike5Colors.transform.localScale;
			localScale34.x = UnityEngine.Mathf.Lerp(localScale34.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			this.bike5Colors.transform.localScale = localScale34;
			UnityEngine.Vector3 localScale35 = this.bike5Colors.transform.localScale;
			localScale35.y = UnityEngine.Mathf.Lerp(localScale35.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			this.bike5Colors.transform.localScale = localScale35;
			// Resolves the paint. With no shared pick (0), the bike shows its remembered default;
			// otherwise the shared pick wins. If bikecolorint is 4, bike1colorint becomes 4 until
			// a side button stores 4 in defaultbikecolorint1 and resets the shared value to 0.
			if (BikeStore.bikecolorint == 0)
			{
				this.bike1colorint = this.defaultbikecolorint1;
			}
			else
			{
				this.bike1colorint = BikeStore.bikecolorint;
			}
		}
		else
		{
			// Index 1 does the same for bike2 at a price of 700, popping its stats and paint
			// panels and resolving bike2colorint.
			if (this.bikeint == 1)
			{
				this.bikeprice = 700;
				UnityEngine.Vector3 position6 = base.transform.position;
				position6.x = UnityEngine.Mathf.Lerp(position6.x, this.bike2.transform.position.x, UnityEngine.Time.deltaTime * this.cameraxSpeed);
				base.transform.position = position6;
				this.lookbike = this.bike2;
				UnityEngine.Vector3 localScale36 = this.bike1stats.transform.localScale;
				localScale36.x = UnityEngine.Mathf.Lerp(localScale36.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				this.bike1stats.transform.localScale = localScale36;
				UnityEngine.Vector3 localScale38 = this.bike1stats.transform.localScale;
				localScale38.y = UnityEngine.Mathf.Lerp(localScale38.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				this.bike1stats.transform.localScale = localScale38;
				UnityEngine.Vector3 localScale40 = this.bike2stats.transform.localScale;
				localScale40.x = UnityEngine.Mathf.Lerp(localScale40.x, 1f, UnityEngine.Time.deltaTime * this.popspeed);
				this.bike2stats.transform.localScale = localScale40;
				UnityEngine.Vector3 localScale42 = this.bike2stats.transform.localScale;
				localScale42.y = UnityEngine.Mathf.Lerp(localScale42.y, 1f, UnityEngine.Time.deltaTime * this.popspeed);
				this.bike2stats.transform.localScale = localScale42;
				UnityEngine.Vector3 localScale44 = this.bike3stats.transform.localScale;
				localScale44.x = UnityEngine.Mathf.Lerp(localScale44.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				this.bike3stats.transform.localScale = localScale44;
				UnityEngine.Vector3 localScale46 = this.bike3stats.transform.localScale;
				localScale46.y = UnityEngine.Mathf.Lerp(localScale46.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				this.bike3stats.transform.localScale = localScale46;
				UnityEngine.Vector3 localScale48 = this.bike4stats.transform.localScale;
				localScale48.x = UnityEngine.Mathf.Lerp(localScale48.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				this.bike4stats.transform.localScale = localScale48;
				UnityEngine.Vector3 localScale50 = this.bike4stats.transform.localScale;
				localScale50.y = UnityEngine.Mathf.Lerp(localScale50.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				this.bike4stats.transform.localScale = localScale50;
				UnityEngine.Vector3 localScale52 = this.bike5stats.transform.localScale;
				localScale52.x = UnityEngine.Mathf.Lerp(localScale52.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				this.bike5stats.transform.localScale = localScale52;
				UnityEngine.Vector3 localScale54 = this.bike5stats.transform.localScale;
				localScale54.y = UnityEngine.Mathf.Lerp(localScale54.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				this.bike5stats.transform.localScale = localScale54;
				UnityEngine.Vector3 localScale56 = this.bike1Colors.transform.localScale;
				localScale56.x = UnityEngine.Mathf.Lerp(localScale56.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				this.bike1Colors.transform.localScale = localScale56;
				UnityEngine.Vector3 localScale58 = this.bike1Colors.transform.localScale;
				localScale58.y = UnityEngine.Mathf.Lerp(localScale58.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				this.bike1Colors.transform.localScale = localScale58;
				UnityEngine.Vector3 localScale60 = this.bike2Colors.transform.localScale;
				localScale60.x = UnityEngine.Mathf.Lerp(localScale60.x, this.colorboobleScale, UnityEngine.Time.deltaTime * this.popspeed);
				this.bike2Colors.transform.localScale = localScale60;
				UnityEngine.Vector3 localScale62 = this.bike2Colors.transform.localScale;
				localScale62.y = UnityEngine.Mathf.Lerp(localScale62.y, this.colorboobleScale, UnityEngine.Time.deltaTime * this.popspeed);
				this.bike2Colors.transform.localScale = localScale62;
				UnityEngine.Vector3 localScale64 = this.bike3Colors.transform.localScale;
				localScale64.x = UnityEngine.Mathf.Lerp(localScale64.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				this.bike3Colors.transform.localScale = localScale64;
				UnityEngine.Vector3 localScale66 = this.bike3Colors.transform.localScale;
				localScale66.y = UnityEngine.Mathf.Lerp(localScale66.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				this.bike3Colors.transform.localScale = localScale66;
				UnityEngine.Vector3 localScale68 = this.bike4Colors.transform.localScale;
				localScale68.x = UnityEngine.Mathf.Lerp(localScale68.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				this.bike4Colors.transform.localScale = localScale68;
				UnityEngine.Vector3 localScale70 = this.bike4Colors.transform.localScale;
				localScale70.y = UnityEngine.Mathf.Lerp(localScale70.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				this.bike4Colors.transform.localScale = localScale70;
				UnityEngine.Vector3 localScale72 = this.bike5Colors.transform.localScale;
				localScale72.x = UnityEngine.Mathf.Lerp(localScale72.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				this.bike5Colors.transform.localScale = localScale72;
				UnityEngine.Vector3 localScale74 = this.bike5Colors.transform.localScale;
				localScale74.y = UnityEngine.Mathf.Lerp(localScale74.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				this.bike5Colors.transform.localScale = localScale74;
				if (BikeStore.bikecolorint == 0)
				{
					this.bike2colorint = this.defaultbikecolorint2;
				}
				else
				{
					this.bike2colorint = BikeStore.bikecolorint;
				}
			}
			else
			{
				// Index 2 does the same for bike3 at 1600. Its resolved paint also drives the
				// metal and decal materials handled above.
				if (this.bikeint == 2)
				{
					this.bikeprice = 1600;
					UnityEngine.Vector3 position8 = base.transform.position;
					position8.x = UnityEngine.Mathf.Lerp(position8.x, this.bike3.transform.position.x, UnityEngine.Time.deltaTime * this.cameraxSpeed);
					base.transform.position = position8;
					this.lookbike = this.bike3;
					UnityEngine.Vector3 localScale76 = this.bike1stats.transform.localScale;
					localScale76.x = UnityEngine.Mathf.Lerp(localScale76.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					this.bike1stats.transform.localScale = localScale76;
					UnityEngine.Vector3 localScale78 = this.bike1stats.transform.localScale;
					localScale78.y = UnityEngine.Mathf.Lerp(localScale78.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					this.bike1stats.transform.localScale = localScale78;
					UnityEngine.Vector3 localScale80 = this.bike2stats.transform.localScale;
					localScale80.x = UnityEngine.Mathf.Lerp(localScale80.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					this.bike2stats.transform.localScale = localScale80;
					UnityEngine.Vector3 localScale82 = this.bike2stats.transform.localScale;
					localScale82.y = UnityEngine.Mathf.Lerp(localScale82.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					this.bike2stats.transform.localScale = localScale82;
					UnityEngine.Vector3 localScale84 = this.bike3stats.transform.localScale;
					localScale84.x = UnityEngine.Mathf.Lerp(localScale84.x, 1f, UnityEngine.Time.deltaTime * this.popspeed);
					this.bike3stats.transform.localScale = localScale84;
					UnityEngine.Vector3 localScale86 = this.bike3stats.transform.localScale;
					localScale86.y = UnityEngine.Mathf.Lerp(localScale86.y, 1f, UnityEngine.Time.deltaTime * this.popspeed);
					this.bike3stats.transform.localScale = localScale86;
					UnityEngine.Vector3 localScale88 = this.bike4stats.transform.localScale;
					localScale88.x = UnityEngine.Mathf.Lerp(localScale88.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					this.bike4stats.transform.localScale = localScale88;
					UnityEngine.Vector3 localScale90 = this.bike4stats.transform.localScale;
					localScale90.y = UnityEngine.Mathf.Lerp(localScale90.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					this.bike4stats.transform.localScale = localScale90;
					UnityEngine.Vector3 localScale92 = this.bike5stats.transform.localScale;
					localScale92.x = UnityEngine.Mathf.Lerp(localScale92.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					this.bike5stats.transform.localScale = localScale92;
					UnityEngine.Vector3 localScale94 = this.bike5stats.transform.localScale;
					localScale94.y = UnityEngine.Mathf.Lerp(localScale94.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					this.bike5stats.transform.localScale = localScale94;
					UnityEngine.Vector3 localScale96 = this.bike1Colors.transform.localScale;
					localScale96.x = UnityEngine.Mathf.Lerp(localScale96.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					this.bike1Colors.transform.localScale = localScale96;
					UnityEngine.Vector3 localScale98 = this.bike1Colors.transform.localScale;
					localScale98.y = UnityEngine.Mathf.Lerp(localScale98.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					this.bike1Colors.transform.localScale = localScale98;
					UnityEngine.Vector3 localScale100 = this.bike2Colors.transform.localScale;
					localScale100.x = UnityEngine.Mathf.Lerp(localScale100.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					this.bike2Colors.transform.localScale = localScale100;
					UnityEngine.Vector3 localScale102 = this.bike2Colors.transform.localScale;
					localScale102.y = UnityEngine.Mathf.Lerp(localScale102.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					this.bike2Colors.transform.localScale = localScale102;
					UnityEngine.Vector3 localScale104 = this.bike3Colors.transform.localScale;
					localScale104.x = UnityEngine.Mathf.Lerp(localScale104.x, this.colorboobleScale, UnityEngine.Time.deltaTime * this.popspeed);
					this.bike3Colors.transform.localScale = localScale104;
					UnityEngine.Vector3 localScale106 = this.bike3Colors.transform.localScale;
					localScale106.y = UnityEngine.Mathf.Lerp(localScale106.y, this.colorboobleScale, UnityEngine.Time.deltaTime * this.popspeed);
					this.bike3Colors.transform.localScale = localScale106;
					UnityEngine.Vector3 localScale108 = this.bike4Colors.transform.localScale;
					localScale108.x = UnityEngine.Mathf.Lerp(localScale108.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					this.bike4Colors.transform.localScale = localScale108;
					UnityEngine.Vector3 localScale110 = this.bike4Colors.transform.localScale;
					localScale110.y = UnityEngine.Mathf.Lerp(localScale110.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					this.bike4Colors.transform.localScale = localScale110;
					UnityEngine.Vector3 localScale112 = this.bike5Colors.transform.localScale;
					localScale112.x = UnityEngine.Mathf.Lerp(localScale112.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					this.bike5Colors.transform.localScale = localScale112;
					UnityEngine.Vector3 localScale114 = this.bike5Colors.transform.localScale;
					localScale114.y = UnityEngine.Mathf.Lerp(localScale114.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					this.bike5Colors.transform.localScale = localScale114;
					if (BikeStore.bikecolorint == 0)
					{
						this.bike3colorint = this.defaultbikecolorint3;
					}
					else
					{
						this.bike3colorint = BikeStore.bikecolorint;
					}
				}
				else
				{
					// Index 3 does the same for bike4 at 1800, resolving bike4colorint.
					if (this.bikeint == 3)
					{
						this.bikeprice = 1800;
						UnityEngine.Vector3 position10 = base.transform.position;
						position10.x = UnityEngine.Mathf.Lerp(position10.x, this.bike4.transform.position.x, UnityEngine.Time.deltaTime * this.cameraxSpeed);
						base.transform.position = position10;
						this.lookbike = this.bike4;
						UnityEngine.Vector3 localScale116 = this.bike1stats.transform.localScale;
						localScale116.x = UnityEngine.Mathf.Lerp(localScale116.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						this.bike1stats.transform.localScale = localScale116;
						UnityEngine.Vector3 localScale118 = this.bike1stats.transform.localScale;
						localScale118.y = UnityEngine.Mathf.Lerp(localScale118.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						this.bike1stats.transform.localScale = localScale118;
						UnityEngine.Vector3 localScale120 = this.bike2stats.transform.localScale;
						localScale120.x = UnityEngine.Mathf.Lerp(localScale120.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						this.bike2stats.transform.localScale = localScale120;
						UnityEngine.Vector3 localScale122 = this.bike2stats.transform.localScale;
						localScale122.y = UnityEngine.Mathf.Lerp(localScale122.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						this.bike2stats.transform.localScale = localScale122;
						UnityEngine.Vector3 localScale124 = this.bike3stats.transform.localScale;
						localScale124.x = UnityEngine.Mathf.Lerp(localScale124.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						this.bike3stats.transform.localScale = localScale124;
						UnityEngine.Vector3 localScale126 = this.bike3stats.transform.localScale;
						localScale126.y = UnityEngine.Mathf.Lerp(localScale126.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						this.bike3stats.transform.localScale = localScale126;
						UnityEngine.Vector3 localScale128 = this.bike4stats.transform.localScale;
						localScale128.x = UnityEngine.Mathf.Lerp(localScale128.x, 1f, UnityEngine.Time.deltaTime * this.popspeed);
						this.bike4stats.transform.localScale = localScale128;
						UnityEngine.Vector3 localScale130 = this.bike4stats.transform.localScale;
						localScale130.y = UnityEngine.Mathf.Lerp(localScale130.y, 1f, UnityEngine.Time.deltaTime * this.popspeed);
						this.bike4stats.transform.localScale = localScale130;
						UnityEngine.Vector3 localScale132 = this.bike5stats.transform.localScale;
						localScale132.x = UnityEngine.Mathf.Lerp(localScale132.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						this.bike5stats.transform.localScale = localScale132;
						UnityEngine.Vector3 localScale134 = this.bike5stats.transform.localScale;
						localScale134.y = UnityEngine.Mathf.Lerp(localScale134.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						this.bike5stats.transform.localScale = localScale134;
						UnityEngine.Vector3 localScale136 = this.bike1Colors.transform.localScale;
						localScale136.x = UnityEngine.Mathf.Lerp(localScale136.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						this.bike1Colors.transform.localScale = localScale136;
						UnityEngine.Vector3 localScale138 = this.bike1Colors.transform.localScale;
						localScale138.y = UnityEngine.Mathf.Lerp(localScale138.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						this.bike1Colors.transform.localScale = localScale138;
						UnityEngine.Vector3 localScale140 = this.bike2Colors.transform.localScale;
						localScale140.x = UnityEngine.Mathf.Lerp(localScale140.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						this.bike2Colors.transform.localScale = localScale140;
						UnityEngine.Vector3 localScale142 = this.bike2Colors.transform.localScale;
						localScale142.y = UnityEngine.Mathf.Lerp(localScale142.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						this.bike2Colors.transform.localScale = localScale142;
						UnityEngine.Vector3 localScale144 = this.bike3Colors.transform.localScale;
						localScale144.x = UnityEngine.Mathf.Lerp(localScale144.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						this.bike3Colors.transform.localScale = localScale144;
						UnityEngine.Vector3 localScale146 = this.bike3Colors.transform.localScale;
						localScale146.y = UnityEngine.Mathf.Lerp(localScale146.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						this.bike3Colors.transform.localScale = localScale146;
						UnityEngine.Vector3 localScale148 = this.bike4Colors.transform.localScale;
						localScale148.x = UnityEngine.Mathf.Lerp(localScale148.x, this.colorboobleScale, UnityEngine.Time.deltaTime * this.popspeed);
						this.bike4Colors.transform.localScale = localScale148;
						UnityEngine.Vector3 localScale150 = this.bike4Colors.transform.localScale;
						localScale150.y = UnityEngine.Mathf.Lerp(localScale150.y, this.colorboobleScale, UnityEngine.Time.deltaTime * this.popspeed);
						this.bike4Colors.transform.localScale = localScale150;
						UnityEngine.Vector3 localScale152 = this.bike5Colors.transform.localScale;
						localScale152.x = UnityEngine.Mathf.Lerp(localScale152.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						this.bike5Colors.transform.localScale = localScale152;
						UnityEngine.Vector3 localScale154 = this.bike5Colors.transform.localScale;
						localScale154.y = UnityEngine.Mathf.Lerp(localScale154.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						this.bike5Colors.transform.localScale = localScale154;
						if (BikeStore.bikecolorint == 0)
						{
							this.bike4colorint = this.defaultbikecolorint4;
						}
						else
						{
							this.bike4colorint = BikeStore.bikecolorint;
						}
					}
					else
					{
						// Index 4 slides the camera to bike5pos instead of bike5's own x, while
						// still looking at bike5. The price is 1400.
						if (this.bikeint == 4)
						{
							this.bikeprice = 1400;
							UnityEngine.Vector3 position12 = base.transform.position;
							position12.x = UnityEngine.Mathf.Lerp(position12.x, this.bike5pos.transform.position.x, UnityEngine.Time.deltaTime * this.cameraxSpeed);
							base.transform.position = position12;
							this.lookbike = this.bike5;
							UnityEngine.Vector3 localScale156 = this.bike1stats.transform.localScale;
							localScale156.x = UnityEngine.Mathf.Lerp(localScale156.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							this.bike1stats.transform.localScale = localScale156;
							UnityEngine.Vector3 localScale158 = this.bike1stats.transform.localScale;
							localScale158.y = UnityEngine.Mathf.Lerp(localScale158.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							this.bike1stats.transform.localScale = localScale158;
							UnityEngine.Vector3 localScale160 = this.bike2stats.transform.localScale;
							localScale160.x = UnityEngine.Mathf.Lerp(localScale160.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							this.bike2stats.transform.localScale = localScale160;
							UnityEngine.Vector3 localScale162 = this.bike2stats.transform.localScale;
							localScale162.y = UnityEngine.Mathf.Lerp(localScale162.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							this.bike2stats.transform.localScale = localScale162;
							UnityEngine.Vector3 localScale164 = this.bike3stats.transform.localScale;
							localScale164.x = UnityEngine.Mathf.Lerp(localScale164.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							this.bike3stats.transform.localScale = localScale164;
							UnityEngine.Vector3 localScale166 = this.bike3stats.transform.localScale;
							localScale166.y = UnityEngine.Mathf.Lerp(localScale166.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							this.bike3stats.transform.localScale = localScale166;
							UnityEngine.Vector3 localScale168 = this.bike4stats.transform.localScale;
							localScale168.x = UnityEngine.Mathf.Lerp(localScale168.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							this.bike4stats.transform.localScale = localScale168;
							UnityEngine.Vector3 localScale170 = this.bike4stats.transform.localScale;
							localScale170.y = UnityEngine.Mathf.Lerp(localScale170.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							this.bike4stats.transform.localScale = localScale170;
							UnityEngine.Vector3 localScale172 = this.bike5stats.transform.localScale;
							localScale172.x = UnityEngine.Mathf.Lerp(localScale172.x, 1f, UnityEngine.Time.deltaTime * this.popspeed);
							this.bike5stats.transform.localScale = localScale172;
							UnityEngine.Vector3 localScale174 = this.bike5stats.transform.localScale;
							localScale174.y = UnityEngine.Mathf.Lerp(localScale174.y, 1f, UnityEngine.Time.deltaTime * this.popspeed);
							this.bike5stats.transform.localScale = localScale174;
							UnityEngine.Vector3 localScale176 = this.bike1Colors.transform.localScale;
							localScale176.x = UnityEngine.Mathf.Lerp(localScale176.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							this.bike1Colors.transform.localScale = localScale176;
							UnityEngine.Vector3 localScale178 = this.bike1Colors.transform.localScale;
							localScale178.y = UnityEngine.Mathf.Lerp(localScale178.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							this.bike1Colors.transform.localScale = localScale178;
							UnityEngine.Vector3 localScale180 = this.bike2Colors.transform.localScale;
							localScale180.x = UnityEngine.Mathf.Lerp(localScale180.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							this.bike2Colors.transform.localScale = localScale180;
							UnityEngine.Vector3 localScale182 = this.bike2Colors.transform.localScale;
							localScale182.y = UnityEngine.Mathf.Lerp(localScale182.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							this.bike2Colors.transform.localScale = localScale182;
							UnityEngine.Vector3 localScale184 = this.bike3Colors.transform.localScale;
							localScale184.x = UnityEngine.Mathf.Lerp(localScale184.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							this.bike3Colors.transform.localScale = localScale184;
							UnityEngine.Vector3 localScale186 = this.bike3Colors.transform.localScale;
							localScale186.y = UnityEngine.Mathf.Lerp(localScale186.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							this.bike3Colors.transform.localScale = localScale186;
							UnityEngine.Vector3 localScale188 = this.bike4Colors.transform.localScale;
							localScale188.x = UnityEngine.Mathf.Lerp(localScale188.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							this.bike4Colors.transform.localScale = localScale188;
							UnityEngine.Vector3 localScale190 = this.bike4Colors.transform.localScale;
							localScale190.y = UnityEngine.Mathf.Lerp(localScale190.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							this.bike4Colors.transform.localScale = localScale190;
							UnityEngine.Vector3 localScale192 = this.bike5Colors.transform.localScale;
							localScale192.x = UnityEngine.Mathf.Lerp(localScale192.x, this.colorboobleScale, UnityEngine.Time.deltaTime * this.popspeed);
							this.bike5Colors.transform.localScale = localScale192;
							UnityEngine.Vector3 localScale194 = this.bike5Colors.transform.localScale;
							localScale194.y = UnityEngine.Mathf.Lerp(localScale194.y, this.colorboobleScale, UnityEngine.Time.deltaTime * this.popspeed);
							this.bike5Colors.transform.localScale = localScale194;
							if (BikeStore.bikecolorint == 0)
							{
								this.bike5colorint = this.defaultbikecolorint5;
							}
							else
							{
								this.bike5colorint = BikeStore.bikecolorint;
							}
						}
						else
						{
							// Index 5 uses bike5pos like index 4 but looks at bike6, at a price of
							// 4500. Every stats and paint panel shrinks to 0 and no paint is
							// resolved, so a purchase at this index records bike5colorint as it
							// was left.
							if (this.bikeint == 5)
							{
								this.bikeprice = 4500;
								UnityEngine.Vector3 position14 = base.transform.position;
								position14.x = UnityEngine.Mathf.Lerp(position14.x, this.bike5pos.transform.position.x, UnityEngine.Time.deltaTime * this.cameraxSpeed);
								base.transform.position = position14;
								this.lookbike = this.bike6;
								UnityEngine.Vector3 localScale196 = this.bike1stats.transform.localScale;
								localScale196.x = UnityEngine.Mathf.Lerp(localScale196.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								this.bike1stats.transform.localScale = localScale196;
								UnityEngine.Vector3 localScale198 = this.bike1stats.transform.localScale;
								localScale198.y = UnityEngine.Mathf.Lerp(localScale198.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								this.bike1stats.transform.localScale = localScale198;
								UnityEngine.Vector3 localScale200 = this.bike2stats.transform.localScale;
								localScale200.x = UnityEngine.Mathf.Lerp(localScale200.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								this.bike2stats.transform.localScale = localScale200;
								UnityEngine.Vector3 localScale202 = this.bike2stats.transform.localScale;
								localScale202.y = UnityEngine.Mathf.Lerp(localScale202.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								this.bike2stats.transform.localScale = localScale202;
								UnityEngine.Vector3 localScale204 = this.bike3stats.transform.localScale;
								localScale204.x = UnityEngine.Mathf.Lerp(localScale204.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								this.bike3stats.transform.localScale = localScale204;
								UnityEngine.Vector3 localScale206 = this.bike3stats.transform.localScale;
								localScale206.y = UnityEngine.Mathf.Lerp(localScale206.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								this.bike3stats.transform.localScale = localScale206;
								UnityEngine.Vector3 localScale208 = this.bike4stats.transform.localScale;
								localScale208.x = UnityEngine.Mathf.Lerp(localScale208.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								this.bike4stats.transform.localScale = localScale208;
								UnityEngine.Vector3 localScale210 = this.bike4stats.transform.localScale;
								localScale210.y = UnityEngine.Mathf.Lerp(localScale210.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								this.bike4stats.transform.localScale = localScale210;
								UnityEngine.Vector3 localScale212 = this.bike5stats.transform.localScale;
								localScale212.x = UnityEngine.Mathf.Lerp(localScale212.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								this.bike5stats.transform.localScale = localScale212;
								UnityEngine.Vector3 localScale214 = this.bike5stats.transform.localScale;
								localScale214.y = UnityEngine.Mathf.Lerp(localScale214.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								this.bike5stats.transform.localScale = localScale214;
								UnityEngine.Vector3 localScale216 = this.bike1Colors.transform.localScale;
								localScale216.x = UnityEngine.Mathf.Lerp(localScale216.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								this.bike1Colors.transform.localScale = localScale216;
								UnityEngine.Vector3 localScale218 = this.bike1Colors.transform.localScale;
								localScale218.y = UnityEngine.Mathf.Lerp(localScale218.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								this.bike1Colors.transform.localScale = localScale218;
								UnityEngine.Vector3 localScale220 = this.bike2Colors.transform.localScale;
								localScale220.x = UnityEngine.Mathf.Lerp(localScale220.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								this.bike2Colors.transform.localScale = localScale220;
								UnityEngine.Vector3 localScale222 = this.bike2Colors.transform.localScale;
								localScale222.y = UnityEngine.Mathf.Lerp(localScale222.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								this.bike2Colors.transform.localScale = localScale222;
								UnityEngine.Vector3 localScale224 = this.bike3Colors.transform.localScale;
								localScale224.x = UnityEngine.Mathf.Lerp(localScale224.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								this.bike3Colors.transform.localScale = localScale224;
								UnityEngine.Vector3 localScale226 = this.bike3Colors.transform.localScale;
								localScale226.y = UnityEngine.Mathf.Lerp(localScale226.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								this.bike3Colors.transform.localScale = localScale226;
								UnityEngine.Vector3 localScale228 = this.bike4Colors.transform.localScale;
								localScale228.x = UnityEngine.Mathf.Lerp(localScale228.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								this.bike4Colors.transform.localScale = localScale228;
								UnityEngine.Vector3 localScale230 = this.bike4Colors.transform.localScale;
								localScale230.y = UnityEngine.Mathf.Lerp(localScale230.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								this.bike4Colors.transform.localScale = localScale230;
								UnityEngine.Vector3 localScale232 = this.bike5Colors.transform.localScale;
								localScale232.x = UnityEngine.Mathf.Lerp(localScale232.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								this.bike5Colors.transform.localScale = localScale232;
								UnityEngine.Vector3 localScale234 = this.bike5Colors.transform.localScale;
								localScale234.y = UnityEngine.Mathf.Lerp(localScale234.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								this.bike5Colors.transform.localScale = localScale234;
							}
						}
					}
				}
			}
		}
		// An empty slot (-1) shows the E texture and a filled slot the F texture. Because this
		// runs every frame, values put into slot1t to slot5t elsewhere are replaced each frame.
		if (this.bikeslot1 == -1)
		{
			this.slot1t = this.slot1tE;
		}
		else
		{
			this.slot1t = this.slot1tF;
		}
		if (this.bikeslot2 == -1)
		{
			this.slot2t = this.slot2tE;
		}
		else
		{
			this.slot2t = this.slot2tF;
		}
		if (this.bikeslot3 == -1)
		{
			this.slot3t = this.slot3tE;
		}
		else
		{
			this.slot3t = this.slot3tF;
		}
		if (this.bikeslot4 == -1)
		{
			this.slot4t = this.slot4tE;
		}
		else
		{
			this.slot4t = this.slot4tF;
		}
		if (this.bikeslot5 == -1)
		{
			this.slot5t = this.slot5tE;
		}
		else
		{
			this.slot5t = this.slot5tF;
		}
	}
	/// <summary>
	/// Fade-out step. It lowers the volume toward 0 and grows the overlay toward 945. Lerp only
	/// approaches its target, so the load is triggered at 941 instead of 945. From an overlay of 40
	/// at a deltaTime of 0.02, the gap of 905 shrinks by 2% per frame and falls below 4 after about
	/// 270 frames.
	/// </summary>
	public virtual void LoadingFunct()
	{
		this.AudioSimplyVol = UnityEngine.Mathf.Lerp(this.AudioSimplyVol, 0f, UnityEngine.Time.deltaTime);
		this.loadingw = UnityEngine.Mathf.Lerp(this.loadingw, 945f, UnityEngine.Time.deltaTime);
		this.loadingh = UnityEngine.Mathf.Lerp(this.loadingh, 945f, UnityEngine.Time.deltaTime);
		if (this.loadingw > 941f)
		{
			// Loads the scene by its name, which must be in the build's scene list. This call
			// repeats every frame until the scene has changed.
			UnityEngine.Application.LoadLevel("DragGarage");
		}
	}
	/// <summary>
	/// Fade-in step, in which the overlay shrinks five times faster than the volume rises. At a
	/// deltaTime of 0.02, the overlay passes below 40 after about 31 frames. The volume needs about
	/// 228 frames to pass 9.9, because the gap of 10 must shrink by 0.98 per frame to under 0.1.
	/// The sound therefore sets the length of the fade-in.
	/// </summary>
	public virtual void DeLoad()
	{
		this.AudioSimplyVol = UnityEngine.Mathf.Lerp(this.AudioSimplyVol, 10f, UnityEngine.Time.deltaTime);
		this.loadingw = UnityEngine.Mathf.Lerp(this.loadingw, 0f, UnityEngine.Time.deltaTime * 5f);
		this.loadingh = UnityEngine.Mathf.Lerp(this.loadingh, 0f, UnityEngine.Time.deltaTime * 5f);
		if (this.loadingw < 40f)
		{
			// Both conditions must hold before deload clears. Until then, OnGUI keeps drawing the
			// overlay, however small it has become.
			if (this.AudioSimplyVol > 9.9f)
			{
				this.deload = false;
			}
		}
	}
	/// <summary>
	/// Draws the interface in 800×450 design units and turns clicks into flag and index changes.
	/// The draw order is the background, the exit button, then either the slot dialog or the browse
	/// buttons, then the labels, and finally the loading overlay so that it covers everything.
	/// </summary>
	public virtual void OnGUI()
	{
		UnityEngine.GUI.skin = this.UISKIN;
		// Scale factors from design units to screen pixels. A 1600×900 screen gives 2 and 2. A
		// 1280×1024 screen gives 1.6 and about 2.28, which stretches the canvas instead of
		// letterboxing it.
		float rx = UnityEngine.Screen.width / this.native_width;
		float ry = UnityEngine.Screen.height / this.native_height;
		UnityEngine.GUI.matrix = UnityEngine.Matrix4x4.TRS(new UnityEngine.Vector3(0f, 0f, 0f), UnityEngine.Quaternion.identity, new UnityEngine.Vector3(rx, ry, 1f));
		// The buy button's look uses the same strict test as its click handler, so money exactly
		// equal to the price shows the off texture. Because GUI.skin was just set to UISKIN, this
		// change goes into UISKIN's own "buyb" style.
		if (this.money > this.bikeprice)
		{
			UnityEngine.GUI.skin.GetStyle("buyb").normal.background = (UnityEngine.Texture2D)this.buyb;
		}
		else
		{
			UnityEngine.GUI.skin.GetStyle("buyb").normal.background = (UnityEngine.Texture2D)this.buyb_off;
		}
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0f, 0f, 800f, 450f), this.bg);
		// Exit button, drawn in every state. With exitINT at 0 it starts the fade-out to
		// DragGarage. With exitINT at 1 it closes the dialog and drops any pending checkout.
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(705f, 0f, 95f, 92f), string.Empty, UnityEngine.GUI.skin.GetStyle("exit")))
		{
			if (this.exitINT == 0)
			{
				this.loading = true;
			}
			else
			{
				if (this.exitINT == 1)
				{
					this.buyBool = false;
					this.slotselect = false;
					this.exitINT = 0;
				}
			}
		}
		if (this.slotselect)
		{
			// The dialog grows from 0 toward full canvas size, closing a deltaTime share of the
			// gap each frame. The else branch further down resets its size to 0, so each opening
			// animates again.
			this.slotselectwwidth = UnityEngine.Mathf.Lerp(this.slotselectwwidth, 800f, UnityEngine.Time.deltaTime);
			this.slotselectwheight = UnityEngine.Mathf.Lerp(this.slotselectwheight, 450f, UnityEngine.Time.deltaTime);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0f, 0f, this.slotselectwwidth, this.slotselectwheight), this.slotselectWindow);
			if (this.buyBool)
			{
				// Checkout copies the slot, the bike number (bikeint + 1) and that bike's paint
				// into DragGarage's static fields, then saves the money and starts the fade-out.
				// For example, buyslot 3 with bikeint 2 gives bikestoreslot 3, bikestorebike 3 and
				// bikestorebikecolor equal to bike3colorint.
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(249f, 208f, 148f, 49f), string.Empty, UnityEngine.GUI.skin.GetStyle("btnsCheckout")))
				{
					// The outer branch picks the slot and the inner branch picks the bike. Every
					// combination sets the same four fields and differs only in the slot number,
					// the bike number and the paint field it reads.
					if (this.buyslot == 1)
					{
						if (this.bikeint == 0)
						{
							DragGarage.bikestorebuy = true;
							DragGarage.bikestoreslot = 1;
							DragGarage.bikestorebike = 1;
							DragGarage.bikestorebikecolor = this.bike1colorint;
						}
						else
						{
							if (this.bikeint == 1)
							{
								DragGarage.bikestorebuy = true;
								DragGarage.bikestoreslot = 1;
								DragGarage.bikestorebike = 2;
								DragGarage.bikestorebikecolor = this.bike2colorint;
							}
							else
							{
								if (this.bikeint == 2)
								{
									DragGarage.bikestorebuy = true;
									DragGarage.bikestoreslot = 1;
									DragGarage.bikestorebike = 3;
									DragGarage.bikestorebikecolor = this.bike3colorint;
								}
								else
								{
									if (this.bikeint == 3)
									{
										DragGarage.bikestorebuy = true;
										DragGarage.bikestoreslot = 1;
										DragGarage.bikestorebike = 4;
										DragGarage.bikestorebikecolor = this.bike4colorint;
									}
									else
									{
										if (this.bikeint == 4)
										{
											DragGarage.bikestorebuy = true;
											DragGarage.bikestoreslot = 1;
											DragGarage.bikestorebike = 5;
											DragGarage.bikestorebikecolor = this.bike5colorint;
										}
										else
										{
											if (this.bikeint == 5)
											{
												// Index 5 records bike number 6 but reads
												// bike5colorint, because Update resolves no paint of
												// its own for this index. The slot-2 to slot-5
												// branches below do the same.
												DragGarage.bikestorebuy = true;
												DragGarage.bikestoreslot = 1;
												DragGarage.bikestorebike = 6;
												DragGarage.bikestorebikecolor = this.bike5colorint;
											}
										}
									}
								}
							}
						}
					}
					else
					{
						if (this.buyslot == 2)
						{
							if (this.bikeint == 0)
							{
								DragGarage.bikestorebuy = true;
								DragGarage.bikestoreslot = 2;
								DragGarage.bikestorebike = 1;
								DragGarage.bikestorebikecolor = this.bike1colorint;
							}
							else
							{
								if (this.bikeint == 1)
								{
									DragGarage.bikestorebuy = true;
									DragGarage.bikestoreslot = 2;
									DragGarage.bikestorebike = 2;
									DragGarage.bikestorebikecolor = this.bike2colorint;
								}
								else
								{
									if (this.bikeint == 2)
									{
										DragGarage.bikestorebuy = true;
										DragGarage.bikestoreslot = 2;
										DragGarage.bikestorebike = 3;
										DragGarage.bikestorebikecolor = this.bike3colorint;
									}
									else
									{
										if (this.bikeint == 3)
										{
											DragGarage.bikestorebuy = true;
											DragGarage.bikestoreslot = 2;
											DragGarage.bikestorebike = 4;
											DragGarage.bikestorebikecolor = this.bike4colorint;
										}
										else
										{
											if (this.bikeint == 4)
											{
												DragGarage.bikestorebuy = true;
												DragGarage.bikestoreslot = 2;
												DragGarage.bikestorebike = 5;
												DragGarage.bikestorebikecolor = this.bike5colorint;
											}
											else
											{
												if (this.bikeint == 5)
												{
													DragGarage.bikestorebuy = true;
													DragGarage.bikestoreslot = 2;
													DragGarage.bikestorebike = 6;
													DragGarage.bikestorebikecolor = this.bike5colorint;
												}
											}
										}
									}
								}
							}
						}
						else
						{
							if (this.buyslot == 3)
							{
								if (this.bikeint == 0)
								{
									DragGarage.bikestorebuy = true;
									DragGarage.bikestoreslot = 3;
									DragGarage.bikestorebike = 1;
									DragGarage.bikestorebikecolor = this.bike1colorint;
								}
								else
								{
									if (this.bikeint == 1)
									{
										DragGarage.bikestorebuy = true;
										DragGarage.bikestoreslot = 3;
										DragGarage.bikestorebike = 2;
										DragGarage.bikestorebikecolor = this.bike2colorint;
									}
									else
									{
										if (this.bikeint == 2)
										{
											DragGarage.bikestorebuy = true;
											DragGarage.bikestoreslot = 3;
											DragGarage.bikestorebike = 3;
											DragGarage.bikestorebikecolor = this.bike3colorint;
										}
										else
										{
											if (this.bikeint == 3)
											{
												DragGarage.bikestorebuy = true;
												DragGarage.bikestoreslot = 3;
												DragGarage.bikestorebike = 4;
												DragGarage.bikestorebikecolor = this.bike4colorint;
											}
											else
											{
												if (this.bikeint == 4)
												{
													DragGarage.bikestorebuy = true;
													DragGarage.bikestoreslot = 3;
													DragGarage.bikestorebike = 5;
													DragGarage.bikestorebikecolor = this.bike5colorint;
												}
												else
												{
													if (this.bikeint == 5)
													{
														DragGarage.bikestorebuy = true;
														DragGarage.bikestoreslot = 3;
														DragGarage.bikestorebike = 6;
														DragGarage.bikestorebikecolor = this.bike5colorint;
													}
												}
											}
										}
									}
								}
							}
							else
							{
								if (this.buyslot == 4)
								{
									if (this.bikeint == 0)
									{
										DragGarage.bikestorebuy = true;
										DragGarage.bikestoreslot = 4;
										DragGarage.bikestorebike = 1;
										DragGarage.bikestorebikecolor = this.bike1colorint;
									}
									else
									{
										if (this.bikeint == 1)
										{
											DragGarage.bikestorebuy = true;
											DragGarage.bikestoreslot = 4;
											DragGarage.bikestorebike = 2;
											DragGarage.bikestorebikecolor = this.bike2colorint;
										}
										else
										{
											if (this.bikeint == 2)
											{
												DragGarage.bikestorebuy = true;
												DragGarage.bikestoreslot = 4;
												DragGarage.bikestorebike = 3;
												DragGarage.bikestorebikecolor = this.bike3colorint;
											}
											else
											{
												if (this.bikeint == 3)
												{
													DragGarage.bikestorebuy = true;
													DragGarage.bikestoreslot = 4;
													DragGarage.bikestorebike = 4;
													DragGarage.bikestorebikecolor = this.bike4colorint;
												}
												else
												{
													if (this.bikeint == 4)
													{
														DragGarage.bikestorebuy = true;
														DragGarage.bikestoreslot = 4;
														DragGarage.bikestorebike = 5;
														DragGarage.bikestorebikecolor = this.bike5colorint;
													}
													else
													{
														if (this.bikeint == 5)
														{
															DragGarage.bikestorebuy = true;
															DragGarage.bikestoreslot = 4;
															DragGarage.bikestorebike = 6;
															DragGarage.bikestorebikecolor = this.bike5colorint;
														}
													}
												}
											}
										}
									}
								}
								else
								{
									if (this.buyslot == 5)
									{
										if (this.bikeint == 0)
										{
											DragGarage.bikestorebuy = true;
											DragGarage.bikestoreslot = 5;
											DragGarage.bikestorebike = 1;
											DragGarage.bikestorebikecolor = this.bike1colorint;
										}
										else
										{
											if (this.bikeint == 1)
											{
												DragGarage.bikestorebuy = true;
												DragGarage.bikestoreslot = 5;
												DragGarage.bikestorebike = 2;
												DragGarage.bikestorebikecolor = this.bike2colorint;
											}
											else
											{
												if (this.bikeint == 2)
												{
													DragGarage.bikestorebuy = true;
													DragGarage.bikestoreslot = 5;
													DragGarage.bikestorebike = 3;
													DragGarage.bikestorebikecolor = this.bike3colorint;
												}
												else
												{
													if (this.bikeint == 3)
													{
														DragGarage.bikestorebuy = true;
														DragGarage.bikestoreslot = 5;
														DragGarage.bikestorebike = 4;
														DragGarage.bikestorebikecolor = this.bike4colorint;
													}
													else
													{
														if (this.bikeint == 4)
														{
															DragGarage.bikestorebuy = true;
															DragGarage.bikestoreslot = 5;
															DragGarage.bikestorebike = 5;
															DragGarage.bikestorebikecolor = this.bike5colorint;
														}
														else
														{
															if (this.bikeint == 5)
															{
																DragGarage.bikestorebuy = true;
																DragGarage.bikestoreslot = 5;
																DragGarage.bikestorebike = 6;
																DragGarage.bikestorebikecolor = this.bike5colorint;
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
					// Deducts the bike's price (not the counter, which may still be climbing) and
					// saves before the scene change starts. The saved money is therefore already
					// reduced when DragGarage loads.
					UnityEngine.PlayerPrefs.SetFloat("Money", this.money - this.bikeprice);
					UnityEngine.PlayerPrefs.Save();
					// The next Update starts the fade-out. buyBool and slotselect stay set, so the
					// dialog remains drawn beneath the growing overlay until the new scene loads.
					this.loading = true;
				}
				// Cancel returns to the slot buttons but leaves the dialog open. exitINT stays at
				// 1, so the exit button still closes the dialog.
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(413f, 208f, 138f, 49f), string.Empty, UnityEngine.GUI.skin.GetStyle("btnsCancel")))
				{
					this.buyBool = false;
				}
			}
			else
			{
				// GUI.Button is evaluated first, so a filled slot is still drawn and takes the
				// click. The -1 test then stops that click from starting a purchase. Slots 1 to 3
				// form the top row and slots 4 and 5 the row below.
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(227f, 128f, 109f, 109f), this.slot1t, UnityEngine.GUI.skin.GetStyle("slotb")) && this.bikeslot1 == -1)
				{
					this.buyBool = true;
					this.buyslot = 1;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(351f, 128f, 109f, 109f), this.slot2t, UnityEngine.GUI.skin.GetStyle("slotb")) && this.bikeslot2 == -1)
				{
					this.buyBool = true;
					this.buyslot = 2;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(475f, 128f, 109f, 109f), this.slot3t, UnityEngine.GUI.skin.GetStyle("slotb")) && this.bikeslot3 == -1)
				{
					this.buyBool = true;
					this.buyslot = 3;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(227f, 240f, 109f, 109f), this.slot4t, UnityEngine.GUI.skin.GetStyle("slotb")) && this.bikeslot4 == -1)
				{
					this.buyBool = true;
					this.buyslot = 4;
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(351f, 240f, 109f, 109f), this.slot5t, UnityEngine.GUI.skin.GetStyle("slotb")) && this.bikeslot5 == -1)
				{
					this.buyBool = true;
					this.buyslot = 5;
				}
			}
		}
		else
		{
			// Keeping the dialog size at 0 while it is closed makes it grow from nothing the next
			// time slotselect is set.
			this.slotselectwwidth = 0f;
			this.slotselectwheight = 0f;
			// Moves to the previous bike, wrapping 0→5. The bike's shown paint (the shared choice,
			// or its default when none was picked) is stored as its default first. The shared
			// paint is then reset to 0, so the next bike shows its own default.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(686f, 25f, 114f, 300f), string.Empty, UnityEngine.GUI.skin.GetStyle("SideButtonRight")))
			{
				// Returns the paint panel to normal size so that the next bike's panel does not
				// open enlarged.
				BikeStore.colorbublebig = false;
				if (this.bikeint == 0)
				{
					this.defaultbikecolorint1 = this.bike1colorint;
				}
				else
				{
					if (this.bikeint == 1)
					{
						this.defaultbikecolorint2 = this.bike2colorint;
					}
					else
					{
						if (this.bikeint == 2)
						{
							this.defaultbikecolorint3 = this.bike3colorint;
						}
						else
						{
							if (this.bikeint == 3)
							{
								this.defaultbikecolorint4 = this.bike4colorint;
							}
							else
							{
								if (this.bikeint == 4)
								{
									this.defaultbikecolorint5 = this.bike5colorint;
								}
							}
						}
					}
				}
				if (this.bikeint == 0)
				{
					this.bikeint = 5;
				}
				else
				{
					this.bikeint--;
				}
				BikeStore.bikecolorint = 0;
			}
			// Moves to the next bike, wrapping from 5 to 0, with the same paint save and
			// shared-paint reset as the other side button. Index 5 has no default field, so
			// leaving it stores nothing.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(0f, 25f, 114f, 300f), string.Empty, UnityEngine.GUI.skin.GetStyle("SideButtonLeft")))
			{
				BikeStore.colorbublebig = false;
				if (this.bikeint == 0)
				{
					this.defaultbikecolorint1 = this.bike1colorint;
				}
				else
				{
					if (this.bikeint == 1)
					{
						this.defaultbikecolorint2 = this.bike2colorint;
					}
					else
					{
						if (this.bikeint == 2)
						{
							this.defaultbikecolorint3 = this.bike3colorint;
						}
						else
						{
							if (this.bikeint == 3)
							{
								this.defaultbikecolorint4 = this.bike4colorint;
							}
							else
							{
								if (this.bikeint == 4)
								{
									this.defaultbikecolorint5 = this.bike5colorint;
								}
							}
						}
					}
				}
				if (this.bikeint == 5)
				{
					this.bikeint = 0;
				}
				else
				{
					this.bikeint++;
				}
				BikeStore.bikecolorint = 0;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(316f, 388f, 167f, 55f), string.Empty, UnityEngine.GUI.skin.GetStyle("buyb")))
			{
				// Money must strictly exceed the bike's price. Index 5 additionally requires
				// DragGarage.levelunlock to equal 13 before the slot dialog opens.
				if (this.money > this.bikeprice)
				{
					if (this.bikeint == 5)
					{
						if (DragGarage.levelunlock == 13)
						{
							// Opening the dialog also sets exitINT to 1, so the exit button now
							// closes the dialog instead of leaving the store. When the levelunlock
							// test fails, the click changes nothing.
							this.slotselect = true;
							this.exitINT = 1;
						}
					}
					else
					{
						this.slotselect = true;
						this.exitINT = 1;
					}
				}
			}
		}
		// The money and the counting price are drawn in the same rect, and only their GUI styles
		// differ. Int-to-string concatenation turns 1600 into "1600$".
		UnityEngine.GUI.Label(new UnityEngine.Rect(40f, 400f, 100f, 30f), this.money + "$", UnityEngine.GUI.skin.GetStyle("money"));
		UnityEngine.GUI.Label(new UnityEngine.Rect(40f, 400f, 100f, 30f), this.priceint + "$", UnityEngine.GUI.skin.GetStyle("price"));
		if (this.loading || this.deload)
		{
			// Centres the overlay on the 800×450 canvas. At a width of 945, x is 400 − 472.5 =
			// −72.5 and the height also exceeds 450, so the overlay overhangs every edge. As
			// DeLoad shrinks it, it closes toward the centre point.
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.native_width / 2f - this.loadingw / 2f, this.native_height / 2f - this.loadingh / 2f, this.loadingw, this.loadingh), this.loadingtexture);
		}
	}
}
