/*
 * Initializes Unity Ads with gameId when supported, polls every half second until ads are
 * initialized and ready, then shows one ad from zoneId with no result callback.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Advertisements;

[System.Serializable]
public class Regular : MonoBehaviour
{
  public string gameId;
  public bool enableTestMode = true;
  public string zoneId;

  public virtual IEnumerator Start()
  {
    if (Advertisement.isSupported)
      Advertisement.Initialize(this.gameId, this.enableTestMode);
    while (!Advertisement.isInitialized || !Advertisement.IsReady())
      yield return new WaitForSeconds(0.5f);
    ShowOptions options = new ShowOptions();
    Advertisement.Show(this.zoneId, options);
  }
}
