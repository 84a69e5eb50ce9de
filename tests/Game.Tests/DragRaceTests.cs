/*
 * Plays whole drag races: a race is chosen in the garage or arcade garage, the race scene is built
 * from the objects named in RaceScene, and held or pressed keys ride it while Engine.Wait passes
 * time. Tests then read DragFinish.winner and the prefs written once Continue goes back to a
 * garage. Several tests set the static flags they turn on back at their end, since later tests
 * would see them.
 */
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

public class DragRaceTests : Host
{
	static readonly string[] RaceScene = { "Drag", "DragFinish@FinishLine", "DragAISelect", "DragBikeSelect", "DragAI@AI", "Rideing@Player", "PlayerHit", "CameraDrag", "AIPDistance", "checkwheelair", "rewardfinishline", "HSController" };

	/// <summary>Chooses race n in the garage, then builds the race scene and starts it: after
	/// the countdown, Drag.Go is set.</summary>
	static Rideing StartRace(int race, int biketype = 0, float money = 100, int levelunlock = 1, float bikepower = 3)
	{
		PlayerPrefs.SetFloat("Money", money);
		PlayerPrefs.SetInt("bikeslot1biketype", biketype);
		PlayerPrefs.SetInt("levelunlock", levelunlock);
		Engine.Scene("DragGarage", "StartGraphics", "DragGarage");
		Engine.Frames(2);
		Click(40, 292);
		// Races sit four to a row, 145 apart across and 85 down: race 6 gives column (6 - 1) % 4 =
		// 1 and row (6 - 1) / 4 = 1, so the click lands at (332, 202).
		if (race > 0) Click(187 + (race - 1) % 4 * 145, 117 + (race - 1) / 4 * 85);
		Engine.Wait(6);
		Assert.True(Loaded("Drag"));
		return Go(bikepower);
	}

	static Rideing Go(float bikepower = 3)
	{
		// what the race's own loading resets when a race is left
		DragFinish.go1 = DragFinish.finish = false;
		Rideing.pause = Rideing.dragend = false;
		Drag.DragTimer = 10;
		Drag.Go = Drag.ei = DragAI.go = false;
		DragAI.AITimer = 0;
		Engine.Scene("Drag", RaceScene);
		var r = (Rideing)Engine.Find(typeof(Rideing));
		r.bikepower = bikepower;
		Engine.Wait(10);
		// After ten seconds the click at (680, 398) begins the start; up to 1500 frames then run
		// until Drag.Go is set.
		Click(680, 398);
		for (int i = 0; i < 1500 && !Drag.Go; i++) Engine.Frame();
		Assert.True(Drag.Go);
		return r;
	}

	/// <summary>Rides to the end of the race with the throttle held, a gear up every two seconds
	/// or none.</summary>
	static void Ride(bool shift)
	{
		Input.Hold(KeyCode.UpArrow);
		// At most 90 one-second waits; on odd i the A key is pressed, so one gear up every two
		// seconds. Twelve more seconds pass after the end before Continue clicks.
		for (int i = 0; i < 90 && !Rideing.dragend; i++)
		{
			Engine.Wait(1);
			if (shift && i % 2 == 1) Input.Press(KeyCode.A);
		}
		Input.Release(KeyCode.UpArrow);
		Assert.True(Rideing.dragend);
		Engine.Wait(12);
	}

	static void Continue()
	{
		Click(700, 398);
		Engine.Wait(6);
		Assert.True(Loaded("DragGarage"));
	}

	[Fact]
	public void AWonRaceAgainstARookiePaysThePrizeAndUnlocksTheNextRace()
	{
		StartRace(1);
		Ride(true);
		Assert.Equal("Player", DragFinish.winner);
		Continue();
		// Starting from 100, the win adds 20; the lost race further down takes the same 20,
		// leaving 80.
		Assert.Equal(120f, PlayerPrefs.GetFloat("Money"));
		Assert.Equal(1, PlayerPrefs.GetInt("TeamWins"));
		Assert.Equal(1, PlayerPrefs.GetInt("BikeWins1"));
		Assert.Equal(2, PlayerPrefs.GetInt("levelunlock"));
		Assert.Equal(1, PlayerPrefs.GetInt("usedlevel_1"));
		Assert.True(PlayerPrefs.GetFloat("bikekm_1") > 0);
	}

	[Fact]
	public void TheStatsPanelShowsTheRecordsOfAWonAndALostRace()
	{
		StartRace(1);
		Ride(true);
		Continue();
		StartRace(1, bikepower: 1);
		Ride(false);
		Continue();
		Engine.Scene("DragGarage", "StartGraphics", "DragGarage");
		Engine.Frames(2);
		// x 760 at y 420 opens the stats panel; a frame later its labels are in GUI.Drawn,
		// covering both races on bike 1.
		Click(760, 420);
		Engine.Frames(1);
		var labels = GUI.Drawn.Select(c => c.text).ToList();
		foreach (var l in new[] { "Wins: 1", "Losses: 1", "Team wins: 1", "Team losses: 1", "Used 2%" })
			Assert.Contains(l, labels);
		Assert.Contains(labels, l => l != null && l.StartsWith("Km: ") && l != "Km: 0.0");
	}

	[Fact]
	public void ATestDriveAfterRaceOneUnlocksNothing()
	{
		StartRace(1);
		PlayerPrefs.SetInt("levelunlock", 1);
		Engine.Scene("DragGarage", "StartGraphics", "DragGarage");
		Engine.Frames(2);
		Click(40, 292);
		// (145, 360) in the races menu picks a test drive, which then changes neither levelunlock
		// nor team wins.
		Click(145, 360);
		Engine.Wait(6);
		Go();
		Ride(true);
		Continue();
		Assert.Equal(1, PlayerPrefs.GetInt("levelunlock"));
		Assert.False(PlayerPrefs.HasKey("TeamWins"));
		DragGarage.TestDrive = false;
	}

	[Fact]
	public void ALostRaceTakesThePrizeAway()
	{
		StartRace(1, bikepower: 1);
		Ride(false);
		Assert.Equal("AI", DragFinish.winner);
		Continue();
		Assert.Equal(80f, PlayerPrefs.GetFloat("Money"));
		Assert.Equal(1, PlayerPrefs.GetInt("TeamLost"));
		Assert.Equal(1, PlayerPrefs.GetInt("BikeLose1"));
		Assert.Equal(1, PlayerPrefs.GetInt("levelunlock"));
	}

	[Fact]
	public void ACrashLosesTheRace()
	{
		StartRace(1);
		Input.Hold(KeyCode.UpArrow);
		Engine.Wait(2);
		// Hitting the ground ends the race at once with the AI as winner.
		Engine.Trigger("PlayerHit", "ground");
		Engine.Frames(2);
		Assert.True(Rideing.dragend);
		Assert.Equal("AI", DragFinish.winner);
	}

	[Fact]
	public void AnOverheatedEngineLosesTheRace()
	{
		// with the ECM chip, first gear held at the limiter of the manual gearbox
		PlayerPrefs.SetInt("AutomaticGearbox", 0);
		PlayerPrefs.SetInt("ecmint1", 1);
		var r = StartRace(1);
		// If the bike stands in gear 0, one A press puts it in gear 1, where it stays with the
		// throttle held until overheat reaches 98 and the race is lost within 20 seconds.
		if (r.gear == 0) Input.Press(KeyCode.A);
		Input.Hold(KeyCode.UpArrow);
		for (int i = 0; i < 20 && !Rideing.dragend; i++) Engine.Wait(1);
		Assert.Equal(1, r.gear);
		Assert.True(Rideing.dragend);
		Assert.Equal("AI", DragFinish.winner);
		Assert.True(r.overheatfloat >= 98);
		Engine.Wait(5);
		Assert.Equal("AI", DragFinish.winner);
	}

	[Fact]
	public void TheECMKeepsABikeType3sLimitAndTheRankedRaceTakesNoTurbo()
	{
		PlayerPrefs.SetInt("ecmint1", 1);
		Assert.Equal(13f, StartRace(1, biketype: 3).koftislimit);
		PlayerPrefs.SetInt("ecmint1", 0);
		Rideing.turbocheat = true;
		// Race 3 resets turbocheat and, with the ECM off, gives a limit of 9.
		var r = StartRace(3, levelunlock: 3);
		Assert.Equal(9f, r.koftislimit);
		Assert.False(Rideing.turbocheat);
	}

	[Fact]
	public void AnArcadeRaceReturnsToTheArcadeGarageWithoutMoney()
	{
		PlayerPrefs.SetFloat("Money", 100);
		Engine.Scene("ArcadeGarage", "ArcadeGarage");
		Engine.Frames(2);
		// These two clicks in the arcade garage load the race with DragBikeSelect.arcade set;
		// afterwards neither money nor the team record changes.
		Click(335, 100);
		Click(700, 400);
		Assert.True(Loaded("Drag"));
		Assert.True(DragBikeSelect.arcade);
		var r = Go();
		Assert.Equal(98f, r.gear3size);
		Ride(true);
		Click(700, 398);
		Engine.Wait(6);
		Assert.True(Loaded("ArcadeGarage"));
		Assert.Equal(100f, PlayerPrefs.GetFloat("Money"));
		Assert.False(PlayerPrefs.HasKey("TeamWins"));
		DragBikeSelect.arcade = false;
	}

	[Fact]
	public void TheWheelieChallengePaysByScore()
	{
		PlayerPrefs.SetFloat("Money", 100);
		PlayerPrefs.SetInt("bikeslot1biketype", 0);
		Engine.Scene("DragGarage", "StartGraphics", "DragGarage");
		Engine.Frames(2);
		Click(40, 292);
		Click(250, 360);
		Assert.True(Rideing.challengeWheelie);
		Engine.Wait(6);
		var r = Go();
		Ride(true);
		Assert.True(r.wheeliescore > 0);
		Assert.Equal(r.wheeliescore, PlayerPrefs.GetFloat("oldscore"));
		Continue();
		// The pay is whole units of round(score / 10) / 4: a score of 812 gives round(81.2) = 81,
		// then 81 / 4 = 20.25, so 20 is added.
		Assert.Equal(100f + (int)(Mathf.Round(r.wheeliescore / 10) / 4), PlayerPrefs.GetFloat("Money"));
		Rideing.challengeWheelie = false;
	}

	[Fact]
	public void TheFinishLineAdAddsHalfThePrize()
	{
		// Reachability is set so the ad button at (607, 352) can be used; its reward of 10 is half
		// the prize of 20, so money ends at 100 + 20 + 10 = 130.
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		StartRace(1);
		Ride(true);
		Click(607, 352);
		Engine.Frames(1);
		Assert.Equal(10, Rideing.RewardMoney);
		Continue();
		Assert.Equal(130f, PlayerPrefs.GetFloat("Money"));
		Rideing.RewardMoney = 0;
	}

	[Fact]
	public void TheBestTimeOnTrackOneAt400mReachesTheLeaderboard()
	{
		var listener = new HttpListener();
		// The port differs by process, for example process 4321 listens on 18321, so test runs in
		// separate processes do not collide.
		int port = 18000 + System.Environment.ProcessId % 1000;
		listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		listener.Start();
		string posted = null;
		// One request is served: its body is kept in posted and the response is closed.
		var serve = Task.Run(() =>
		{
			var ctx = listener.GetContext();
			posted = new System.IO.StreamReader(ctx.Request.InputStream).ReadToEnd();
			ctx.Response.Close();
		});
		try
		{
			PlayerPrefs.SetString("TeamName", "Riders");
			StartRace(3, biketype: 4, levelunlock: 3, bikepower: 6);
			Assert.Equal(2, DragFinish.lenght);
			((HSController)Engine.Find(typeof(HSController))).addScoreURL = "http://127.0.0.1:" + port + "/score";
			Ride(true);
			Assert.Equal("Player", DragFinish.winner);
			// The engine log becomes the failure message when no post arrives within five seconds.
			Assert.True(serve.Wait(5000), string.Join("\n", Engine.Log));
			Assert.Contains("team=Riders", posted);
			Assert.Contains("score=", posted);
		}
		finally { listener.Stop(); }
	}
}
