using UnityEngine;
using Xunit;

public class DragGarageTests : Host
{
	[Fact]
	public void LoadBikesSaveReadsBackWhatSaveGameSettingsWrote()
	{
		var g = Scene<DragGarage>();
		Engine.Frames(1);
		Assert.Equal(-1, g.bikeslot3biketype);
		DragGarage.money = 1234;
		g.bikeslot1biketype = 2; g.bikeslot3biketype = 4;
		g.musicplayervolume = 0.25f; g.ingamemusicvolume = 0.5f; g.TeamCashSpend = 77;
		g.SaveGameSettings();
		PlayerPrefs.SetString("TeamName", "Riders");
		PlayerPrefs.SetInt("levelunlock", 5);
		PlayerPrefs.SetInt("lastslot", 3);
		Restart();
		DragGarage.money = 0; DragGarage.levelunlock = 1;

		g = Scene<DragGarage>();
		Engine.Frames(1);
		Assert.Equal(1234f, DragGarage.money);
		Assert.Equal(2, g.bikeslot1biketype);
		Assert.Equal(-1, g.bikeslot2biketype);
		Assert.Equal(4, g.bikeslot3biketype);
		Assert.Equal(4, DragGarage.biketype);
		Assert.Equal("Riders", g.teamname);
		Assert.Equal(0.25f, g.musicplayervolume);
		Assert.Equal(0.5f, g.ingamemusicvolume);
		Assert.Equal(77, g.TeamCashSpend);
		Assert.Equal(5, DragGarage.levelunlock);
	}
}
