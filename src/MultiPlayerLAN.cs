using System;
using UnityEngine;

/// <summary>
/// The LAN race between two players: one hosts, the other joins the address and port set here.
/// Each side's bet goes to the other, the ready flags, the progress and the finish time are kept in
/// step through RPCs, and both load the race together. It outlives the scene loads, as the connection does.
/// </summary>
[Serializable]
public class MultiPlayerLAN : MonoBehaviour
{
	[NonSerialized]
	public static bool multiplayer;
	[NonSerialized]
	public static bool host;
	[NonSerialized]
	public static bool p1Ready;
	[NonSerialized]
	public static bool p2Ready;
	[NonSerialized]
	public static int Player1Bet;
	[NonSerialized]
	public static int Player2Bet;
	[NonSerialized]
	public static float P2time;
	[NonSerialized]
	public static Texture buttontexture;
	[NonSerialized]
	public static Texture buttontexture2;

	public string connectionIP = "127.0.0.1";
	public int connectionPort = 25001;
	public string gameName = "DragRaceLAN";
	// The race's ready button, before and after it is pressed.
	public Texture readybutton;
	public Texture waitbutton;
	public bool readysent;
	public bool timesent;
	public float progresssent;

	public virtual void Awake ()
	{
		DontDestroyOnLoad(gameObject);
		buttontexture = readybutton;
		buttontexture2 = waitbutton;
	}

	public virtual void Newrace ()
	{
		p1Ready = false;
		p2Ready = false;
		P2time = 0;
		readysent = false;
		timesent = false;
		progresssent = 0;
		AIPDistance.MP_P1 = 0;
		AIPDistance.MP_P2 = 0;
	}

	public virtual void Host (int bet)
	{
		Newrace();
		if (Network.InitializeServer(1, connectionPort, false) != NetworkConnectionError.NoError)
			return;
		MasterServer.RegisterHost(gameName, HSController.teamname);
		multiplayer = true;
		host = true;
		Player1Bet = bet;
	}

	public virtual void Join (int bet)
	{
		Newrace();
		if (Network.Connect(connectionIP, connectionPort) != NetworkConnectionError.NoError)
			return;
		multiplayer = true;
		host = false;
		Player2Bet = bet;
	}

	public virtual void Disband ()
	{
		if (Network.isServer)
			MasterServer.UnregisterHost();
		Network.Disconnect();
		multiplayer = false;
		host = false;
	}

	public virtual void OnPlayerConnected (NetworkPlayer player)
	{
		networkView.RPC("SetBet", RPCMode.Others, 1, Player1Bet);
		networkView.RPC("StartRace", RPCMode.All);
	}

	public virtual void OnConnectedToServer ()
	{
		networkView.RPC("SetBet", RPCMode.Others, 2, Player2Bet);
	}

	public virtual void Update ()
	{
		if (!multiplayer)
			return;
		// Each side's own ready flag and finish time go to the other side once.
		bool ready = Network.isServer ? p1Ready : p2Ready;
		if (ready && !readysent) {
			networkView.RPC("SetReady", RPCMode.Others, Network.isServer ? 1 : 2);
			readysent = true;
		}
		// Only a player who reached the line has a finish time: a crash or an overheat ends the
		// race short of it, and the other player, who sees 0, wins.
		if (Rideing.dragend && Rideing.mpplayertime > 0 && !timesent) {
			DragFinish line = (DragFinish)FindObjectOfType(typeof(DragFinish));
			if (line.Player.transform.position.z >= line.transform.position.z)
				networkView.RPC("SetTime", RPCMode.Others, Rideing.mpplayertime);
			timesent = true;
		}
		// The progress bars: MP_P1 is the host's progress and MP_P2 the client's, on both sides.
		if (AIPDistance.MP_Player != progresssent) {
			progresssent = AIPDistance.MP_Player;
			networkView.RPC("SetProgress", RPCMode.All, Network.isServer ? 1 : 2, progresssent);
		}
	}

	[RPC]
	public virtual void SetProgress (int player, float progress)
	{
		if (player == 1)
			AIPDistance.MP_P1 = progress;
		else
			AIPDistance.MP_P2 = progress;
	}

	[RPC]
	public virtual void SetBet (int player, int bet)
	{
		if (player == 1)
			Player1Bet = bet;
		else
			Player2Bet = bet;
	}

	[RPC]
	public virtual void SetReady (int player)
	{
		if (player == 1)
			p1Ready = true;
		else
			p2Ready = true;
	}

	[RPC]
	public virtual void SetTime (float time)
	{
		P2time = time;
	}

	[RPC]
	public virtual void StartRace ()
	{
		DragBikeSelect.arcade = false;
		DragGarage.TestDrive = false;
		Rideing.challengeWheelie = false;
		Application.LoadLevel("Drag");
	}
}
