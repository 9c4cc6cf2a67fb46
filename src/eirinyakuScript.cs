using UnityEngine;
using System.Collections.Generic; // Listを使用するために必要
using UnityEngine.Advertisements;
using SimpleSpeechRecognizer;
using UnityEngine.UI;

/// <summary>
/// A button that gives one revive item for showing an ad. It is visible only in the eirinflg panel,
/// and only when an ad is ready.
/// </summary>
public class eirinyakuScript : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
    }

    // Update is called once per frame
    void Update()
    {
        // Hiding the button while no ad is ready keeps it from being pressed when Show would have
        // nothing to play.
        if (MMDPapaScript.eirinflg == 1 && Advertisement.isReady())
        {
            GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
        }
        else { GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0); }
    }

    public void eirinyakuPush()
    {
        if (Advertisement.isReady())
        {
            // The count goes up only for an ad that played to its end, not for one skipped or failed.
            Advertisement.Show(new ShowOptions { resultCallback = result =>
            {
                if (result == ShowResult.Finished)
                {
                    mokouScript.abilityeirinyaku++;
                }
            } });
        }
        
        
    }
}
