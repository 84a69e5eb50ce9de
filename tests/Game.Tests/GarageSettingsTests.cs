/*
 * Drives the drag garage by clicking on the 800x450 canvas, and checks that settings, skins,
 * screenshots, the rewarded ad and rider choices reach PlayerPrefs. Most tests build a garage with
 * the Garage helper. They open a side panel by clicking the icon column at IconX at one of the row
 * heights, then click inside that panel. Values saved this way are checked again in a second
 * garage built after Restart, which reads the saved prefs back from the data folder.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class GarageSettingsTests : Host
{
	/// <summary>
	/// Every side-panel icon shares the x position IconX. The other constants are the y positions
	/// of the rows that open the settings, skins, rider and ad panels; the shutter row is clicked
	/// by its literal 164.
	/// </summary>
	const float IconX = 760, SettingsY = 100, SkinsY = 228, RiderY = 292, AdY = 356;

	/// <summary>
	/// Builds the garage scene from StartGraphics, DragGarage and any extra scripts, with slot 1's
	/// bike type set to 0 beforehand. It runs two frames so start-up has happened before the
	/// DragGarage instance is returned.
	/// </summary>
	static DragGarage Garage(params string[] others)
	{
		PlayerPrefs.SetInt("bikeslot1biketype", 0);
		var scripts = new System.Collections.Generic.List<string> { "StartGraphics", "DragGarage" };
		scripts.AddRange(others);
		Engine.Scene("DragGarage", scripts.ToArray());
		Engine.Frames(2);
		return (DragGarage)Engine.Find(typeof(DragGarage));
	}

	[Fact]
	public void GraphicsLevelAndDrawDistanceAreAppliedInTheNextGarage()
	{
		Garage();
		Click(IconX, SettingsY);
		Click(140, 150);
		Assert.Equal(1, PlayerPrefs.GetInt("GraphicQualityLevel"));
		Assert.Equal(0, QualitySettings.GetQualityLevel());
		// The saved level is 1, but the running quality level reads 0 and the width becomes a
		// third of 800, which is 266 by integer division.
		Assert.Equal(800 / 3, Screen.width);
		Click(320, 205);
		Assert.Equal(525f, PlayerPrefs.GetFloat("DrawDistance"));
		// Restart saves and reloads the prefs. The quality level is then raised to 3, so the
		// asserts below can only pass if the new garage lowers it to 0 from the saved setting.
		Restart();
		QualitySettings.SetQualityLevel(3);

		var g = Garage();
		Assert.Equal(525f, g.drawdistance);
		Assert.Equal(525f, g.camera.farClipPlane);
		Assert.Equal(0, QualitySettings.GetQualityLevel());
		Assert.True(g.loweffects);
	}

	[Fact]
	public void TheAmbientButtonSwitchesTheImageEffects()
	{
		// The static switch is cleared first because static fields keep their values across scenes
		// and engine resets.
		GraphicConfig.AmbientSwitch = false;
		Garage("GraphicConfig");
		var config = (GraphicConfig)Engine.Find(typeof(GraphicConfig));
		// One frame lets GraphicConfig apply the switch to its effects before they are read.
		Engine.Frames(1);
		Assert.False(config.AmbientEffect.enabled);
		Click(IconX, SettingsY);
		Click(220, 270);
		Assert.Equal(1, PlayerPrefs.GetInt("AmbientButtonint"));
		Assert.True(GraphicConfig.AmbientSwitch);
		Engine.Frames(1);
		Assert.True(config.AmbientEffect.enabled);
		Assert.True(config.SunS.enabled);
	}

	[Fact]
	public void ACustomSkinIsKeptAsSkin13AndAWrongAddressLeavesTheOldSkin()
	{
		// A 4x2 PNG is written to the data folder so that its size can later tell the custom skin
		// apart from the built-in one.
		string png = Path.Combine(Data, "skin.png");
		File.WriteAllBytes(png, new Texture2D(4, 2).EncodeToPNG());
		var g = Garage();
		Texture before = g.bikecolormain.mainTexture;
		Click(IconX, SkinsY);
		// The text field at (300, 85) takes GUI.Typing when clicked, and the click at (652, 85)
		// then loads from that address.
		GUI.Typing = "file:///nowhere/skin.png";
		Click(300, 85);
		Click(652, 85);
		Engine.Frames(2);
		// A missing file only sets the message: the old texture and the old skin number both stay.
		Assert.Equal("Wrong URL.", g.DebugString);
		Assert.Same(before, g.bikecolormain.mainTexture);
		Assert.NotEqual(13, g.skinint);

		GUI.Typing = "file://" + png;
		Click(300, 85);
		Click(652, 85);
		Engine.Frames(2);
		// A good load is saved as skin 13 under slot 1's skin key.
		Assert.Equal(13, PlayerPrefs.GetInt("SkinINT_1"));
		Restart();

		g = Garage();
		// The new garage gets two frames to load skin 13 again, which is then recognised by its
		// 4x2 size.
		Engine.Frames(2);
		Assert.Equal(13, g.skinint);
		Assert.Equal(4, g.bikecolormain.mainTexture.width);
		Assert.Equal(2, g.bikecolormain.mainTexture.height);
	}

	[Fact]
	public void SharedSkinArrowsFetchUploaderAndNameAndTheShownSkinIsKept()
	{
		File.WriteAllText(Path.Combine(Data, "max"), "2");
		File.WriteAllText(Path.Combine(Data, "up1"), "Anna");
		File.WriteAllText(Path.Combine(Data, "up2"), "Nikos");
		File.WriteAllText(Path.Combine(Data, "name1"), "Red");
		File.WriteAllText(Path.Combine(Data, "name2"), "Flames");
		File.WriteAllBytes(Path.Combine(Data, "skin2"), new Texture2D(8, 2).EncodeToPNG());
		PlayerPrefs.SetInt("bikeslot1biketype", 0);
		Engine.Scene("DragGarage", "StartGraphics", "DragGarage", "GetDataSkins");
		var shared = (GetDataSkins)Engine.Find(typeof(GetDataSkins));
		shared.uploader = "file://" + Data + "/up";
		shared.ID_req_text = "file://" + Data + "/max";
		shared.skinnameurl = "file://" + Data + "/name";
		shared.skin_file = "file://" + Data + "/skin";
		// The statics start at id 1 with no known maximum, so the first fetch must read maxid from
		// the max file.
		GetDataSkins.id = 1; GetDataSkins.maxid = 0;
		Engine.Frames(2);
		Click(IconX, SkinsY);
		Engine.Frames(2);
		Assert.Equal(2, GetDataSkins.maxid);
		Assert.Equal("Anna", shared.UploaderText.text);
		// The right arrow moves to id 2 and fetches that id's uploader and name.
		Click(300, 150);
		Engine.Frames(2);
		Assert.Equal(2, GetDataSkins.id);
		Assert.Equal("Nikos", shared.UploaderText.text);
		Assert.Equal("Flames", shared.SkinName.text);
		// At the last id the arrow does nothing, so id stays at maxid 2.
		Click(300, 150);
		Assert.Equal(2, GetDataSkins.id);

		// the shown skin becomes the custom skin
		Click(360, 150);
		Engine.Frames(2);
		Assert.Equal(13, PlayerPrefs.GetInt("SkinINT_1"));
		// The 8-pixel width shows that the texture came from skin2.
		Assert.Equal(8, ((DragGarage)Engine.Find(typeof(DragGarage))).bikecolormain.mainTexture.width);
	}

	[Fact]
	public void TheShutterSavesOnePictureAndSaysWhenItCannot()
	{
		var g = Garage();
		Click(IconX, 164);
		Click(740, 390);
		Engine.Frames(1);
		// One press must produce exactly one picture file. After it is deleted, three more frames
		// must not create another.
		string[] saved = Directory.GetFiles(Data, "RalveliaSim*.jpg");
		Assert.Single(saved);
		File.Delete(saved[0]);
		Engine.Frames(3);
		Assert.Empty(Directory.GetFiles(Data, "RalveliaSim*.jpg"));

		// A data path that does not exist makes the next save fail.
		Application.dataPath = Path.Combine(Data, "gone");
		Engine.Wait(1);
		Click(740, 390);
		Engine.Frames(3);
		Assert.Equal("Cannot save a picture.", g.DebugString);
		// The failure is reported and the screenshot flag is cleared.
		Assert.False(g.screenshot);
	}

	[Fact]
	public void TheRewardedAdPaysIntoTheSavedMoney()
	{
		// 50 saved plus the ad must give 150, so the reward of 100 is written into the saved
		// Money.
		PlayerPrefs.SetFloat("Money", 50);
		Garage("RewardGarage");
		Engine.Wait(1);
		Click(IconX, AdY);
		Engine.Frames(1);
		Assert.Equal(150f, PlayerPrefs.GetFloat("Money"));
		// The ad is recorded as a log entry beginning with "Ad ".
		Assert.Contains(Engine.Log, l => l.StartsWith("Ad "));
	}

	[Fact]
	public void ASuitChoiceSurvivesANewGarage()
	{
		var g = Garage();
		Click(IconX, RiderY);
		// This click picks suit 3, and the suit material must then carry the suit3 texture.
		Click(290, 100);
		Assert.Equal(3, g.playersuitint);
		Assert.Same(g.suit3, g.playersuitmat.mainTexture);
		Restart();
		g = Garage();
		Assert.Equal(3, g.playersuitint);
	}

	[Fact]
	public void TheCustomHelmetsColourIsShownInANewGarage()
	{
		var g = Garage();
		Click(IconX, RiderY);
		// Helmet 6 is picked. The click at (320, 215) sets its colour, which a new garage must
		// show as red 127, green 0, blue 0.
		Click(442, 160);
		Assert.Equal(6, g.playerhelmetint);
		Click(320, 215);
		Restart();
		g = Garage();
		Color32 c = g.playerhelmetmat.color;
		Assert.Equal(new[] { 127, 0, 0 }, new int[] { c.r, c.g, c.b });
	}
}
