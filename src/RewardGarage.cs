/*
 * Initializes Unity Ads, then waits for another script to set the static showad flag, at which
 * point Update shows a zoneId ad and clears the flag. Its callback adds the static Amount to
 * DragGarage.money and saves it under the Money preference only when the ad finished.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Advertisements;

[Serializable]
public class RewardGarage : MonoBehaviour
{
  public string gameId;
  public bool enableTestMode = true;
  public string zoneId;
  [NonSerialized]
  public static bool showad;
  [NonSerialized]
  public static int Amount = 100;

  public virtual IEnumerator Start()
  {
    if (Advertisement.isSupported)
      Advertisement.Initialize(this.gameId, this.enableTestMode);
    while (!Advertisement.isInitialized || !Advertisement.IsReady())
      yield return new WaitForSeconds(0.5f);
  }

  public virtual void Update()
  {
    if (!RewardGarage.showad)
      return;
    ShowOptions options = new ShowOptions();
    options.resultCallback = this.AdCallbackhanler;
    Advertisement.Show(this.zoneId, options);
    // Clearing the flag right after Show keeps one request from opening the ad on every frame.
    RewardGarage.showad = false;
  }

  public virtual void AdCallbackhanler(ShowResult result)
  {
    switch (result)
    {
      case ShowResult.Finished:
        Debug.Log("Ad Finished. Rewarding player...");
        DragGarage.money = DragGarage.money + RewardGarage.Amount;
        PlayerPrefs.SetFloat("Money", DragGarage.money);
        PlayerPrefs.Save();
        break;
      case ShowResult.Skipped:
        Debug.Log("Ad Skipped");
        break;
      case ShowResult.Failed:
        Debug.Log("Ad failed");
        break;
    }
  }
}
