/*
 * Shows while gyarariflg is 1 and holds the page buttons. migiPush and hidariPush step gyararipage
 * within 1–8, the pages the gohobi scripts test, and kirikaePush flips serihuScript.serihuflg.
 */
using UnityEngine;
using System.Collections.Generic; // Listを使用するために必要
using UnityEngine.Advertisements;
using SimpleSpeechRecognizer;
using UnityEngine.UI;

public class gyararihaikeiScript : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
     
    }

    // Update is called once per frame
    void Update()
    {
        if (gyarariScript.gyarariflg == 1)
        {
            GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
        }
        else { GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0); }
    }

    public void migiPush()
    {
        gyarariScript.gyararipage += 1;
        // The page is clamped, not wrapped: from page 8 a push gives 9, which becomes 8 again.
        if(gyarariScript.gyararipage > 8) { gyarariScript.gyararipage = 8; }
    }
    public void hidariPush()
    {
        gyarariScript.gyararipage -= 1;
        if (gyarariScript.gyararipage < 1) { gyarariScript.gyararipage = 1; }
    }
    public void kirikaePush()
    {
        // A value of 1 becomes 0. Any other value, including 0, becomes 1.
        if (serihuScript.serihuflg == 1) { serihuScript.serihuflg = 0; } else { serihuScript.serihuflg = 1; }
    }
}
