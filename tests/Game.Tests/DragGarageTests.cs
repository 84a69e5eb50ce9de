/*
 * Drives the garage scene end to end: each test seeds PlayerPrefs, builds the scene with
 * Engine.Scene, clicks screen points through Host and lets frames pass, then checks DragGarage
 * fields, its statics and the saved prefs. Prefs are written before the scene is built so that
 * loading can read them. Tests that check a value survives zero its static copy and call Restart
 * before loading again, so the value can only come back from the prefs.
 */
using UnityEngine;
using Xunit;

public class DragGarageTests : Host
{
	// Points on the garage screen (DragGarage.GUI.cs).
	const float IconX = 40, StoreY = 164, TuneY = 228, RacesY = 292, DeleteY = 356;
	/// <summary>
	/// Market items sit 120 apart from FirstItemX: the first position opens item 1, and FirstItemX
	/// + 240 opens item 3, as the second test shows.
	/// </summary>
	const float FirstItemX = 250, ItemY = 340, BuyX = 310, DialogY = 305;

	/// <summary>A garage whose slot 1 holds a bike of type 0, with that much money.</summary>
	static DragGarage Garage(float money, int levelunlock = 1)
	{
		PlayerPrefs.SetFloat("Money", money);
		PlayerPrefs.SetInt("bikeslot1biketype", 0);
		PlayerPrefs.SetInt("levelunlock", levelunlock);
		Engine.Scene("DragGarage", "StartGraphics", "DragGarage");
		Engine.Frames(2);
		return (DragGarage)Engine.Find(typeof(DragGarage));
	}

	static void OpenEngineMenu() { Click(IconX, TuneY); Click(FirstItemX, ItemY); }

	[Fact]
	public void BuyingAPartTakesItsPriceAndSavesItUnderTheSlot()
	{
		var g = Garage(1000);
		OpenEngineMenu();
		// The first item opens the buy dialog on item 1; the buy button closes it, takes the price
		// and saves the purchase under keys ending in slot number 1.
		Click(FirstItemX, ItemY);
		Assert.True(g.store);
		Assert.Equal(1, g.itemid);
		Click(BuyX, DialogY);
		Assert.False(g.store);
		Assert.Equal(1000 - DragGarage.itemprice(1), PlayerPrefs.GetFloat("Money"));
		Assert.Equal(1, PlayerPrefs.GetInt("engine1buy1"));
		Assert.Equal(1, PlayerPrefs.GetInt("engineints1"));
		Assert.Equal(200, PlayerPrefs.GetInt("TeamCashSpend"));
		Assert.Equal(200, PlayerPrefs.GetInt("tunebikecost_1"));
	}

	[Fact]
	public void AnOwnedPartIsFittedAgainForFreeAndTooLittleMoneyBuysNothing()
	{
		PlayerPrefs.SetInt("engine1buy1", 1);
		var g = Garage(100);
		OpenEngineMenu();
		Click(FirstItemX, ItemY);
		Click(BuyX, DialogY);
		Assert.Equal(100f, PlayerPrefs.GetFloat("Money"));
		Assert.Equal(1, PlayerPrefs.GetInt("engineints1"));

		// Item 3 is not owned and 100 is too little: the dialog stays open and neither money,
		// ownership nor the fitted engine changes.
		Click(FirstItemX + 240, ItemY);
		Assert.Equal(3, g.itemid);
		Click(BuyX, DialogY);
		Assert.True(g.store);
		Assert.Equal(100f, DragGarage.money);
		Assert.Equal(0, g.engine3buy);
		Assert.Equal(1, DragGarage.engineint);
	}

	[Fact]
	public void ChoosingASlotLoadsThatSlotsBike()
	{
		PlayerPrefs.SetInt("bikeslot2biketype", 3);
		PlayerPrefs.SetInt("engineints2", 2);
		var g = Garage(0);
		Assert.Equal(0, DragGarage.biketype);
		// Slot buttons sit along y 420: x 155 picks slot 2 and x 100 picks slot 1, and each choice
		// is saved as lastslot.
		Click(155, 420);
		Assert.Equal(2, DragGarage.bikeslot);
		Assert.Equal(3, DragGarage.biketype);
		Assert.Equal(2, DragGarage.engineint);
		Assert.Equal(2, PlayerPrefs.GetInt("lastslot"));
		Click(100, 420);
		Assert.Equal(0, DragGarage.biketype);
		Assert.Equal(0, DragGarage.engineint);
		// the same slot again: its bike stands there once
		Click(100, 420);
		Engine.Frames(1);
		Assert.Equal(1, g.bikeslot1.transform.childCount);
	}

	[Fact]
	public void DeletingASlotEmptiesIt()
	{
		PlayerPrefs.SetInt("engine2buy1", 1);
		PlayerPrefs.SetInt("engineints1", 2);
		var g = Garage(0);
		Click(IconX, DeleteY);
		Assert.True(g.deletegame);
		// In the delete dialog x 450 declines and keeps the slot's bike type 0; x 320 confirms,
		// setting the type to -1 and clearing the slot's engine and part keys.
		Click(450, 215);
		Assert.Equal(0, g.bikeslot1biketype);
		Click(IconX, DeleteY);
		Click(320, 215);
		Assert.Equal(-1, g.bikeslot1biketype);
		Assert.Equal(-1, PlayerPrefs.GetInt("bikeslot1biketype"));
		Assert.Equal(-1, DragGarage.biketype);
		Assert.Equal(0, PlayerPrefs.GetInt("engineints1"));
		Assert.Equal(0, PlayerPrefs.GetInt("engine2buy1"));
	}

	[Fact]
	public void ARaceChoiceSetsTheRaceAndLoadsIt()
	{
		DragGarage.TestDrive = true;
		Garage(0, 6);
		Click(IconX, RacesY);
		// Races sit four to a row, 145 apart across and 85 down from (187, 117), so this point is
		// race 6, which levelunlock 6 allows.
		Click(187 + 145, 117 + 85);
		Assert.Equal(6, DragGarage.level);
		Assert.Equal(3, DragAI.dificult);
		Assert.Equal(1, DragFinish.lenght);
		Assert.Equal(1, TrackSelect.trackint);
		Assert.False(DragGarage.TestDrive);
		Engine.Wait(6);
		Assert.True(Loaded("Drag"));
	}

	[Fact]
	public void ALockedRaceDoesNotStart()
	{
		Garage(0, 1);
		Click(IconX, RacesY);
		// level is zeroed so the assertion shows that the locked race 2 at (332, 117) sets nothing
		// while levelunlock is 1.
		DragGarage.level = 0;
		Click(187 + 145, 117);
		Assert.Equal(0, DragGarage.level);
		Engine.Wait(6);
		Assert.False(Loaded("Drag"));
	}

	[Fact]
	public void TheStoreIconLoadsTheBikeStore()
	{
		Garage(0);
		Click(IconX, StoreY);
		Engine.Wait(6);
		Assert.True(Loaded("BikeStore"));
	}

	[Fact]
	public void ABikeBoughtInTheStoreStandsInItsSlot()
	{
		// the next bike, chosen while its price still counts up from the last one's, costs its whole price
		PlayerPrefs.SetFloat("Money", 700);
		var store = Scene<BikeStore>();
		Engine.Wait(8);
		Click(57, 175);
		Click(400, 415);
		Assert.False(store.slotselect);
		// With 700 the buy button opened no slot choice; raising the store's own money lets it,
		// then (280, 180) picks slot 1 and (320, 230) confirms, leaving 300 saved.
		store.money = 1000;
		Click(400, 415);
		Click(280, 180);
		Click(320, 230);
		Assert.Equal(300f, PlayerPrefs.GetFloat("Money"));
		Engine.Wait(6);
		Assert.True(Loaded("DragGarage"));

		Engine.Scene("DragGarage", "StartGraphics", "DragGarage");
		Engine.Frames(2);
		var g = (DragGarage)Engine.Find(typeof(DragGarage));
		Assert.Equal(1, g.bikeslot1biketype);
		Assert.Equal(1, DragGarage.bikeslot);
		Assert.Equal(1, PlayerPrefs.GetInt("bikeslot1biketype"));
	}

	[Fact]
	public void LoadBikesSaveReadsBackWhatSaveGameSettingsWrote()
	{
		var g = Garage(1234);
		g.bikeslot3biketype = 4;
		g.musicplayervolume = 0.25f; g.ingamemusicvolume = 0.5f; g.TeamCashSpend = 77;
		g.SaveGameSettings();
		PlayerPrefs.SetString("TeamName", "Riders");
		PlayerPrefs.SetInt("levelunlock", 5);
		PlayerPrefs.SetInt("lastslot", 3);
		Restart();
		// After Restart and these zeroed statics, every asserted value must be read back from
		// prefs; lastslot 3 makes slot 3's type 4 the current bike.
		DragGarage.money = 0; DragGarage.levelunlock = 1;

		Engine.Scene("DragGarage", "DragGarage");
		Engine.Frames(1);
		g = (DragGarage)Engine.Find(typeof(DragGarage));
		Assert.Equal(1234f, DragGarage.money);
		Assert.Equal(0, g.bikeslot1biketype);
		Assert.Equal(-1, g.bikeslot2biketype);
		Assert.Equal(4, g.bikeslot3biketype);
		Assert.Equal(4, DragGarage.biketype);
		Assert.Equal("Riders", g.teamname);
		Assert.Equal(0.25f, g.musicplayervolume);
		Assert.Equal(0.5f, g.ingamemusicvolume);
		Assert.Equal(77, g.TeamCashSpend);
		Assert.Equal(5, DragGarage.levelunlock);
	}

	/// <summary>Opens market menu n (the n-th of the menu list) and buys its item i.</summary>
	static void Buy(int menu, int item)
	{
		Click(IconX, TuneY);
		// Both clicks are zero-based offsets of 120 from FirstItemX: Buy(2, 3) opens the third
		// menu and its fourth item, which the next test sees as gearbox 4.
		Click(FirstItemX + menu * 120, ItemY);
		Click(FirstItemX + item * 120, ItemY);
		Click(BuyX, DialogY);
	}

	[Fact]
	public void CustomGearRatiosReachTheRace()
	{
		var g = Garage(1000);
		Buy(2, 3);
		Assert.Equal(4, g.gearboxint);
		Assert.Equal(1, g.shopcustomgear);
		// Slider clicks at x 320 + 380 × fraction: a half at y 82 sets gear 1 to 50, a quarter at
		// y 172 sets gear 4 to 126.25.
		Click(320 + 380 * 0.5f, 82);
		Click(320 + 380 * 0.25f, 172);
		Assert.Equal(50f, DragGarage.bikegear1);
		Assert.Equal(126.25f, DragGarage.bikegear4);
		// Zeroing the statics and restarting means the ratios that reach Rideing in the race built
		// below must come from what the garage saved.
		DragGarage.bikegear1 = DragGarage.bikegear4 = 0;
		Restart();

		Garage(0);
		Click(IconX, RacesY);
		Click(187, 117);
		Engine.Wait(6);
		Engine.Scene("Drag", "Drag", "DragBikeSelect", "Rideing@Player");
		Engine.Frames(2);
		var r = (Rideing)Engine.Find(typeof(Rideing));
		Assert.Equal(50f, r.gear1size);
		Assert.Equal(126.25f, r.gear4size);
	}

	[Fact]
	public void ACustomSuspensionIsKept()
	{
		var g = Garage(1000);
		Buy(1, 3);
		Assert.Equal(1, g.shopcustomsusp);
		Click(320 + 380 * 0.5f, 212);
		Assert.Equal(-0.105f, DragGarage.bsuspension, 4);
		DragGarage.bsuspension = 0;
		Restart();

		Garage(0);
		Assert.Equal(-0.105f, DragGarage.bsuspension, 4);
	}

	[Fact]
	public void TheMarketsLastItemScrollsIntoViewLeftOfTheIcons()
	{
		var g = Garage(0);
		Click(IconX, TuneY);
		// x 719 on the bar at y 280 scrolls the market to its end; the item at x 700 is then the
		// last one, whose scrollmenu is 19.
		Click(719, 280);
		Click(700, ItemY);
		Assert.Equal(19, g.scrollmenu);
	}

	[Fact]
	public void ACustomBackLightColourIsKeptUnderTheSlot()
	{
		var g = Garage(0);
		Click(IconX, TuneY);
		Click(200 + 520 * 840f / 1640, 280);
		Click(FirstItemX, ItemY);
		Assert.Equal(9, g.scrollmenu);
		Click(135, 265);
		Click(290, 100);
		Assert.Equal(3, g.customcolorid);
		Click(420, 215);
		Click(220, 255);
		Click(320, 295);
		Assert.Equal(7, PlayerPrefs.GetInt("backlightsints1"));
		Assert.Equal(191, PlayerPrefs.GetInt("backlightsints1_r"));
		Click(665, 350);
		Assert.False(g.customcoloreditor);
		Restart();

		g = Garage(0);
		Color32 c = g.backlightmaterialx.color;
		Assert.Equal(new[] { 191, 63, 127 }, new int[] { c.r, c.g, c.b });
	}
}
