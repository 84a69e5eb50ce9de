/*
 * Checks that saved values are read back under the right keys: per-slot loss counts, a custom
 * back-light colour, each bike's front light, the music volume and the text language. Garage
 * builds the drag garage and WheelieGarage builds scene "2" with bikeselect; both run two frames
 * before returning the script.
 */
using UnityEngine;
using Xunit;

public class SavedNamesTests : Host
{
	static DragGarage Garage()
	{
		Engine.Scene("DragGarage", "StartGraphics", "DragGarage");
		Engine.Frames(2);
		return (DragGarage)Engine.Find(typeof(DragGarage));
	}

	static bikeselect WheelieGarage()
	{
		Engine.Scene("2", "bikeselect@MainCamera", "SmoothLookAt");
		Engine.Frames(2);
		return (bikeselect)Engine.Find(typeof(bikeselect));
	}

	[Fact]
	public void ASlot3BikeShowsItsOwnLosses()
	{
		// Slots 1 and 3 hold different loss counts, so reading 4 shows that the garage used
		// lastslot 3 rather than slot 1's 9.
		PlayerPrefs.SetInt("bikeslot3biketype", 0);
		PlayerPrefs.SetInt("lastslot", 3);
		PlayerPrefs.SetInt("BikeLose1", 9);
		PlayerPrefs.SetInt("BikeLose3", 4);
		Garage();
		Assert.Equal(3, DragGarage.bikeslot);
		Assert.Equal(4, DragGarage.BikeLose);
	}

	[Fact]
	public void ACustomBackLightKeepsItsGreenAndBlue()
	{
		PlayerPrefs.SetInt("bikeslot1biketype", 0);
		// Back light 7 uses the stored red, green and blue. Alpha is copied from the result, so
		// only the three channels are compared.
		PlayerPrefs.SetInt("backlightsints1", 7);
		PlayerPrefs.SetInt("backlightsints1_r", 10);
		PlayerPrefs.SetInt("backlightsints1_g", 20);
		PlayerPrefs.SetInt("backlightsints1_b", 30);
		var g = Garage();
		Assert.Equal(new Color32(10, 20, 30, g.backlightscolor.a), g.backlightscolor);
	}

	[Fact]
	public void TheC50KeepsItsOwnFrontLight()
	{
		var b = WheelieGarage();
		// The two bikes get different colours before saving, so a swapped or shared value would
		// show after loading.
		b.fotamatglx.color = new Color(0.6f, 0.6f, 0.6f);
		b.fotamatc50.color = new Color(0.03f, 0.03f, 0.03f);
		b.savegamec50();
		b.fotamatc50.color = Color.white;
		b.loadgamec50();
		Assert.Equal(new Color(0.03f, 0.03f, 0.03f), b.fotamatc50.color);
		Assert.Equal(new Color(0.6f, 0.6f, 0.6f), b.fotamatglx.color);
	}

	[Fact]
	public void TheMusicVolumeIsKeptAcrossRuns()
	{
		bikeselect.mainmenu = true;
		bikeselect.garagemenu = bikeselect.settingsmenu = false;
		WheelieGarage();
		Click(397, 278);
		// The slider click lands at its left edge 142 plus 0.4 of its 463-pixel width, which sets
		// the volume to 0.4.
		Click(142 + 463 * 0.4f, 130);
		Assert.Equal(0.4f, musicplayer.audiovolumesongs, 3);
		Click(770, 30);
		Assert.Equal(0.4f, PlayerPrefs.GetFloat("musicvolume"), 3);
		Restart();
		// The static volume is zeroed, so only the saved prefs can bring 0.4 back.
		musicplayer.audiovolumesongs = 0;
		WheelieGarage();
		Assert.Equal(0.4f, musicplayer.audiovolumesongs, 3);
	}

	[Fact]
	public void TheDevicesLanguageChoosesTheTexts()
	{
		Application.systemLanguage = SystemLanguage.Greek;
		Scene<translation>();
		Engine.Frames(1);
		// Greek selects text set 1 and its Greek label; French then gives the English label.
		Assert.Equal(1, translation.iy);
		Assert.Equal("Ένταση ήχου", translation.music_volume);
		Application.systemLanguage = SystemLanguage.French;
		Scene<translation>();
		Engine.Frames(1);
		Assert.Equal("Music Volume", translation.music_volume);
	}
}
