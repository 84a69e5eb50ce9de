/*
 * Sets Rideing.RewardAd from network reachability, initializes Unity Ads, and shows a zoneId ad
 * once each time another script sets the static showad flag. The callback zeroes
 * Rideing.RewardMoney when the ad is skipped or fails and leaves it as it is when the ad finished.
 * checkInternetConnection sets action and RewardAd from whether a web request errored.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Advertisements;

[Serializable]
public class rewardfinishline : MonoBehaviour
{
  public string gameId;
  public bool enableTestMode = true;
  public string zoneId;
  [NonSerialized]
  public static bool showad;
  public bool action;

  public virtual IEnumerator Start()
  {
    // Reachability only tells whether a network interface is available, not whether any server can
    // actually be reached.
    if (Application.internetReachability == NetworkReachability.NotReachable)
      Rideing.RewardAd = false;
    else
      Rideing.RewardAd = true;
    if (Advertisement.isSupported)
      Advertisement.Initialize(this.gameId, this.enableTestMode);
    while (!Advertisement.isInitialized || !Advertisement.IsReady())
      yield return new WaitForSeconds(0.5f);
  }

  public virtual void Update()
  {
    if (!rewardfinishline.showad)
      return;
    ShowOptions options = new ShowOptions();
    options.resultCallback = this.AdCallbackhanler;
    Advertisement.Show(this.zoneId, options);
    rewardfinishline.showad = false;
  }

  public virtual void AdCallbackhanler(ShowResult result)
  {
    switch (result)
    {
      case ShowResult.Finished:
        Debug.Log("Ad Finished. Rewarding player...");
        break;
      case ShowResult.Skipped:
        Debug.Log("Ad Skipped");
        Rideing.RewardMoney = 0;
        break;
      case ShowResult.Failed:
        Debug.Log("Ad failed");
        Rideing.RewardMoney = 0;
        break;
    }
  }

  public virtual IEnumerator checkInternetConnection()
  {
    WWW www = new WWW("http://google.com");
    yield return www;
    if (www.error != null)
    {
      this.action = false;
      Rideing.RewardAd = false;
    }
    else
    {
      this.action = true;
      Rideing.RewardAd = true;
    }
  }
}
