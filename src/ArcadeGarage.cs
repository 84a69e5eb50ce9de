using System;
using UnityEngine;

/// <summary>
/// The arcade garage: the bike and set-up that an arcade race takes.
/// </summary>
[Serializable]
public class ArcadeGarage : MonoBehaviour
{
	[NonSerialized]
	public static int biketype;
	[NonSerialized]
	public static int GearBox;
	[NonSerialized]
	public static int Engine;
	[NonSerialized]
	public static int Exhust;
	[NonSerialized]
	public static int Tires;
	[NonSerialized]
	public static int Ecm;
	[NonSerialized]
	public static int Chassis;
	[NonSerialized]
	public static int Extra;
	[NonSerialized]
	public static int Brake;
	[NonSerialized]
	public static int Rims;
	[NonSerialized]
	public static int psalidiaint;
	[NonSerialized]
	public static int bikegearbox;
	[NonSerialized]
	public static float gear1size;
	[NonSerialized]
	public static float gear2size;
	[NonSerialized]
	public static float gear3size;
	[NonSerialized]
	public static float gear4size;
	[NonSerialized]
	public static float gear5size;
	[NonSerialized]
	public static float gear6size;
}
