/*
 * Measures how far the tagged player and AI have moved along z from their start toward the finish
 * line, scales that to a bar value, and hands the bar textures and values to static fields on
 * Rideing. In multiplayer the bars read the static MP_P1 and MP_P2 instead, PlayerP goes out
 * through MP_Player, and AI progress is not computed. In single player, any exception while
 * reading the AI sets AIExist false.
 */
using System;
using UnityEngine;

[Serializable]
public class AIPDistance : MonoBehaviour
{
  public GameObject Player1;
  public GameObject AI;
  public GameObject finish;
  [NonSerialized]
  public static bool AIExist;
  public Texture BarTexture;
  public Texture playerBar;
  public Texture AiBar;
  public float defaipos;
  public float defppos;
  public float PlayerP;
  public float AIP;
  [NonSerialized]
  public static float MP_Player;
  [NonSerialized]
  public static float MP_P1;
  [NonSerialized]
  public static float MP_P2;

  public AIPDistance()
  {
    this.defaipos = 234.9912f;
    this.defppos = 236.9377f;
  }

  public virtual void Start()
  {
    this.finish = GameObject.FindGameObjectWithTag("FinishLine");
    this.Player1 = GameObject.FindGameObjectWithTag("Player");
    this.AI = GameObject.FindGameObjectWithTag("AI");
    Rideing.posbar = this.BarTexture;
    Rideing.playerbar = this.playerBar;
    Rideing.AIbar = this.AiBar;
    // These start z values are the zero point of each measurement.
    this.defppos = this.Player1.transform.position.z;
    this.defaipos = this.AI.transform.position.z;
  }

  public virtual void Update()
  {
    if (MultiPlayerLAN.multiplayer)
    {
      AIPDistance.AIExist = true;
      AIPDistance.MP_Player = this.PlayerP;
      Rideing.PlayerBarP = AIPDistance.MP_P1;
      Rideing.AIBarP = AIPDistance.MP_P2;
      this.AI = GameObject.FindGameObjectWithTag("AI");
    }
    else
    {
      Rideing.PlayerBarP = this.PlayerP;
      Rideing.AIBarP = this.AIP;
    }
    float finishZ = this.finish.transform.position.z;
    float playerTravel = this.Player1.transform.position.z - this.defppos;
    float playerPercent = playerTravel / (finishZ - this.defppos) * 100f;
    // Example: start z 0, finish z 200 and player z 50 give 25 percent and a bar value of 126.25;
    // the value stops updating once the percent reaches 100, so it stays below 505.
    float playerP = playerPercent * 5.05f;
    if (!(playerPercent >= 100f))
      this.PlayerP = playerP;
    if (MultiPlayerLAN.multiplayer)
      return;
    try
    {
      AIPDistance.AIExist = true;
      float aiTravel = this.AI.transform.position.z - this.defaipos;
      float aiPercent = aiTravel / (finishZ - this.defaipos) * 100f;
      float aiP = aiPercent * 5.05f;
      if (aiPercent >= 100f)
        return;
      this.AIP = aiP;
    }
    catch (Exception)
    {
      AIPDistance.AIExist = false;
    }
  }
}
