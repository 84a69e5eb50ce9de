/*
 * Exercises the wheelie game's garage, scene "2", through bikeselect. It covers the main menu,
 * graphics, paint and skins, part editors, tuning, rider clothes, mode screens, hidden bottles,
 * seasonal effects, the skin editor, ads, the bike store and cosmetic scripts. Garage resets
 * bikeselect's static menu flags, builds the scene and runs two frames. InGarage adds the click
 * that opens the garage menu. Tests reset statics they change, because static fields survive
 * Engine.Reset and Restart.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class WheelieGarageTests : Host
{
	/// <summary>
	/// The menu statics are set before the scene is built because they keep values from earlier
	/// tests and would otherwise open another screen.
	/// </summary>
	static bikeselect Garage(params string[] others)
	{
		bikeselect.mainmenu = true;
		bikeselect.bikeint = 0;
		bikeselect.garagemenu = bikeselect.settingsmenu = bikeselect.buyskins = bikeselect.custombikecolor = false;
		bikeselect.gamemodeselect = bikeselect.gamemodeselect2 = bikeselect.gamemodeselect3 = false;
		Engine.Scene("2", new[] { "bikeselect@MainCamera", "SmoothLookAt" }.Concat(others).ToArray());
		Engine.Frames(2);
		return (bikeselect)Engine.Find(typeof(bikeselect));
	}

	static bikeselect InGarage(params string[] others)
	{
		var b = Garage(others);
		// This is the main-menu button that sets garagemenu, as MainMenuPlaysSetsQuitsAndLinks
		// checks.
		Click(398, 188);
		Engine.Frames(1);
		return b;
	}

	[Fact]
	public void MainMenuPlaysSetsQuitsAndLinks()
	{
		Garage();
		// Each of the two link buttons logs one OpenURL line.
		Click(754, 409);
		Click(675, 409);
		Assert.Equal(2, Engine.Log.Count(l => l.StartsWith("OpenURL ")));
		Click(398, 188);
		Assert.True(bikeselect.garagemenu);
		// Quit is checked in a fresh garage because the earlier click left the main menu.
		Garage();
		Click(397, 348);
		Assert.True(Application.Quitting);
	}

	[Fact]
	public void AGraphicsLevelIsSavedAndAppliedAtTheNextStart()
	{
		Garage();
		Click(397, 278);
		// A 1600x900 window is set first, so the next click visibly changes it to 800 wide and
		// full screen.
		Screen.SetResolution(1600, 900, false);
		Click(320, 407);
		Assert.Equal(800, Screen.width);
		Assert.True(Screen.fullScreen);
		Click(580, 290);
		Click(765, 35);
		// Graphics 3 is saved on leaving the settings. After Restart it gives quality level 6 and
		// forward rendering.
		Assert.Equal(3, PlayerPrefs.GetInt("graphics"));
		Restart();
		var b = Garage();
		Assert.Equal(6, QualitySettings.GetQualityLevel());
		Assert.Equal(RenderingPath.Forward, Camera.main.renderingPath);
	}

	[Fact]
	public void EachBikeKeepsItsOwnPaint()
	{
		var b = InGarage();
		bikeselect.bikeint = 0;
		// Bike 0 is painted red, bike 1 is painted blue, and switching back and forth must show
		// each bike's own paint again.
		Click(35, 365);
		Assert.Equal(new Color(0.6f, 0, 0), b.bikematerial.color);
		Click(705, 225);
		Assert.Equal(1, bikeselect.bikeint);
		Click(95, 365);
		Click(85, 225);
		Assert.Equal(0, bikeselect.bikeint);
		Assert.Equal(new Color(0.6f, 0, 0), b.bikematerial.color);
		Click(705, 225);
		Assert.Equal(new Color(0.0f, 0.1f, 0.4f), b.bikematerial.color);
		Click(85, 225);
		// Skin 2 sets the material to white. The last two clicks then pick a colour whose red is
		// 0.5.
		Click(35, 415);
		Assert.Equal(2, b.skinint);
		Assert.Equal(Color.white, b.bikematerial.color);
		Click(515, 415);
		Click(210, 435);
		Engine.Frames(1);
		Assert.Equal(0.5f, b.bikematerial.color.r, 2);
	}

	[Fact]
	public void ASkinIsUnlockedOnlyWhenTheMoneyCoversIt()
	{
		var b = InGarage();
		// With 10 money, the skin 6 purchase leaves it locked and the money unchanged. With 30 it
		// unlocks and costs 25, leaving 5, and both values are saved.
		bikeselect.money = 10;
		Click(515, 365);
		Click(35, 365);
		Assert.True(b.magazaki);
		Click(705, 376);
		Assert.Equal(1, b.skin6locked);
		Assert.Equal(10, bikeselect.money);
		bikeselect.money = 30;
		Click(705, 376);
		Assert.Equal(0, b.skin6locked);
		Assert.Equal(5, bikeselect.money);
		Assert.Equal(0, PlayerPrefs.GetInt("player_skin6lock"));
		Assert.Equal(5, PlayerPrefs.GetInt("player_money"));
	}

	[Fact]
	public void PartEditorsAreEnteredByTappingTheParts()
	{
		var b = InGarage("modding", "allagilaspotira", "eksatmisiselect:eksatmisi2", "zantaselect:zanta3", "newmodding:newmodingzanta");
		// With bike 0 and eksatmisi 0, only the first meksatmisi part is active after a frame.
		bikeselect.bikeint = bikeselect.eksatmisi = 0;
		Engine.Frames(1);
		Assert.True(b.meksatmisi.gameObject.activeSelf);
		Assert.False(b.meksatmisi2.gameObject.activeSelf || b.meksatmisi3.gameObject.activeSelf);
		Engine.Tap("modding");
		// Tapping modding turns the camera to modding's moding1 through SmoothLookAt.
		Assert.Same(((modding)Engine.Find(typeof(modding))).moding1, SmoothLookAt.target);
		Engine.Tap("eksatmisi2");
		Assert.Equal(2, bikeselect.eksatmisi);
		Engine.Tap("zanta3");
		Assert.Equal(2, bikeselect.zantaint);
		// extrastatus is zeroed so that the tap is seen to set it to 1. newmodingzanta is cleared
		// at the end for later tests.
		bikeselect.extrastatus = 0;
		Engine.Tap("allagilaspotira");
		Engine.Frames(1);
		Assert.Equal(1, bikeselect.extrastatus);
		Engine.Tap("newmodingzanta");
		Engine.Frames(1);
		Assert.True(bikeselect.newmodingzanta);
		bikeselect.newmodingzanta = false;
	}

	[Fact]
	public void TuningIsSavedAndReadBackPerBike()
	{
		var b = InGarage("ftiaksimoscript");
		bikeselect.bikeint = 0;
		// This opens tuning. After three seconds, the slider is clicked at half of its 430-pixel
		// width from x 30, which sets maxspeed to 107.
		Click(575, 35);
		Engine.Wait(3);
		Click(30 + 430 * 0.5f, 376);
		Assert.Equal(107, ftiaksimoscript.maxspeed);
		Click(765, 35);
		Engine.Wait(1);
		Assert.Equal(107, PlayerPrefs.GetInt("maxspeedx"));
		// maxspeed is zeroed, so loadtuning must read 107 back from the prefs.
		ftiaksimoscript.maxspeed = 0;
		b.loadtuning();
		Assert.Equal(107, ftiaksimoscript.maxspeed);
	}

	[Fact]
	public void RiderClothesAndHelmetColourAreKept()
	{
		InGarage();
		Click(635, 35);
		Engine.Frames(1);
		// After these clicks, clothes are saved as 1 and the helmet colour as 2; the helmet colour
		// button is pressed twice.
		Click(520, 235);
		Click(517, 78);
		Click(517, 78);
		Click(59, 225);
		Assert.Equal(1, PlayerPrefs.GetInt("clothes"));
		Assert.Equal(2, PlayerPrefs.GetInt("kranoscolor"));
	}

	[Fact]
	public void ModeScreensStartARide()
	{
		InGarage();
		// The mode screens go from gamemodeselect to gamemodeselect3 and then gamemodeselect2. The
		// last click sets hard mode and loads level 4 through loadinglevel.
		Click(765, 35);
		Assert.True(bikeselect.gamemodeselect);
		Click(565, 275);
		Assert.True(bikeselect.gamemodeselect3);
		Assert.False(Driving.practice);
		Click(225, 275);
		Assert.True(Driving.copmode);
		Assert.True(bikeselect.gamemodeselect2);
		Click(565, 275);
		Assert.True(bikeselect.hardmode);
		Assert.Equal(4, loading.loadinglevel);
		Assert.True(Loaded("4"));
		Driving.copmode = false;
		bikeselect.hardmode = false;
	}

	[Fact]
	public void ThreeBottlesPayFiftyOnceAndHideForGood()
	{
		bikeselect.eastercount = 0;
		// Three bottles are built and each is tapped once. A fourth tap throws ArgumentException,
		// and over the next frames the 50 reward is paid only once.
		Garage("EasterDrink", "EasterDrink", "EasterDrink");
		int before = bikeselect.money;
		Engine.Tap("EasterDrink");
		Engine.Tap("EasterDrink");
		Engine.Tap("EasterDrink");
		Assert.Throws<System.ArgumentException>(() => Engine.Tap("EasterDrink"));
		Engine.Frames(2);
		Assert.Equal(before + 50, bikeselect.money);
		Engine.Frames(2);
		Assert.Equal(before + 50, bikeselect.money);
		Assert.True(PlayerPrefs.HasKey("player_easteregg"));
		// After two seconds the bottles are gone. A new garage keeps the first bottle hidden, and
		// the player_easteregg key is already saved.
		Engine.Wait(2);
		Assert.Null(Engine.Object("EasterDrink"));
		var b = Garage();
		Assert.False(b.easterbottle1.activeSelf);
		bikeselect.eastercount = 0;
		bikeselect.eastergui = false;
	}

	[Fact]
	public void ChristmasLightsAchievementsMusicAndAmbience()
	{
		var b = Garage("christmaslights", "achievements", "musicplayer", "ambientgarage");
		// Christmas is on only in January and December, and the prefab follows it. The light is
		// red after 1.1 seconds and green one second later.
		int month = System.DateTime.Now.Month;
		Assert.Equal(month == 1 || month == 12, bikeselect.christmas);
		Assert.Equal(bikeselect.christmas, b.christmasprefab.activeSelf);
		var light = Engine.Object("christmaslights").GetComponent<Light>();
		Engine.Wait(1.1f);
		Assert.Equal(Color.red, light.color);
		Engine.Wait(1);
		Assert.Equal(Color.green, light.color);

		// Achievement 3 reads "Tune UP!". The same achievements object survives loading scene 4
		// and still draws that text there.
		achievements.achivement = true;
		achievements.giveachivement = 3;
		Engine.Frames(1);
		Assert.True(achievements.showachivement);
		var a = (achievements)Engine.Find(typeof(achievements));
		Assert.Equal("Tune UP!", a.achivementline1);
		Engine.Scene("4");
		Engine.Frames(1);
		Assert.Same(a, Engine.Find(typeof(achievements)));
		Assert.Contains(GUI.Drawn, c => c.text == "Tune UP!");
		achievements.achivement = achievements.showachivement = false;

		Garage("musicplayer", "ambientgarage");
		musicplayer.audiovolumesongs = 1;
		var m = (musicplayer)Engine.Find(typeof(musicplayer));
		// Every track is set to 4 seconds long. While music plays, the garage ambience is at
		// volume 0.
		foreach (var clip in new[] { m.track1, m.track2, m.track3, m.track4, m.track5, m.track6 }) clip.length = 4;
		Engine.Frames(2);
		Assert.True(musicplayer.playnow);
		Assert.Equal(0f, Engine.Object("ambientgarage").GetComponent<AudioSource>().volume);
		Engine.Wait(2);
		float track = m.trackindex;
		// G moves to another track and its name is drawn.
		Input.Press(KeyCode.G);
		Engine.Frames(2);
		Assert.NotEqual(track, m.trackindex);
		Assert.Contains(GUI.Drawn, c => c.text == m.songname);
		// the skipped clip's wait does not cut the next one short
		track = m.trackindex;
		Engine.Wait(3);
		Assert.Equal(track, m.trackindex);
		musicplayer.audiovolumesongs = 0;
	}

	[Fact]
	public void TheSkinEditorAppliesTheSkinNamedInItsFile()
	{
		// A 6x3 PNG and a text file holding its address are written, and FileUrl names that text
		// file; a texture width of 6 shows that the skin was loaded through it.
		File.WriteAllBytes(Path.Combine(Data, "skin.png"), new Texture2D(6, 3).EncodeToPNG());
		File.WriteAllText(Path.Combine(Data, "skinpath.txt"), "file://" + Path.Combine(Data, "skin.png"));
		Engine.Scene("editor", "skineditor");
		var e = (skineditor)Engine.Find(typeof(skineditor));
		e.FileUrl = "skinpath.txt";
		Engine.Frames(1);
		Click(65, 400);
		Engine.Frames(3);
		Assert.Equal(6, e.skinMaterial.mainTexture.width);
		// This click switches to the tuned bike: bikes[1] is shown and bikes[0] hidden.
		Click(65, 220);
		Engine.Frames(1);
		Assert.True(e.tuned);
		Assert.True(e.bikes[1].activeSelf);
		Assert.False(e.bikes[0].activeSelf);
		// Dragging with the left button by 5 turns the bike pivot. One step of scroll lowers the
		// camera's z by 4.
		Input.MouseButton(0, true);
		Input.mouseMove = new Vector2(5, 0);
		Engine.Frame();
		Assert.NotEqual(0f, e.bikepivot.transform.localEulerAngles.y);
		float z = e.camera.transform.position.z;
		Input.mouseScroll = 1;
		Engine.Frame();
		Assert.Equal(z - 4, e.camera.transform.position.z, 3);
	}

	[Fact]
	public void AdsShowThroughTheAdService()
	{
		// Showing the ads sets Cautions.skip, and tapping WorkInP logs exactly one more "Ad "
		// line.
		Cautions.skip = false;
		Engine.Scene("ads", "Reward", "Regular", "WorkInP");
		Engine.Wait(1);
		Assert.True(Cautions.skip);
		Assert.Contains("Ad ", Engine.Log.First(l => l.StartsWith("Ad ")));
		int shown = Engine.Log.Count(l => l.StartsWith("Ad "));
		Engine.Tap("WorkInP");
		Assert.Equal(shown + 1, Engine.Log.Count(l => l.StartsWith("Ad ")));
		Cautions.skip = false;
	}

	[Fact]
	public void TheBikeStoreBrowsesPaintsAndKeepsTheLastBikeForChampions()
	{
		PlayerPrefs.SetFloat("Money", 10000);
		var s = Scene<BikeStore>("ColorBubleTrigger", "bublecolorpress:c4");
		Engine.Frames(2);
		// The trigger shows the colour bubbles, and c4 sets bike 1's colour to 4.
		Engine.Tap("ColorBubleTrigger");
		Engine.Frames(1);
		Assert.True(((ColorBubleTrigger)Engine.Find(typeof(ColorBubleTrigger))).color1.activeSelf);
		Engine.Tap("c4");
		Engine.Frames(1);
		Assert.Equal(4, s.bike1colorint);
		// bike 1 passed with no paint picked and bike 4 painted keep their paints
		for (int i = 0; i < 4; i++) Click(57, 175);
		Engine.Tap("c4");
		Click(57, 175);
		for (int i = 0; i < 4; i++) Click(743, 175);
		Engine.Frames(1);
		Assert.Equal(2, s.bike2colorint);
		Assert.Equal(4, s.bike5colorint);
		// Four more left clicks end on bike 5.
		for (int i = 0; i < 4; i++) Click(57, 175);
		Assert.Equal(5, s.bikeint);
		// With levelunlock 1 the buy button does not open slot selection; with 13 it does. The
		// button at (750, 45) closes it, and a second press there loads DragGarage within six
		// seconds.
		DragGarage.levelunlock = 1;
		Click(400, 415);
		Assert.False(s.slotselect);
		DragGarage.levelunlock = 13;
		Click(400, 415);
		Assert.True(s.slotselect);
		Click(750, 45);
		Assert.False(s.slotselect);
		Click(750, 45);
		Engine.Wait(6);
		Assert.True(Loaded("DragGarage"));
		DragGarage.levelunlock = 1;
	}

	[Fact]
	public void TheCosmeticBehavioursRun()
	{
		// Builds several cosmetic scripts together and runs them for 30 frames before and after a
		// bike spawn, so that any logged error fails the test in Host's Dispose check.
		Engine.Scene("things", "Floating", "k", "onscreenguis", "hingefix", "CarAnim", "skodawheels", "dooropen", "bikespawn", "checkwheelair", "langindef");
		Engine.Frames(30);
		Engine.Tap("bikespawn");
		Engine.Frames(30);
		// the floating object rises, then sinks again
		Engine.Wait(3.5f);
		Assert.True(Engine.Object("Floating").transform.localPosition.y < 0.05f);
	}
}
