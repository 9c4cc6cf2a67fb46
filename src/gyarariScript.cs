/*
 * gyarariflg is a shared toggle read by the gyarari panels. gyarariPush flips it between 0 and 1.
 * Update forces it to 0 whenever stageflg is nonzero or kaiwaflg or eirinflg is 1.
 */
using UnityEngine;
using System.Collections.Generic; // Listを使用するために必要
using UnityEngine.Advertisements;
using SimpleSpeechRecognizer;
using UnityEngine.UI;

public class gyarariScript : MonoBehaviour
{
    public static int gyarariflg = 0;
    public static int gyararipage = 1;
    // Use this for initialization
    void Start()
    {
     
    }

    // Update is called once per frame
    void Update()
    {
        if (mokouScript.stageflg != 0 || MMDPapaScript.kaiwaflg == 1 || MMDPapaScript.eirinflg==1)
        {
            gyarariflg = 0;
        }
        // The button shows only when stageflg and both flags are 0.
        if (mokouScript.stageflg == 0 && MMDPapaScript.kaiwaflg == 0 && MMDPapaScript.eirinflg == 0)
        {
            GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
        }
        else { GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0); }
    }

    public void gyarariPush()
    {
        if (gyarariflg == 0)
        {
            gyarariflg = 1;
            
        }else { gyarariflg = 0; }
    }
}
