/*
 * Initializes Unity Ads and keeps this object across scene loads. Each frame that an ad is ready,
 * it sets Cautions.skip and ready and blanks the on-screen label.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Advertisements;

[System.Serializable]
public class Reward : MonoBehaviour
{
  public string gameId;
  public bool enableTestMode = true;
  public bool ready;
  public string readystring = "Loading...";

  public virtual void Awake()
  {
    Object.DontDestroyOnLoad(this.gameObject);
  }

  public virtual IEnumerator Start()
  {
    if (Advertisement.isSupported)
      Advertisement.Initialize(this.gameId, this.enableTestMode);
    while (!Advertisement.isInitialized || !Advertisement.IsReady())
      yield return new WaitForSeconds(0.5f);
  }

  public virtual void Update()
  {
    // Until then, OnGUI keeps drawing the initial Loading text.
    if (!Advertisement.IsReady())
      return;
    Cautions.skip = true;
    this.ready = true;
    this.readystring = string.Empty;
  }

  public virtual void OnGUI()
  {
    GUI.Label(new Rect(10f, 10f, 100f, 100f), this.readystring);
  }
}
