using System;
using UnityEngine;

/// <summary>
/// The LAN race between two players: who hosts, each one's ready flag and bet, and the other
/// player's finish time.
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
}
