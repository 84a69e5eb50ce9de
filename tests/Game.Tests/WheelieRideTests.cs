/*
 * Rides the wheelie game. Ride first builds the garage scene "2" with the chosen bike and mode
 * statics, then builds level 4 with Driving and its helper scripts, and returns Driving after two
 * frames. Tests hold the right arrow and trigger ground contacts on named parts, then check when a
 * run ends, whether the high score is saved, and the cop mode.
 */
using UnityEngine;
using Xunit;

public class WheelieRideTests : Host
{
	/// <summary>The wheelie game's garage sets the bike's tuning; then the ride starts.</summary>
	static Driving Ride(bool practice = false, bool cop = false, int bike = 0)
	{
		// Both bikeselect and killer get the bike number, and hardmode is cleared because earlier
		// tests may leave it set.
		bikeselect.bikeint = killer.bikeint = bike;
		bikeselect.hardmode = false;
		Engine.Scene("2", "bikeselect@MainCamera", "SmoothLookAt");
		Engine.Frames(2);
		Driving.practice = practice;
		Driving.copmode = cop;
		Engine.Scene("4", "Driving", "killer", "fontwheel", "laspotcoll", "Camerabehave", "CameraDraw", "skodawheels");
		Engine.Frames(2);
		return (Driving)Engine.Find(typeof(Driving));
	}

	[Fact]
	public void ARunEndsWhenTheFrontWheelTouchesGroundAndKeepsItsHighScore()
	{
		var d = Ride();
		Input.Hold(KeyCode.RightArrow);
		Engine.Wait(3);
		Assert.True(d.rigidbody.velocity.z > 10);
		Assert.True(d.gear > 1);
		Assert.True(Driving.playing);
		// The front wheel touching ground ends the run, and its score is saved as scorenormal.
		Engine.Trigger("fontwheel", "ground");
		Engine.Frames(2);
		Assert.False(Driving.playing);
		Assert.True(d.score > 0);
		Assert.Equal(d.score, PlayerPrefs.GetInt("scorenormal"));

		// This button sets loadinglevel to 2 and loads the loading scene.
		Click(470, 355);
		Assert.Equal(2, loading.loadinglevel);
		Assert.True(Loaded("loading"));
	}

	[Theory]
	[InlineData(1)]
	[InlineData(2)]
	public void BikesTurnedByResetRideForward(int bike)
	{
		var d = Ride(bike: bike);
		Input.Hold(KeyCode.RightArrow);
		Engine.Wait(1);
		// Between the first and the second second, the bike must gain more than 5 units of z and
		// more score, for bikes 1 and 2 alike.
		float z = d.transform.position.z, score = d.score;
		Engine.Wait(1);
		Assert.True(d.transform.position.z > z + 5);
		Assert.True(d.score > score && score > 0);
	}

	[Fact]
	public void TheMudguardEndsTheRunAndReplayStartsItAgain()
	{
		var d = Ride();
		Input.Hold(KeyCode.RightArrow);
		Engine.Wait(1);
		// A ground hit on the mudguard also ends the run. Replay loads level 0, and a new Ride is
		// playing again.
		Engine.Trigger("laspotcoll", "ground");
		Engine.Frames(2);
		Assert.False(Driving.playing);
		Click(320, 355);
		Assert.True(Loaded("0"));
		Ride();
		Assert.True(Driving.playing);
	}

	[Fact]
	public void PracticeSavesNoHighScore()
	{
		var d = Ride(practice: true);
		Input.Hold(KeyCode.RightArrow);
		Engine.Wait(2);
		Engine.Trigger("fontwheel", "ground");
		Engine.Frames(2);
		// In practice the ground hit leaves the run going and saves no score; practice is cleared
		// for later tests.
		Assert.True(Driving.playing);
		Assert.False(PlayerPrefs.HasKey("scorenormal"));
		Driving.practice = false;
	}

	[Fact]
	public void CopModeSoundsTheSirenAndEndsOnTheCopsHit()
	{
		var d = Ride(cop: true);
		Input.Hold(KeyCode.RightArrow);
		Engine.Wait(1);
		// In cop mode the cop's audio plays the siren clip, and a trigger on skodawheels with no
		// tag ends the run.
		Assert.True(d.cop.audio.isPlaying);
		Assert.Same(d.sirina, d.cop.audio.clip);
		Engine.Trigger("skodawheels", null);
		Engine.Frames(2);
		Assert.False(Driving.playing);
		Driving.copmode = false;
	}
}
