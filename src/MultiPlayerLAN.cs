using System;
using UnityEngine;

/// <summary>
/// The LAN race between two players: one hosts, the other joins the address and port set here.
/// Each side's bet goes to the other, the ready flags and the finish time are kept in step through
/// RPCs, and both load the race together. It outlives the scene loads, as the connection does.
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
		if (Rideing.dragend && Rideing.mpplayertime > 0 && !timesent) {
			networkView.RPC("SetTime", RPCMode.Others, Rideing.mpplayertime);
			timesent = true;
		}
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
