using System;
/// <summary>
/// Shop screen for six bikes, indexed 0..5 by bikeint. Each frame it moves the camera to the
/// selected bike, grows that bike's stats and colour panels, shrinks the others and repaints the
/// bike materials. A purchase is handed to the DragGarage scene through DragGarage's static fields.
/// </summary>
[Serializable]
public class BikeStore : UnityEngine.MonoBehaviour
{
	public bool day = true;
	public UnityEngine.Material daysky;
	public UnityEngine.Material nightsky;
	public UnityEngine.Color daycol;
	public UnityEngine.Color nightcol;
	public bool deload;
	public bool loading;
	public UnityEngine.Texture loadingtexture;
	public float loadingw;
	public float loadingh;
	public string loadlevel;
	public float AudioSimplyVol;
	public float native_width = 800f;
	public float native_height = 450f;
	public UnityEngine.GUISkin UISKIN;
	public UnityEngine.GameObject bike1;
	public UnityEngine.GameObject bike2;
	public UnityEngine.GameObject bike3;
	public UnityEngine.GameObject bike4;
	public UnityEngine.GameObject bike5;
	public UnityEngine.GameObject bike6;
	public UnityEngine.GameObject bike5pos;
	public UnityEngine.GameObject lookbike;
	public float rotspeed;
	public float offsety;
	public float cameraxSpeed = 100f;
	public int bikeint;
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
	/// Paint choice shared across the screen. 0 means no choice, so the selected bike falls back to
	/// its defaultbikecolorintN value. Nonzero values 1..6 pick a paint in Update.
	/// </summary>
	[NonSerialized]
	public static int bikecolorint;
	/// <summary>
	/// Per-bike remembered paint. The side buttons write the current choice here before switching
	/// bikes, so returning to a bike restores its paint.
	/// </summary>
	public int defaultbikecolorint1 = 1;
	public int defaultbikecolorint2 = 2;
	public int defaultbikecolorint3 = 2;
	public int defaultbikecolorint4 = 1;
	public int defaultbikecolorint5 = 1;
	/// <summary>
	/// When true, the selected bike's colour panel grows to scale 2 instead of 1.
	/// </summary>
	[NonSerialized]
	public static bool colorbublebig;
	public float colorboobleScale = 1f;
	[NonSerialized]
	public static bool pricetagbig;
	public float pricetagscale = 0.5f;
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
	public UnityEngine.Material bike3colormetal;
	public UnityEngine.Material bike3zantamat;
	public UnityEngine.Texture bike3zanta1;
	public UnityEngine.Texture bike3zanta2;
	public int priceint;
	public int money;
	public int bikeprice;
	public UnityEngine.Texture buyb;
	public UnityEngine.Texture buyb_off;
	public UnityEngine.Texture bg;
	public UnityEngine.Texture slotselectWindow;
	public bool slotselect;
	public float slotselectwwidth;
	public float slotselectwheight;
	public int exitINT;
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
	/// Saved bike type per garage slot. -1 means the slot is empty; only empty slots can be chosen
	/// for a purchase.
	/// </summary>
	public int bikeslot1;
	public int bikeslot2;
	public int bikeslot3;
	public int bikeslot4;
	public int bikeslot5;
	public bool buyBool;
	public int buyslot;
	/// <summary>
	/// Statics are not serialized, so they are reset here and again in Start.
	/// </summary>
	static BikeStore()
	{
		BikeStore.bikecolorint = 0;
		BikeStore.colorbublebig = false;
		BikeStore.pricetagbig = false;
	}
	/// <summary>
	/// Sets lighting by the local clock, loads the slot occupancy, and starts with audio muted and
	/// the loading overlay full size so DeLoad can fade it out.
	/// </summary>
	public virtual void Start()
	{
		bool ob = true;
		this.bikeint = 0;
		// Night covers hours 21..23 and 0..5; hours 6..20 are day. Every hour 0..23 falls into one
		// branch.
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
		if (this.day == ob)
		{
			UnityEngine.RenderSettings.skybox = this.daysky;
			UnityEngine.RenderSettings.ambientLight = this.daycol;
		}
		else
		{
			UnityEngine.RenderSettings.skybox = this.nightsky;
			UnityEngine.RenderSettings.ambientLight = this.nightcol;
		}
		// A missing key means the slot was never filled and is stored as -1 (empty).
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
		// Audio starts silent; DeLoad raises AudioSimplyVol towards 10, and Update maps that to
		// listener volume 0..1.
		this.AudioSimplyVol = 0f;
		UnityEngine.AudioListener.volume = 0f;
		// Money is saved as a float and truncated to int here, so 1234.9 shows as 1234.
		this.money = (int)UnityEngine.PlayerPrefs.GetFloat("Money");
		// The overlay starts at 945x945, larger than the 800x450 GUI space, so it covers the
		// screen until DeLoad shrinks it.
		this.loadingw = 945f;
		this.loadingh = 945f;
		this.deload = true;
		BikeStore.bikecolorint = 0;
		// These per-bike paints match the defaultbikecolorintN initial values.
		this.bike1colorint = 1;
		this.bike2colorint = 2;
		this.bike3colorint = 2;
		this.bike4colorint = 1;
		this.bike5colorint = 1;
		BikeStore.colorbublebig = false;
		// Stats and colour panels start at zero scale so the selected bike's panels grow in from
		// nothing in Update.
		int num = 0;
		UnityEngine.Vector3 localScale = this.bike1stats.transform.localScale;
		localScale.x = (float)num;
		this.bike1stats.transform.localScale = localScale;
		int num2 = 0;
		UnityEngine.Vector3 localScale2 = this.bike1stats.transform.localScale;
		localScale2.y = (float)num2;
		this.bike1stats.transform.localScale = localScale2;
		int num3 = 0;
		UnityEngine.Vector3 localScale3 = this.bike2stats.transform.localScale;
		localScale3.x = (float)num3;
		this.bike2stats.transform.localScale = localScale3;
		int num4 = 0;
		UnityEngine.Vector3 localScale4 = this.bike2stats.transform.localScale;
		localScale4.y = (float)num4;
		this.bike2stats.transform.localScale = localScale4;
		int num5 = 0;
		UnityEngine.Vector3 localScale5 = this.bike3stats.transform.localScale;
		localScale5.x = (float)num5;
		this.bike3stats.transform.localScale = localScale5;
		int num6 = 0;
		UnityEngine.Vector3 localScale6 = this.bike3stats.transform.localScale;
		localScale6.y = (float)num6;
		this.bike3stats.transform.localScale = localScale6;
		int num7 = 0;
		UnityEngine.Vector3 localScale7 = this.bike4stats.transform.localScale;
		localScale7.x = (float)num7;
		this.bike4stats.transform.localScale = localScale7;
		int num8 = 0;
		UnityEngine.Vector3 localScale8 = this.bike4stats.transform.localScale;
		localScale8.y = (float)num8;
		this.bike4stats.transform.localScale = localScale8;
		int num9 = 0;
		UnityEngine.Vector3 localScale9 = this.bike1Colors.transform.localScale;
		localScale9.x = (float)num9;
		this.bike1Colors.transform.localScale = localScale9;
		int num10 = 0;
		UnityEngine.Vector3 localScale10 = this.bike1Colors.transform.localScale;
		localScale10.y = (float)num10;
		this.bike1Colors.transform.localScale = localScale10;
		int num11 = 0;
		UnityEngine.Vector3 localScale11 = this.bike2Colors.transform.localScale;
		localScale11.x = (float)num11;
		this.bike2Colors.transform.localScale = localScale11;
		int num12 = 0;
		UnityEngine.Vector3 localScale12 = this.bike2Colors.transform.localScale;
		localScale12.y = (float)num12;
		this.bike2Colors.transform.localScale = localScale12;
		int num13 = 0;
		UnityEngine.Vector3 localScale13 = this.bike3Colors.transform.localScale;
		localScale13.x = (float)num13;
		this.bike3Colors.transform.localScale = localScale13;
		int num14 = 0;
		UnityEngine.Vector3 localScale14 = this.bike3Colors.transform.localScale;
		localScale14.y = (float)num14;
		this.bike3Colors.transform.localScale = localScale14;
		int num15 = 0;
		UnityEngine.Vector3 localScale15 = this.bike4Colors.transform.localScale;
		localScale15.x = (float)num15;
		this.bike4Colors.transform.localScale = localScale15;
		int num16 = 0;
		UnityEngine.Vector3 localScale16 = this.bike4Colors.transform.localScale;
		localScale16.y = (float)num16;
		this.bike4Colors.transform.localScale = localScale16;
	}
	/// <summary>
	/// Runs every frame and does the following in order: audio volume, camera aim, the loading and
	/// unloading overlay, the price counter, material colours, and panel scaling for the selected
	/// bike.
	/// </summary>
	public virtual void Update()
	{
		bool flag = true;
		// AudioSimplyVol runs 0..10, so dividing by 10 gives the listener's 0..1 range.
		UnityEngine.AudioListener.volume = this.AudioSimplyVol / 10f;
		UnityEngine.Vector3 position = this.lookbike.transform.position;
		UnityEngine.Vector3 position2 = base.transform.position;
		// The aim direction keeps the horizontal offset to the bike but replaces its height with
		// offsety. The camera therefore tilts by a fixed amount rather than by the bike's height.
		UnityEngine.Vector3 a = position - position2;
		a.y = this.offsety;
		// RotateTowards caps the turn at rotspeed degrees per second, so switching bikes swings
		// the camera smoothly.
		base.transform.rotation = UnityEngine.Quaternion.RotateTowards(base.transform.rotation, UnityEngine.Quaternion.LookRotation(a), UnityEngine.Time.deltaTime * this.rotspeed);
		// loading is checked first and clears deload. If both are set, the scene-exit fade wins.
		if (this.loading == flag)
		{
			this.deload = false;
			this.LoadingFunct();
		}
		if (this.deload == flag)
		{
			this.loading = false;
			this.DeLoad();
		}
		// The int cast truncates the Lerp result. For example, at 60 fps, Lerp(599, 600, 0.0167)
		// gives 599.0167, which truncates back to 599. The ±1 step below guarantees priceint
		// reaches bikeprice exactly.
		this.priceint = (int)UnityEngine.Mathf.Lerp((float)this.priceint, (float)this.bikeprice, UnityEngine.Time.deltaTime);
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
		// Paint index 1..6 maps to a fixed colour per bike. Any other value leaves the material
		// unchanged. The material colours are written every frame.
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
		// Each bike-3 paint also sets the metal and decal materials. Paint 3 switches to the
		// second decal texture and a gold-tinted metal.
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
		// Target scale for the selected bike's colour panel: 2 when enlarged, otherwise 1.
		if (BikeStore.colorbublebig == flag)
		{
			this.colorboobleScale = 2f;
		}
		else
		{
			this.colorboobleScale = 1f;
		}
		// pricetagscale is set but not read in this class.
		if (BikeStore.pricetagbig == flag)
		{
			this.pricetagscale = 1f;
		}
		else
		{
			this.pricetagscale = 0.5f;
		}
		// In each branch, the camera x eases towards the selected bike at rate
		// deltaTime*cameraxSpeed. The selected bike's stats panel eases to scale 1 and its colour
		// panel eases to colorboobleScale; all other panels ease to 0.
		if (this.bikeint == 0)
		{
			// Prices by index: 0→600, 1→700, 2→1600, 3→1800, 4→1400, 5→4500.
			this.bikeprice = 600;
			float x = base.transform.position.x;
			UnityEngine.Vector3 position3 = this.bike1.transform.position;
			float num = UnityEngine.Mathf.Lerp(x, position3.x, UnityEngine.Time.deltaTime * this.cameraxSpeed);
			UnityEngine.Vector3 position4 = base.transform.position;
			position4.x = num;
			base.transform.position = position4;
			this.lookbike = this.bike1;
			UnityEngine.Vector3 localScale = this.bike1stats.transform.localScale;
			float num2 = UnityEngine.Mathf.Lerp(localScale.x, 1f, UnityEngine.Time.deltaTime * this.popspeed);
			UnityEngine.Vector3 localScale2 = this.bike1stats.transform.localScale;
			localScale2.x = num2;
			this.bike1stats.transform.localScale = localScale2;
			UnityEngine.Vector3 localScale3 = this.bike1stats.transform.localScale;
			float num3 = UnityEngine.Mathf.Lerp(localScale3.y, 1f, UnityEngine.Time.deltaTime * this.popspeed);
			UnityEngine.Vector3 localScale4 = this.bike1stats.transform.localScale;
			localScale4.y = num3;
			this.bike1stats.transform.localScale = localScale4;
			UnityEngine.Vector3 localScale5 = this.bike2stats.transform.localScale;
			float num4 = UnityEngine.Mathf.Lerp(localScale5.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			UnityEngine.Vector3 localScale6 = this.bike2stats.transform.localScale;
			localScale6.x = num4;
			this.bike2stats.transform.localScale = localScale6;
			UnityEngine.Vector3 localScale7 = this.bike2stats.transform.localScale;
			float num5 = UnityEngine.Mathf.Lerp(localScale7.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			UnityEngine.Vector3 localScale8 = this.bike2stats.transform.localScale;
			localScale8.y = num5;
			this.bike2stats.transform.localScale = localScale8;
			UnityEngine.Vector3 localScale9 = this.bike3stats.transform.localScale;
			float num6 = UnityEngine.Mathf.Lerp(localScale9.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			UnityEngine.Vector3 localScale10 = this.bike3stats.transform.localScale;
			localScale10.x = num6;
			this.bike3stats.transform.localScale = localScale10;
			UnityEngine.Vector3 localScale11 = this.bike3stats.transform.localScale;
			float num7 = UnityEngine.Mathf.Lerp(localScale11.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			UnityEngine.Vector3 localScale12 = this.bike3stats.transform.localScale;
			localScale12.y = num7;
			this.bike3stats.transform.localScale = localScale12;
			UnityEngine.Vector3 localScale13 = this.bike4stats.transform.localScale;
			float num8 = UnityEngine.Mathf.Lerp(localScale13.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			UnityEngine.Vector3 localScale14 = this.bike4stats.transform.localScale;
			localScale14.x = num8;
			this.bike4stats.transform.localScale = localScale14;
			UnityEngine.Vector3 localScale15 = this.bike4stats.transform.localScale;
			float num9 = UnityEngine.Mathf.Lerp(localScale15.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			UnityEngine.Vector3 localScale16 = this.bike4stats.transform.localScale;
			localScale16.y = num9;
			this.bike4stats.transform.localScale = localScale16;
			UnityEngine.Vector3 localScale17 = this.bike5stats.transform.localScale;
			float num10 = UnityEngine.Mathf.Lerp(localScale17.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			UnityEngine.Vector3 localScale18 = this.bike5stats.transform.localScale;
			localScale18.x = num10;
			this.bike5stats.transform.localScale = localScale18;
			UnityEngine.Vector3 localScale19 = this.bike5stats.transform.localScale;
			float num11 = UnityEngine.Mathf.Lerp(localScale19.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			UnityEngine.Vector3 localScale20 = this.bike5stats.transform.localScale;
			localScale20.y = num11;
			this.bike5stats.transform.localScale = localScale20;
			UnityEngine.Vector3 localScale21 = this.bike1Colors.transform.localScale;
			float num12 = UnityEngine.Mathf.Lerp(localScale21.x, this.colorboobleScale, UnityEngine.Time.deltaTime * this.popspeed);
			UnityEngine.Vector3 localScale22 = this.bike1Colors.transform.localScale;
			localScale22.x = num12;
			this.bike1Colors.transform.localScale = localScale22;
			UnityEngine.Vector3 localScale23 = this.bike1Colors.transform.localScale;
			float num13 = UnityEngine.Mathf.Lerp(localScale23.y, this.colorboobleScale, UnityEngine.Time.deltaTime * this.popspeed);
			UnityEngine.Vector3 localScale24 = this.bike1Colors.transform.localScale;
			localScale24.y = num13;
			this.bike1Colors.transform.localScale = localScale24;
			UnityEngine.Vector3 localScale25 = this.bike2Colors.transform.localScale;
			float num14 = UnityEngine.Mathf.Lerp(localScale25.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			UnityEngine.Vector3 localScale26 = this.bike2Colors.transform.localScale;
			localScale26.x = num14;
			this.bike2Colors.transform.localScale = localScale26;
			UnityEngine.Vector3 localScale27 = this.bike2Colors.transform.localScale;
			float num15 = UnityEngine.Mathf.Lerp(localScale27.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			UnityEngine.Vector3 localScale28 = this.bike2Colors.transform.localScale;
			localScale28.y = num15;
			this.bike2Colors.transform.localScale = localScale28;
			UnityEngine.Vector3 localScale29 = this.bike3Colors.transform.localScale;
			float num16 = UnityEngine.Mathf.Lerp(localScale29.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			UnityEngine.Vector3 localScale30 = this.bike3Colors.transform.localScale;
			localScale30.x = num16;
			this.bike3Colors.transform.localScale = localScale30;
			float num17 = UnityEngine.Mathf.Lerp(this.bike3Colors.transform.localScale.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			UnityEngine.Vector3 localScale31 = this.bike3Colors.transform.localScale;
			localScale31.y = num17;
			this.bike3Colors.transform.localScale = localScale31;
			float num18 = UnityEngine.Mathf.Lerp(this.bike4Colors.transform.localScale.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			UnityEngine.Vector3 localScale32 = this.bike4Colors.transform.localScale;
			localScale32.x = num18;
			this.bike4Colors.transform.localScale = localScale32;
			float num19 = UnityEngine.Mathf.Lerp(this.bike4Colors.transform.localScale.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			UnityEngine.Vector3 localScale33 = this.bike4Colors.transform.localScale;
			localScale33.y = num19;
			this.bike4Colors.transform.localScale = localScale33;
			float num20 = UnityEngine.Mathf.Lerp(this.bike5Colors.transform.localScale.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			UnityEngine.Vector3 localScale34 = this.bike5Colors.transform.localScale;
			localScale34.x = num20;
			this.bike5Colors.transform.localScale = localScale34;
			float num21 = UnityEngine.Mathf.Lerp(this.bike5Colors.transform.localScale.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
			UnityEngine.Vector3 localScale35 = this.bike5Colors.transform.localScale;
			localScale35.y = num21;
			this.bike5Colors.transform.localScale = localScale35;
			// A zero shared choice means the player has not picked a paint since arriving on this
			// bike, so the remembered default is used.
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
			if (this.bikeint == 1)
			{
				this.bikeprice = 700;
				float x2 = base.transform.position.x;
				UnityEngine.Vector3 position5 = this.bike2.transform.position;
				float num22 = UnityEngine.Mathf.Lerp(x2, position5.x, UnityEngine.Time.deltaTime * this.cameraxSpeed);
				UnityEngine.Vector3 position6 = base.transform.position;
				position6.x = num22;
				base.transform.position = position6;
				this.lookbike = this.bike2;
				UnityEngine.Vector3 localScale36 = this.bike1stats.transform.localScale;
				float num23 = UnityEngine.Mathf.Lerp(localScale36.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				UnityEngine.Vector3 localScale37 = this.bike1stats.transform.localScale;
				localScale37.x = num23;
				this.bike1stats.transform.localScale = localScale37;
				UnityEngine.Vector3 localScale38 = this.bike1stats.transform.localScale;
				float num24 = UnityEngine.Mathf.Lerp(localScale38.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				UnityEngine.Vector3 localScale39 = this.bike1stats.transform.localScale;
				localScale39.y = num24;
				this.bike1stats.transform.localScale = localScale39;
				UnityEngine.Vector3 localScale40 = this.bike2stats.transform.localScale;
				float num25 = UnityEngine.Mathf.Lerp(localScale40.x, 1f, UnityEngine.Time.deltaTime * this.popspeed);
				UnityEngine.Vector3 localScale41 = this.bike2stats.transform.localScale;
				localScale41.x = num25;
				this.bike2stats.transform.localScale = localScale41;
				UnityEngine.Vector3 localScale42 = this.bike2stats.transform.localScale;
				float num26 = UnityEngine.Mathf.Lerp(localScale42.y, 1f, UnityEngine.Time.deltaTime * this.popspeed);
				UnityEngine.Vector3 localScale43 = this.bike2stats.transform.localScale;
				localScale43.y = num26;
				this.bike2stats.transform.localScale = localScale43;
				UnityEngine.Vector3 localScale44 = this.bike3stats.transform.localScale;
				float num27 = UnityEngine.Mathf.Lerp(localScale44.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				UnityEngine.Vector3 localScale45 = this.bike3stats.transform.localScale;
				localScale45.x = num27;
				this.bike3stats.transform.localScale = localScale45;
				UnityEngine.Vector3 localScale46 = this.bike3stats.transform.localScale;
				float num28 = UnityEngine.Mathf.Lerp(localScale46.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				UnityEngine.Vector3 localScale47 = this.bike3stats.transform.localScale;
				localScale47.y = num28;
				this.bike3stats.transform.localScale = localScale47;
				UnityEngine.Vector3 localScale48 = this.bike4stats.transform.localScale;
				float num29 = UnityEngine.Mathf.Lerp(localScale48.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				UnityEngine.Vector3 localScale49 = this.bike4stats.transform.localScale;
				localScale49.x = num29;
				this.bike4stats.transform.localScale = localScale49;
				UnityEngine.Vector3 localScale50 = this.bike4stats.transform.localScale;
				float num30 = UnityEngine.Mathf.Lerp(localScale50.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				UnityEngine.Vector3 localScale51 = this.bike4stats.transform.localScale;
				localScale51.y = num30;
				this.bike4stats.transform.localScale = localScale51;
				UnityEngine.Vector3 localScale52 = this.bike5stats.transform.localScale;
				float num31 = UnityEngine.Mathf.Lerp(localScale52.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				UnityEngine.Vector3 localScale53 = this.bike5stats.transform.localScale;
				localScale53.x = num31;
				this.bike5stats.transform.localScale = localScale53;
				UnityEngine.Vector3 localScale54 = this.bike5stats.transform.localScale;
				float num32 = UnityEngine.Mathf.Lerp(localScale54.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				UnityEngine.Vector3 localScale55 = this.bike5stats.transform.localScale;
				localScale55.y = num32;
				this.bike5stats.transform.localScale = localScale55;
				UnityEngine.Vector3 localScale56 = this.bike1Colors.transform.localScale;
				float num33 = UnityEngine.Mathf.Lerp(localScale56.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				UnityEngine.Vector3 localScale57 = this.bike1Colors.transform.localScale;
				localScale57.x = num33;
				this.bike1Colors.transform.localScale = localScale57;
				UnityEngine.Vector3 localScale58 = this.bike1Colors.transform.localScale;
				float num34 = UnityEngine.Mathf.Lerp(localScale58.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				UnityEngine.Vector3 localScale59 = this.bike1Colors.transform.localScale;
				localScale59.y = num34;
				this.bike1Colors.transform.localScale = localScale59;
				UnityEngine.Vector3 localScale60 = this.bike2Colors.transform.localScale;
				float num35 = UnityEngine.Mathf.Lerp(localScale60.x, this.colorboobleScale, UnityEngine.Time.deltaTime * this.popspeed);
				UnityEngine.Vector3 localScale61 = this.bike2Colors.transform.localScale;
				localScale61.x = num35;
				this.bike2Colors.transform.localScale = localScale61;
				UnityEngine.Vector3 localScale62 = this.bike2Colors.transform.localScale;
				float num36 = UnityEngine.Mathf.Lerp(localScale62.y, this.colorboobleScale, UnityEngine.Time.deltaTime * this.popspeed);
				UnityEngine.Vector3 localScale63 = this.bike2Colors.transform.localScale;
				localScale63.y = num36;
				this.bike2Colors.transform.localScale = localScale63;
				UnityEngine.Vector3 localScale64 = this.bike3Colors.transform.localScale;
				float num37 = UnityEngine.Mathf.Lerp(localScale64.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				UnityEngine.Vector3 localScale65 = this.bike3Colors.transform.localScale;
				localScale65.x = num37;
				this.bike3Colors.transform.localScale = localScale65;
				UnityEngine.Vector3 localScale66 = this.bike3Colors.transform.localScale;
				float num38 = UnityEngine.Mathf.Lerp(localScale66.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				UnityEngine.Vector3 localScale67 = this.bike3Colors.transform.localScale;
				localScale67.y = num38;
				this.bike3Colors.transform.localScale = localScale67;
				UnityEngine.Vector3 localScale68 = this.bike4Colors.transform.localScale;
				float num39 = UnityEngine.Mathf.Lerp(localScale68.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				UnityEngine.Vector3 localScale69 = this.bike4Colors.transform.localScale;
				localScale69.x = num39;
				this.bike4Colors.transform.localScale = localScale69;
				UnityEngine.Vector3 localScale70 = this.bike4Colors.transform.localScale;
				float num40 = UnityEngine.Mathf.Lerp(localScale70.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				UnityEngine.Vector3 localScale71 = this.bike4Colors.transform.localScale;
				localScale71.y = num40;
				this.bike4Colors.transform.localScale = localScale71;
				UnityEngine.Vector3 localScale72 = this.bike5Colors.transform.localScale;
				float num41 = UnityEngine.Mathf.Lerp(localScale72.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				UnityEngine.Vector3 localScale73 = this.bike5Colors.transform.localScale;
				localScale73.x = num41;
				this.bike5Colors.transform.localScale = localScale73;
				UnityEngine.Vector3 localScale74 = this.bike5Colors.transform.localScale;
				float num42 = UnityEngine.Mathf.Lerp(localScale74.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
				UnityEngine.Vector3 localScale75 = this.bike5Colors.transform.localScale;
				localScale75.y = num42;
				this.bike5Colors.transform.localScale = localScale75;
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
				if (this.bikeint == 2)
				{
					this.bikeprice = 1600;
					float x3 = base.transform.position.x;
					UnityEngine.Vector3 position7 = this.bike3.transform.position;
					float num43 = UnityEngine.Mathf.Lerp(x3, position7.x, UnityEngine.Time.deltaTime * this.cameraxSpeed);
					UnityEngine.Vector3 position8 = base.transform.position;
					position8.x = num43;
					base.transform.position = position8;
					this.lookbike = this.bike3;
					UnityEngine.Vector3 localScale76 = this.bike1stats.transform.localScale;
					float num44 = UnityEngine.Mathf.Lerp(localScale76.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					UnityEngine.Vector3 localScale77 = this.bike1stats.transform.localScale;
					localScale77.x = num44;
					this.bike1stats.transform.localScale = localScale77;
					UnityEngine.Vector3 localScale78 = this.bike1stats.transform.localScale;
					float num45 = UnityEngine.Mathf.Lerp(localScale78.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					UnityEngine.Vector3 localScale79 = this.bike1stats.transform.localScale;
					localScale79.y = num45;
					this.bike1stats.transform.localScale = localScale79;
					UnityEngine.Vector3 localScale80 = this.bike2stats.transform.localScale;
					float num46 = UnityEngine.Mathf.Lerp(localScale80.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					UnityEngine.Vector3 localScale81 = this.bike2stats.transform.localScale;
					localScale81.x = num46;
					this.bike2stats.transform.localScale = localScale81;
					UnityEngine.Vector3 localScale82 = this.bike2stats.transform.localScale;
					float num47 = UnityEngine.Mathf.Lerp(localScale82.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					UnityEngine.Vector3 localScale83 = this.bike2stats.transform.localScale;
					localScale83.y = num47;
					this.bike2stats.transform.localScale = localScale83;
					UnityEngine.Vector3 localScale84 = this.bike3stats.transform.localScale;
					float num48 = UnityEngine.Mathf.Lerp(localScale84.x, 1f, UnityEngine.Time.deltaTime * this.popspeed);
					UnityEngine.Vector3 localScale85 = this.bike3stats.transform.localScale;
					localScale85.x = num48;
					this.bike3stats.transform.localScale = localScale85;
					UnityEngine.Vector3 localScale86 = this.bike3stats.transform.localScale;
					float num49 = UnityEngine.Mathf.Lerp(localScale86.y, 1f, UnityEngine.Time.deltaTime * this.popspeed);
					UnityEngine.Vector3 localScale87 = this.bike3stats.transform.localScale;
					localScale87.y = num49;
					this.bike3stats.transform.localScale = localScale87;
					UnityEngine.Vector3 localScale88 = this.bike4stats.transform.localScale;
					float num50 = UnityEngine.Mathf.Lerp(localScale88.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					UnityEngine.Vector3 localScale89 = this.bike4stats.transform.localScale;
					localScale89.x = num50;
					this.bike4stats.transform.localScale = localScale89;
					UnityEngine.Vector3 localScale90 = this.bike4stats.transform.localScale;
					float num51 = UnityEngine.Mathf.Lerp(localScale90.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					UnityEngine.Vector3 localScale91 = this.bike4stats.transform.localScale;
					localScale91.y = num51;
					this.bike4stats.transform.localScale = localScale91;
					UnityEngine.Vector3 localScale92 = this.bike5stats.transform.localScale;
					float num52 = UnityEngine.Mathf.Lerp(localScale92.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					UnityEngine.Vector3 localScale93 = this.bike5stats.transform.localScale;
					localScale93.x = num52;
					this.bike5stats.transform.localScale = localScale93;
					UnityEngine.Vector3 localScale94 = this.bike5stats.transform.localScale;
					float num53 = UnityEngine.Mathf.Lerp(localScale94.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					UnityEngine.Vector3 localScale95 = this.bike5stats.transform.localScale;
					localScale95.y = num53;
					this.bike5stats.transform.localScale = localScale95;
					UnityEngine.Vector3 localScale96 = this.bike1Colors.transform.localScale;
					float num54 = UnityEngine.Mathf.Lerp(localScale96.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					UnityEngine.Vector3 localScale97 = this.bike1Colors.transform.localScale;
					localScale97.x = num54;
					this.bike1Colors.transform.localScale = localScale97;
					UnityEngine.Vector3 localScale98 = this.bike1Colors.transform.localScale;
					float num55 = UnityEngine.Mathf.Lerp(localScale98.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					UnityEngine.Vector3 localScale99 = this.bike1Colors.transform.localScale;
					localScale99.y = num55;
					this.bike1Colors.transform.localScale = localScale99;
					UnityEngine.Vector3 localScale100 = this.bike2Colors.transform.localScale;
					float num56 = UnityEngine.Mathf.Lerp(localScale100.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					UnityEngine.Vector3 localScale101 = this.bike2Colors.transform.localScale;
					localScale101.x = num56;
					this.bike2Colors.transform.localScale = localScale101;
					UnityEngine.Vector3 localScale102 = this.bike2Colors.transform.localScale;
					float num57 = UnityEngine.Mathf.Lerp(localScale102.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					UnityEngine.Vector3 localScale103 = this.bike2Colors.transform.localScale;
					localScale103.y = num57;
					this.bike2Colors.transform.localScale = localScale103;
					UnityEngine.Vector3 localScale104 = this.bike3Colors.transform.localScale;
					float num58 = UnityEngine.Mathf.Lerp(localScale104.x, this.colorboobleScale, UnityEngine.Time.deltaTime * this.popspeed);
					UnityEngine.Vector3 localScale105 = this.bike3Colors.transform.localScale;
					localScale105.x = num58;
					this.bike3Colors.transform.localScale = localScale105;
					UnityEngine.Vector3 localScale106 = this.bike3Colors.transform.localScale;
					float num59 = UnityEngine.Mathf.Lerp(localScale106.y, this.colorboobleScale, UnityEngine.Time.deltaTime * this.popspeed);
					UnityEngine.Vector3 localScale107 = this.bike3Colors.transform.localScale;
					localScale107.y = num59;
					this.bike3Colors.transform.localScale = localScale107;
					UnityEngine.Vector3 localScale108 = this.bike4Colors.transform.localScale;
					float num60 = UnityEngine.Mathf.Lerp(localScale108.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					UnityEngine.Vector3 localScale109 = this.bike4Colors.transform.localScale;
					localScale109.x = num60;
					this.bike4Colors.transform.localScale = localScale109;
					UnityEngine.Vector3 localScale110 = this.bike4Colors.transform.localScale;
					float num61 = UnityEngine.Mathf.Lerp(localScale110.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					UnityEngine.Vector3 localScale111 = this.bike4Colors.transform.localScale;
					localScale111.y = num61;
					this.bike4Colors.transform.localScale = localScale111;
					UnityEngine.Vector3 localScale112 = this.bike5Colors.transform.localScale;
					float num62 = UnityEngine.Mathf.Lerp(localScale112.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					UnityEngine.Vector3 localScale113 = this.bike5Colors.transform.localScale;
					localScale113.x = num62;
					this.bike5Colors.transform.localScale = localScale113;
					UnityEngine.Vector3 localScale114 = this.bike5Colors.transform.localScale;
					float num63 = UnityEngine.Mathf.Lerp(localScale114.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
					UnityEngine.Vector3 localScale115 = this.bike5Colors.transform.localScale;
					localScale115.y = num63;
					this.bike5Colors.transform.localScale = localScale115;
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
					if (this.bikeint == 3)
					{
						this.bikeprice = 1800;
						float x4 = base.transform.position.x;
						UnityEngine.Vector3 position9 = this.bike4.transform.position;
						float num64 = UnityEngine.Mathf.Lerp(x4, position9.x, UnityEngine.Time.deltaTime * this.cameraxSpeed);
						UnityEngine.Vector3 position10 = base.transform.position;
						position10.x = num64;
						base.transform.position = position10;
						this.lookbike = this.bike4;
						UnityEngine.Vector3 localScale116 = this.bike1stats.transform.localScale;
						float num65 = UnityEngine.Mathf.Lerp(localScale116.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						UnityEngine.Vector3 localScale117 = this.bike1stats.transform.localScale;
						localScale117.x = num65;
						this.bike1stats.transform.localScale = localScale117;
						UnityEngine.Vector3 localScale118 = this.bike1stats.transform.localScale;
						float num66 = UnityEngine.Mathf.Lerp(localScale118.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						UnityEngine.Vector3 localScale119 = this.bike1stats.transform.localScale;
						localScale119.y = num66;
						this.bike1stats.transform.localScale = localScale119;
						UnityEngine.Vector3 localScale120 = this.bike2stats.transform.localScale;
						float num67 = UnityEngine.Mathf.Lerp(localScale120.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						UnityEngine.Vector3 localScale121 = this.bike2stats.transform.localScale;
						localScale121.x = num67;
						this.bike2stats.transform.localScale = localScale121;
						UnityEngine.Vector3 localScale122 = this.bike2stats.transform.localScale;
						float num68 = UnityEngine.Mathf.Lerp(localScale122.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						UnityEngine.Vector3 localScale123 = this.bike2stats.transform.localScale;
						localScale123.y = num68;
						this.bike2stats.transform.localScale = localScale123;
						UnityEngine.Vector3 localScale124 = this.bike3stats.transform.localScale;
						float num69 = UnityEngine.Mathf.Lerp(localScale124.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						UnityEngine.Vector3 localScale125 = this.bike3stats.transform.localScale;
						localScale125.x = num69;
						this.bike3stats.transform.localScale = localScale125;
						UnityEngine.Vector3 localScale126 = this.bike3stats.transform.localScale;
						float num70 = UnityEngine.Mathf.Lerp(localScale126.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						UnityEngine.Vector3 localScale127 = this.bike3stats.transform.localScale;
						localScale127.y = num70;
						this.bike3stats.transform.localScale = localScale127;
						UnityEngine.Vector3 localScale128 = this.bike4stats.transform.localScale;
						float num71 = UnityEngine.Mathf.Lerp(localScale128.x, 1f, UnityEngine.Time.deltaTime * this.popspeed);
						UnityEngine.Vector3 localScale129 = this.bike4stats.transform.localScale;
						localScale129.x = num71;
						this.bike4stats.transform.localScale = localScale129;
						UnityEngine.Vector3 localScale130 = this.bike4stats.transform.localScale;
						float num72 = UnityEngine.Mathf.Lerp(localScale130.y, 1f, UnityEngine.Time.deltaTime * this.popspeed);
						UnityEngine.Vector3 localScale131 = this.bike4stats.transform.localScale;
						localScale131.y = num72;
						this.bike4stats.transform.localScale = localScale131;
						UnityEngine.Vector3 localScale132 = this.bike5stats.transform.localScale;
						float num73 = UnityEngine.Mathf.Lerp(localScale132.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						UnityEngine.Vector3 localScale133 = this.bike5stats.transform.localScale;
						localScale133.x = num73;
						this.bike5stats.transform.localScale = localScale133;
						UnityEngine.Vector3 localScale134 = this.bike5stats.transform.localScale;
						float num74 = UnityEngine.Mathf.Lerp(localScale134.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						UnityEngine.Vector3 localScale135 = this.bike5stats.transform.localScale;
						localScale135.y = num74;
						this.bike5stats.transform.localScale = localScale135;
						UnityEngine.Vector3 localScale136 = this.bike1Colors.transform.localScale;
						float num75 = UnityEngine.Mathf.Lerp(localScale136.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						UnityEngine.Vector3 localScale137 = this.bike1Colors.transform.localScale;
						localScale137.x = num75;
						this.bike1Colors.transform.localScale = localScale137;
						UnityEngine.Vector3 localScale138 = this.bike1Colors.transform.localScale;
						float num76 = UnityEngine.Mathf.Lerp(localScale138.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						UnityEngine.Vector3 localScale139 = this.bike1Colors.transform.localScale;
						localScale139.y = num76;
						this.bike1Colors.transform.localScale = localScale139;
						UnityEngine.Vector3 localScale140 = this.bike2Colors.transform.localScale;
						float num77 = UnityEngine.Mathf.Lerp(localScale140.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						UnityEngine.Vector3 localScale141 = this.bike2Colors.transform.localScale;
						localScale141.x = num77;
						this.bike2Colors.transform.localScale = localScale141;
						UnityEngine.Vector3 localScale142 = this.bike2Colors.transform.localScale;
						float num78 = UnityEngine.Mathf.Lerp(localScale142.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						UnityEngine.Vector3 localScale143 = this.bike2Colors.transform.localScale;
						localScale143.y = num78;
						this.bike2Colors.transform.localScale = localScale143;
						UnityEngine.Vector3 localScale144 = this.bike3Colors.transform.localScale;
						float num79 = UnityEngine.Mathf.Lerp(localScale144.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						UnityEngine.Vector3 localScale145 = this.bike3Colors.transform.localScale;
						localScale145.x = num79;
						this.bike3Colors.transform.localScale = localScale145;
						UnityEngine.Vector3 localScale146 = this.bike3Colors.transform.localScale;
						float num80 = UnityEngine.Mathf.Lerp(localScale146.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						UnityEngine.Vector3 localScale147 = this.bike3Colors.transform.localScale;
						localScale147.y = num80;
						this.bike3Colors.transform.localScale = localScale147;
						UnityEngine.Vector3 localScale148 = this.bike4Colors.transform.localScale;
						float num81 = UnityEngine.Mathf.Lerp(localScale148.x, this.colorboobleScale, UnityEngine.Time.deltaTime * this.popspeed);
						UnityEngine.Vector3 localScale149 = this.bike4Colors.transform.localScale;
						localScale149.x = num81;
						this.bike4Colors.transform.localScale = localScale149;
						UnityEngine.Vector3 localScale150 = this.bike4Colors.transform.localScale;
						float num82 = UnityEngine.Mathf.Lerp(localScale150.y, this.colorboobleScale, UnityEngine.Time.deltaTime * this.popspeed);
						UnityEngine.Vector3 localScale151 = this.bike4Colors.transform.localScale;
						localScale151.y = num82;
						this.bike4Colors.transform.localScale = localScale151;
						UnityEngine.Vector3 localScale152 = this.bike5Colors.transform.localScale;
						float num83 = UnityEngine.Mathf.Lerp(localScale152.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						UnityEngine.Vector3 localScale153 = this.bike5Colors.transform.localScale;
						localScale153.x = num83;
						this.bike5Colors.transform.localScale = localScale153;
						UnityEngine.Vector3 localScale154 = this.bike5Colors.transform.localScale;
						float num84 = UnityEngine.Mathf.Lerp(localScale154.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
						UnityEngine.Vector3 localScale155 = this.bike5Colors.transform.localScale;
						localScale155.y = num84;
						this.bike5Colors.transform.localScale = localScale155;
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
						// Indices 4 and 5 both centre the camera on bike5pos; only the look target
						// differs.
						if (this.bikeint == 4)
						{
							this.bikeprice = 1400;
							float x5 = base.transform.position.x;
							UnityEngine.Vector3 position11 = this.bike5pos.transform.position;
							float num85 = UnityEngine.Mathf.Lerp(x5, position11.x, UnityEngine.Time.deltaTime * this.cameraxSpeed);
							UnityEngine.Vector3 position12 = base.transform.position;
							position12.x = num85;
							base.transform.position = position12;
							this.lookbike = this.bike5;
							UnityEngine.Vector3 localScale156 = this.bike1stats.transform.localScale;
							float num86 = UnityEngine.Mathf.Lerp(localScale156.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							UnityEngine.Vector3 localScale157 = this.bike1stats.transform.localScale;
							localScale157.x = num86;
							this.bike1stats.transform.localScale = localScale157;
							UnityEngine.Vector3 localScale158 = this.bike1stats.transform.localScale;
							float num87 = UnityEngine.Mathf.Lerp(localScale158.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							UnityEngine.Vector3 localScale159 = this.bike1stats.transform.localScale;
							localScale159.y = num87;
							this.bike1stats.transform.localScale = localScale159;
							UnityEngine.Vector3 localScale160 = this.bike2stats.transform.localScale;
							float num88 = UnityEngine.Mathf.Lerp(localScale160.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							UnityEngine.Vector3 localScale161 = this.bike2stats.transform.localScale;
							localScale161.x = num88;
							this.bike2stats.transform.localScale = localScale161;
							UnityEngine.Vector3 localScale162 = this.bike2stats.transform.localScale;
							float num89 = UnityEngine.Mathf.Lerp(localScale162.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							UnityEngine.Vector3 localScale163 = this.bike2stats.transform.localScale;
							localScale163.y = num89;
							this.bike2stats.transform.localScale = localScale163;
							UnityEngine.Vector3 localScale164 = this.bike3stats.transform.localScale;
							float num90 = UnityEngine.Mathf.Lerp(localScale164.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							UnityEngine.Vector3 localScale165 = this.bike3stats.transform.localScale;
							localScale165.x = num90;
							this.bike3stats.transform.localScale = localScale165;
							UnityEngine.Vector3 localScale166 = this.bike3stats.transform.localScale;
							float num91 = UnityEngine.Mathf.Lerp(localScale166.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							UnityEngine.Vector3 localScale167 = this.bike3stats.transform.localScale;
							localScale167.y = num91;
							this.bike3stats.transform.localScale = localScale167;
							UnityEngine.Vector3 localScale168 = this.bike4stats.transform.localScale;
							float num92 = UnityEngine.Mathf.Lerp(localScale168.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							UnityEngine.Vector3 localScale169 = this.bike4stats.transform.localScale;
							localScale169.x = num92;
							this.bike4stats.transform.localScale = localScale169;
							UnityEngine.Vector3 localScale170 = this.bike4stats.transform.localScale;
							float num93 = UnityEngine.Mathf.Lerp(localScale170.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							UnityEngine.Vector3 localScale171 = this.bike4stats.transform.localScale;
							localScale171.y = num93;
							this.bike4stats.transform.localScale = localScale171;
							UnityEngine.Vector3 localScale172 = this.bike5stats.transform.localScale;
							float num94 = UnityEngine.Mathf.Lerp(localScale172.x, 1f, UnityEngine.Time.deltaTime * this.popspeed);
							UnityEngine.Vector3 localScale173 = this.bike5stats.transform.localScale;
							localScale173.x = num94;
							this.bike5stats.transform.localScale = localScale173;
							UnityEngine.Vector3 localScale174 = this.bike5stats.transform.localScale;
							float num95 = UnityEngine.Mathf.Lerp(localScale174.y, 1f, UnityEngine.Time.deltaTime * this.popspeed);
							UnityEngine.Vector3 localScale175 = this.bike5stats.transform.localScale;
							localScale175.y = num95;
							this.bike5stats.transform.localScale = localScale175;
							UnityEngine.Vector3 localScale176 = this.bike1Colors.transform.localScale;
							float num96 = UnityEngine.Mathf.Lerp(localScale176.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							UnityEngine.Vector3 localScale177 = this.bike1Colors.transform.localScale;
							localScale177.x = num96;
							this.bike1Colors.transform.localScale = localScale177;
							UnityEngine.Vector3 localScale178 = this.bike1Colors.transform.localScale;
							float num97 = UnityEngine.Mathf.Lerp(localScale178.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							UnityEngine.Vector3 localScale179 = this.bike1Colors.transform.localScale;
							localScale179.y = num97;
							this.bike1Colors.transform.localScale = localScale179;
							UnityEngine.Vector3 localScale180 = this.bike2Colors.transform.localScale;
							float num98 = UnityEngine.Mathf.Lerp(localScale180.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							UnityEngine.Vector3 localScale181 = this.bike2Colors.transform.localScale;
							localScale181.x = num98;
							this.bike2Colors.transform.localScale = localScale181;
							UnityEngine.Vector3 localScale182 = this.bike2Colors.transform.localScale;
							float num99 = UnityEngine.Mathf.Lerp(localScale182.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							UnityEngine.Vector3 localScale183 = this.bike2Colors.transform.localScale;
							localScale183.y = num99;
							this.bike2Colors.transform.localScale = localScale183;
							UnityEngine.Vector3 localScale184 = this.bike3Colors.transform.localScale;
							float num100 = UnityEngine.Mathf.Lerp(localScale184.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							UnityEngine.Vector3 localScale185 = this.bike3Colors.transform.localScale;
							localScale185.x = num100;
							this.bike3Colors.transform.localScale = localScale185;
							UnityEngine.Vector3 localScale186 = this.bike3Colors.transform.localScale;
							float num101 = UnityEngine.Mathf.Lerp(localScale186.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							UnityEngine.Vector3 localScale187 = this.bike3Colors.transform.localScale;
							localScale187.y = num101;
							this.bike3Colors.transform.localScale = localScale187;
							UnityEngine.Vector3 localScale188 = this.bike4Colors.transform.localScale;
							float num102 = UnityEngine.Mathf.Lerp(localScale188.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							UnityEngine.Vector3 localScale189 = this.bike4Colors.transform.localScale;
							localScale189.x = num102;
							this.bike4Colors.transform.localScale = localScale189;
							UnityEngine.Vector3 localScale190 = this.bike4Colors.transform.localScale;
							float num103 = UnityEngine.Mathf.Lerp(localScale190.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
							UnityEngine.Vector3 localScale191 = this.bike4Colors.transform.localScale;
							localScale191.y = num103;
							this.bike4Colors.transform.localScale = localScale191;
							UnityEngine.Vector3 localScale192 = this.bike5Colors.transform.localScale;
							float num104 = UnityEngine.Mathf.Lerp(localScale192.x, this.colorboobleScale, UnityEngine.Time.deltaTime * this.popspeed);
							UnityEngine.Vector3 localScale193 = this.bike5Colors.transform.localScale;
							localScale193.x = num104;
							this.bike5Colors.transform.localScale = localScale193;
							UnityEngine.Vector3 localScale194 = this.bike5Colors.transform.localScale;
							float num105 = UnityEngine.Mathf.Lerp(localScale194.y, this.colorboobleScale, UnityEngine.Time.deltaTime * this.popspeed);
							UnityEngine.Vector3 localScale195 = this.bike5Colors.transform.localScale;
							localScale195.y = num105;
							this.bike5Colors.transform.localScale = localScale195;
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
							// Index 5 has no stats or colour panel of its own, so every panel
							// shrinks to 0. It also has no paint selection.
							if (this.bikeint == 5)
							{
								this.bikeprice = 4500;
								float x6 = base.transform.position.x;
								UnityEngine.Vector3 position13 = this.bike5pos.transform.position;
								float num106 = UnityEngine.Mathf.Lerp(x6, position13.x, UnityEngine.Time.deltaTime * this.cameraxSpeed);
								UnityEngine.Vector3 position14 = base.transform.position;
								position14.x = num106;
								base.transform.position = position14;
								this.lookbike = this.bike6;
								UnityEngine.Vector3 localScale196 = this.bike1stats.transform.localScale;
								float num107 = UnityEngine.Mathf.Lerp(localScale196.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								UnityEngine.Vector3 localScale197 = this.bike1stats.transform.localScale;
								localScale197.x = num107;
								this.bike1stats.transform.localScale = localScale197;
								UnityEngine.Vector3 localScale198 = this.bike1stats.transform.localScale;
								float num108 = UnityEngine.Mathf.Lerp(localScale198.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								UnityEngine.Vector3 localScale199 = this.bike1stats.transform.localScale;
								localScale199.y = num108;
								this.bike1stats.transform.localScale = localScale199;
								UnityEngine.Vector3 localScale200 = this.bike2stats.transform.localScale;
								float num109 = UnityEngine.Mathf.Lerp(localScale200.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								UnityEngine.Vector3 localScale201 = this.bike2stats.transform.localScale;
								localScale201.x = num109;
								this.bike2stats.transform.localScale = localScale201;
								UnityEngine.Vector3 localScale202 = this.bike2stats.transform.localScale;
								float num110 = UnityEngine.Mathf.Lerp(localScale202.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								UnityEngine.Vector3 localScale203 = this.bike2stats.transform.localScale;
								localScale203.y = num110;
								this.bike2stats.transform.localScale = localScale203;
								UnityEngine.Vector3 localScale204 = this.bike3stats.transform.localScale;
								float num111 = UnityEngine.Mathf.Lerp(localScale204.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								UnityEngine.Vector3 localScale205 = this.bike3stats.transform.localScale;
								localScale205.x = num111;
								this.bike3stats.transform.localScale = localScale205;
								UnityEngine.Vector3 localScale206 = this.bike3stats.transform.localScale;
								float num112 = UnityEngine.Mathf.Lerp(localScale206.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								UnityEngine.Vector3 localScale207 = this.bike3stats.transform.localScale;
								localScale207.y = num112;
								this.bike3stats.transform.localScale = localScale207;
								UnityEngine.Vector3 localScale208 = this.bike4stats.transform.localScale;
								float num113 = UnityEngine.Mathf.Lerp(localScale208.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								UnityEngine.Vector3 localScale209 = this.bike4stats.transform.localScale;
								localScale209.x = num113;
								this.bike4stats.transform.localScale = localScale209;
								UnityEngine.Vector3 localScale210 = this.bike4stats.transform.localScale;
								float num114 = UnityEngine.Mathf.Lerp(localScale210.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								UnityEngine.Vector3 localScale211 = this.bike4stats.transform.localScale;
								localScale211.y = num114;
								this.bike4stats.transform.localScale = localScale211;
								UnityEngine.Vector3 localScale212 = this.bike5stats.transform.localScale;
								float num115 = UnityEngine.Mathf.Lerp(localScale212.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								UnityEngine.Vector3 localScale213 = this.bike5stats.transform.localScale;
								localScale213.x = num115;
								this.bike5stats.transform.localScale = localScale213;
								UnityEngine.Vector3 localScale214 = this.bike5stats.transform.localScale;
								float num116 = UnityEngine.Mathf.Lerp(localScale214.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								UnityEngine.Vector3 localScale215 = this.bike5stats.transform.localScale;
								localScale215.y = num116;
								this.bike5stats.transform.localScale = localScale215;
								UnityEngine.Vector3 localScale216 = this.bike1Colors.transform.localScale;
								float num117 = UnityEngine.Mathf.Lerp(localScale216.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								UnityEngine.Vector3 localScale217 = this.bike1Colors.transform.localScale;
								localScale217.x = num117;
								this.bike1Colors.transform.localScale = localScale217;
								UnityEngine.Vector3 localScale218 = this.bike1Colors.transform.localScale;
								float num118 = UnityEngine.Mathf.Lerp(localScale218.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								UnityEngine.Vector3 localScale219 = this.bike1Colors.transform.localScale;
								localScale219.y = num118;
								this.bike1Colors.transform.localScale = localScale219;
								UnityEngine.Vector3 localScale220 = this.bike2Colors.transform.localScale;
								float num119 = UnityEngine.Mathf.Lerp(localScale220.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								UnityEngine.Vector3 localScale221 = this.bike2Colors.transform.localScale;
								localScale221.x = num119;
								this.bike2Colors.transform.localScale = localScale221;
								UnityEngine.Vector3 localScale222 = this.bike2Colors.transform.localScale;
								float num120 = UnityEngine.Mathf.Lerp(localScale222.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								UnityEngine.Vector3 localScale223 = this.bike2Colors.transform.localScale;
								localScale223.y = num120;
								this.bike2Colors.transform.localScale = localScale223;
								UnityEngine.Vector3 localScale224 = this.bike3Colors.transform.localScale;
								float num121 = UnityEngine.Mathf.Lerp(localScale224.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								UnityEngine.Vector3 localScale225 = this.bike3Colors.transform.localScale;
								localScale225.x = num121;
								this.bike3Colors.transform.localScale = localScale225;
								UnityEngine.Vector3 localScale226 = this.bike3Colors.transform.localScale;
								float num122 = UnityEngine.Mathf.Lerp(localScale226.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								UnityEngine.Vector3 localScale227 = this.bike3Colors.transform.localScale;
								localScale227.y = num122;
								this.bike3Colors.transform.localScale = localScale227;
								UnityEngine.Vector3 localScale228 = this.bike4Colors.transform.localScale;
								float num123 = UnityEngine.Mathf.Lerp(localScale228.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								UnityEngine.Vector3 localScale229 = this.bike4Colors.transform.localScale;
								localScale229.x = num123;
								this.bike4Colors.transform.localScale = localScale229;
								UnityEngine.Vector3 localScale230 = this.bike4Colors.transform.localScale;
								float num124 = UnityEngine.Mathf.Lerp(localScale230.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								UnityEngine.Vector3 localScale231 = this.bike4Colors.transform.localScale;
								localScale231.y = num124;
								this.bike4Colors.transform.localScale = localScale231;
								UnityEngine.Vector3 localScale232 = this.bike5Colors.transform.localScale;
								float num125 = UnityEngine.Mathf.Lerp(localScale232.x, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								UnityEngine.Vector3 localScale233 = this.bike5Colors.transform.localScale;
								localScale233.x = num125;
								this.bike5Colors.transform.localScale = localScale233;
								UnityEngine.Vector3 localScale234 = this.bike5Colors.transform.localScale;
								float num126 = UnityEngine.Mathf.Lerp(localScale234.y, 0f, UnityEngine.Time.deltaTime * this.popspeed);
								UnityEngine.Vector3 localScale235 = this.bike5Colors.transform.localScale;
								localScale235.y = num126;
								this.bike5Colors.transform.localScale = localScale235;
							}
						}
					}
				}
			}
		}
		// Empty slots (-1) get the E texture; occupied slots get the F texture.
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
	/// Fades audio towards 0 and grows the overlay towards 945. Because Lerp approaches 945
	/// asymptotically, the scene loads once the width passes 941 instead of waiting to reach 945.
	/// </summary>
	public virtual void LoadingFunct()
	{
		this.AudioSimplyVol = UnityEngine.Mathf.Lerp(this.AudioSimplyVol, 0f, UnityEngine.Time.deltaTime);
		this.loadingw = UnityEngine.Mathf.Lerp(this.loadingw, 945f, UnityEngine.Time.deltaTime);
		this.loadingh = UnityEngine.Mathf.Lerp(this.loadingh, 945f, UnityEngine.Time.deltaTime);
		// The negated comparison means width > 941. From 0 at about 60 fps, each frame closes
		// roughly 1.7% of the gap, so this takes a few seconds.
		if (!(this.loadingw <= 941f))
		{
			UnityEngine.Application.LoadLevel("DragGarage");
		}
	}
	/// <summary>
	/// Shrinks the overlay at five times the loading rate and raises audio towards 10. It stops
	/// only when both conditions hold: width is below 40 and volume is above 9.9.
	/// </summary>
	public virtual void DeLoad()
	{
		this.AudioSimplyVol = UnityEngine.Mathf.Lerp(this.AudioSimplyVol, 10f, UnityEngine.Time.deltaTime);
		this.loadingw = UnityEngine.Mathf.Lerp(this.loadingw, 0f, UnityEngine.Time.deltaTime * 5f);
		this.loadingh = UnityEngine.Mathf.Lerp(this.loadingh, 0f, UnityEngine.Time.deltaTime * 5f);
		if (!(this.loadingw >= 40f))
		{
			if (!(this.AudioSimplyVol <= 9.9f))
			{
				this.deload = false;
			}
		}
	}
	/// <summary>
	/// Draws in a fixed 800x450 coordinate space scaled to the real screen. For example, 1600x900
	/// gives a scale of (2, 2), so every Rect below is in native units.
	/// </summary>
	public virtual void OnGUI()
	{
		bool flag = true;
		UnityEngine.GUI.skin = this.UISKIN;
		float num = (float)UnityEngine.Screen.width / this.native_width;
		float num2 = (float)UnityEngine.Screen.height / this.native_height;
		UnityEngine.GUI.matrix = UnityEngine.Matrix4x4.TRS(new UnityEngine.Vector3(0f, 0f, 0f), UnityEngine.Quaternion.identity, new UnityEngine.Vector3(num, num2, 1f));
		// Picks the enabled or disabled buy-button background from the affordability check.
		if (this.money > this.bikeprice)
		{
			UnityEngine.GUI.skin.GetStyle("buyb").normal.background = (UnityEngine.Texture2D)this.buyb;
		}
		else
		{
			UnityEngine.GUI.skin.GetStyle("buyb").normal.background = (UnityEngine.Texture2D)this.buyb_off;
		}
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0f, 0f, 800f, 450f), this.bg);
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(705f, 0f, 95f, 92f), string.Empty, UnityEngine.GUI.skin.GetStyle("exit")))
		{
			// exitINT 0 means the shop view, where exit starts the fade to the garage scene.
			// exitINT 1 means the slot dialog is open, where exit only closes the dialog.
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
		// The slot window grows towards full size each frame while open. It is reset to 0 when
		// closed, so it grows in again on the next opening.
		if (this.slotselect == flag)
		{
			this.slotselectwwidth = UnityEngine.Mathf.Lerp(this.slotselectwwidth, 800f, UnityEngine.Time.deltaTime);
			this.slotselectwheight = UnityEngine.Mathf.Lerp(this.slotselectwheight, 450f, UnityEngine.Time.deltaTime);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0f, 0f, this.slotselectwwidth, this.slotselectwheight), this.slotselectWindow);
			// buyBool means a slot has been picked and the checkout/cancel pair is shown instead
			// of the slot buttons.
			if (this.buyBool)
			{
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(249f, 208f, 148f, 49f), string.Empty, UnityEngine.GUI.skin.GetStyle("btnsCheckout")))
				{
					// The purchase is passed to the garage scene through DragGarage's statics. The
					// slot is 1..5, the bike is bikeint+1 (1..6), and the paint is the bike's
					// current paint index.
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
					UnityEngine.PlayerPrefs.SetFloat("Money", (float)(this.money - this.bikeprice));
					UnityEngine.PlayerPrefs.Save();
					// Starts the fade; LoadingFunct loads DragGarage once the overlay is full.
					this.loading = true;
				}
				// Cancel returns to slot choice but keeps the slot window open.
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(413f, 208f, 138f, 49f), string.Empty, UnityEngine.GUI.skin.GetStyle("btnsCancel")))
				{
					this.buyBool = false;
				}
			}
			else
			{
				// The click only registers for an empty slot (-1). Occupied slots still draw but
				// do nothing.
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
			// Collapsing the window size here makes it animate open again next time.
			this.slotselectwwidth = 0f;
			this.slotselectwheight = 0f;
			// Moves to the previous bike, wrapping 0→5. The bike's shown paint (the shared choice,
			// or its default when none was picked) is stored as its default first. The shared
			// paint is then reset to 0, so the next bike shows its own default.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(686f, 25f, 114f, 300f), string.Empty, UnityEngine.GUI.skin.GetStyle("SideButtonRight")))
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
			// Moves to the next bike, wrapping 5→0, and keeps the same paint bookkeeping as the
			// other side button.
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
		// Both labels share one Rect; the money and price styles decide where each is actually
		// placed.
		UnityEngine.GUI.Label(new UnityEngine.Rect(40f, 400f, 100f, 30f), Boo.Lang.Runtime.RuntimeServices.op_Addition(this.money, "$"), UnityEngine.GUI.skin.GetStyle("money"));
		UnityEngine.GUI.Label(new UnityEngine.Rect(40f, 400f, 100f, 30f), Boo.Lang.Runtime.RuntimeServices.op_Addition(this.priceint, "$"), UnityEngine.GUI.skin.GetStyle("price"));
		// The overlay is centred in native space. For example, a 400-wide overlay starts at x =
		// 400 - 200 = 200.
		if (this.loading == flag || this.deload == flag)
		{
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.native_width / 2f - this.loadingw / 2f, this.native_height / 2f - this.loadingh / 2f, this.loadingw, this.loadingh), this.loadingtexture);
		}
	}
	public virtual void Main()
	{
	}
}
