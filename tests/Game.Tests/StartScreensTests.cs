/*
 * Covers the screens shown before the garage: the team-name keyboard and its cheat codes, the
 * daily token, the caution splash, the intro clip and the loading screen. Each test builds one
 * script with Scene, then clicks, waits or presses keys. It checks the saved prefs and, through
 * the engine log, which level was loaded.
 */
using UnityEngine;
using Xunit;

public class StartScreensTests : Host
{
	// The keys of TeamName's on-screen keyboard, by their rects.
	const float Q = 18 + 5, A = 295 + 5, Row1 = 232 + 5, Enter = 656 + 5, EnterY = 359 + 5, Backspace = 232 + 5;

	/// <summary>
	/// Sets the name directly, without using the on-screen keys.
	/// </summary>
	static void Type(TeamName t, string text) { t.teamnamestring = text; }

	[Fact]
	public void TeamNameTypedOnTheKeyboardIsSavedAndTheNextLevelLoads()
	{
		var t = Scene<TeamName>();
		Engine.Frames(2);
		// These four clicks come before typing, so that only the two typed letters remain in the
		// name.
		Click(Enter, Backspace); Click(Enter, Backspace); Click(Enter, Backspace); Click(Enter, Backspace);
		Click(Q, Row1);
		// The same x with the second row's height gives the second letter, which makes "qa".
		Click(Q, A);
		Assert.Equal("qa", t.teamnamestring);
		Click(Enter, EnterY);
		Assert.Equal("qa", PlayerPrefs.GetString("TeamName"));
		// Level 1 must be loaded within seven seconds of pressing Enter.
		Engine.Wait(7);
		Assert.True(Loaded("1"));
		Restart();
		Assert.Equal("qa", PlayerPrefs.GetString("TeamName"));
	}

	[Fact]
	public void EnterOnAnEmptyNameOrACheatCodeSavesNoName()
	{
		var t = Scene<TeamName>();
		Engine.Frames(2);
		// An empty name neither saves a name nor starts loading.
		Type(t, "");
		Click(Enter, EnterY);
		Assert.False(PlayerPrefs.HasKey("TeamName"));
		Assert.False(t.loading);

		// The first "xmas" sets money to 5000 and clears the field. Typed again, it adds nothing
		// and stays in the field.
		Type(t, "xmas");
		Click(Enter, EnterY);
		Assert.Equal(5000f, PlayerPrefs.GetFloat("Money"));
		Assert.Equal("", t.teamnamestring);
		Type(t, "xmas");
		Click(Enter, EnterY);
		Assert.Equal(5000f, PlayerPrefs.GetFloat("Money"));
		Assert.Equal("xmas", t.teamnamestring);

		// The second code sets money to 100000 and, like the empty name, saves no name and loads
		// no level.
		Type(t, "ksevrakotos");
		Click(Enter, EnterY);
		Assert.Equal(100000f, PlayerPrefs.GetFloat("Money"));
		Assert.False(PlayerPrefs.HasKey("TeamName"));
		Engine.Wait(7);
		Assert.False(Loaded("1"));
	}

	[Fact]
	public void DailyTokenIsGivenOnceADayAndOnlyOnline()
	{
		// Offline, the token stays at 1 and no day is stored. With a LAN connection it becomes 2
		// and today's day count from DateTime.MinValue is saved; a third start on the same day
		// keeps the token at 2.
		Scene<CountTime>();
		Engine.Frames(1);
		Assert.Equal(1, DragGarage.token);
		Assert.False(PlayerPrefs.HasKey("lastday"));

		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		var c = Scene<CountTime>();
		Engine.Frames(1);
		Assert.True(c.showtoken);
		Assert.Equal(2, DragGarage.token);
		Assert.Equal((int)(System.DateTime.Now.Date - System.DateTime.MinValue).TotalDays, PlayerPrefs.GetInt("lastday"));

		Scene<CountTime>();
		Engine.Frames(1);
		Assert.Equal(2, PlayerPrefs.GetInt("token"));
	}

	[Fact]
	public void CautionSplashMovesOnAfterItsScreensUnlessSkipped()
	{
		// While skip is false, Space does not skip the splash, and level 1 loads between 16.5 and
		// 17.5 seconds.
		Cautions.skip = false;
		Scene<Cautions>();
		Input.Press(KeyCode.Space);
		Engine.Frames(1);
		Assert.False(Loaded("1"));
		Engine.Wait(16.5f);
		Assert.False(Loaded("1"));
		Engine.Wait(1);
		Assert.True(Loaded("1"));

		// With skip true, Space loads level 1 at once. skip is cleared afterwards because the
		// static outlives the test.
		Engine.Reset(Data);
		Cautions.skip = true;
		Scene<Cautions>();
		Input.Press(KeyCode.Space);
		Engine.Frames(1);
		Assert.True(Loaded("1"));
		Cautions.skip = false;
	}

	[Fact]
	public void IntroMovesOnWhenItsClipEnds()
	{
		var i = Scene<intro>();
		// A 2-second clip makes the intro load level 1 between 1.9 and 2.1 seconds.
		i.animlenght.length = 2;
		Engine.Wait(1.9f);
		Assert.False(Loaded("1"));
		Engine.Wait(0.2f);
		Assert.True(Loaded("1"));
	}

	[Fact]
	public void LoadingScreenLoadsTheLevelAskedFor()
	{
		// The Driving statics are cleared first. Level 4 must load between 4.9 and 5.1 seconds.
		loading.loadinglevel = 4;
		Driving.practice = false; Driving.copmode = false;
		Scene<loading>();
		Engine.Wait(4.9f);
		Assert.False(Loaded("4"));
		Engine.Wait(0.2f);
		Assert.True(Loaded("4"));
	}
}
