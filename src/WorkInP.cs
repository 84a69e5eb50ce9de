/*
 * Initializes Unity Ads when supported, polls every half second until ready, and shows an ad for
 * zoneId when this object's collider is clicked.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.Advertisements;

public class WorkInP : MonoBehaviour
{
	public string gameId ;
    public bool enableTestMode = true;
    public string zoneId;
 
    IEnumerator Start()
    {
        if (Advertisement.isSupported)
            Advertisement.Initialize(gameId, enableTestMode);

        while (!Advertisement.isInitialized || !Advertisement.IsReady())        
            yield return new WaitForSeconds(0.5f);        
    }

	public virtual void OnMouseDown ()
	{
		ShowOptions options = new ShowOptions();
		// Uses default show options.
		Advertisement.Show(zoneId,options);
	}
}
