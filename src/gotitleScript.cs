/*
 * gotitlePush returns shared state to stageflg 0 and raises the one-shot saisei flag. The next
 * Update plays the AudioSource cached in Start, then clears the flag. The button shows when
 * udongesyoukyo is 1 or winflg is 2.
 */
using UnityEngine;
using System.Collections.Generic; // Listを使用するために必要
using UnityEngine.UI;
using SimpleSpeechRecognizer;

public class gotitleScript : MonoBehaviour
{
    public static int saisei;

    public static AudioSource audioSource;

    // Use this for initialization
    void Start()
    {
        audioSource = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if(saisei == 1)
        {
            // The flag is cleared before Play, so each push plays the sound once rather than every
            // frame.
            saisei = 0;
            audioSource.Play();
        }
        if (mokouScript.stageflg == 0)
        {
            GetComponent<AudioSource>().mute = false;
        }
        else { GetComponent<AudioSource>().mute = true; }
        if (MMDPapaScript.udongesyoukyo == 1 || mokouScript.winflg == 2)
        {
            GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
        }
        else {GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);}
    }

    public void gotitlePush()
    {
        saisei = 1;
        mokouScript.winflg = 0;
        // With stageflg at 0, the mute check below Play unmutes the audio in the same Update.
        mokouScript.stageflg = 0;
        MMDPapaScript.udongesyoukyo = 0;
        cameraScript.syokikaflg = 1;
        MMDPapaScript.mmdx = 5.5192060470581055;
        MMDPapaScript.mmdz = 4.114014148712158;
    }
}
