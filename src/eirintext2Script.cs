/*
 * Builds the status line for the ability page chosen by mokouScript.abilitypage. Each frame it
 * resets abilityjoutai to "OFF" and switches it to "ON" when that page's eirinstatusScript onflg
 * is 1. It then writes the state, the cost abilityhituyoupt and the held points abilitysyojipt
 * into this object's Text. The cost is written by eirinstatusScript.Update, and which of the two
 * Updates runs first in a frame follows Unity's script execution order, not this code.
 */
using UnityEngine;
using System.Collections.Generic; // Listを使用するために必要
using UnityEngine.Advertisements;
using SimpleSpeechRecognizer;
using UnityEngine.UI;

public class eirintext2Script : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // The panel is hidden at scale 0 rather than disabled, so this Update keeps running and
        // abilityjoutai stays current while the panel is off screen.
        if (MMDPapaScript.eirinflg == 1)
        {
            GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
        }
        else { GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0); }
        // Resetting first makes "OFF" the default. A page whose flag is not 1, or a page number
        // outside 1–46 that no branch matches, leaves the state "OFF".
        mokouScript.abilityjoutai = "OFF";
        // Each branch pairs page n with ability n's onflg and tests for exactly 1. A flag of 2
        // therefore reads "OFF" here, even though eirinstatusScript's sums would count it twice.
        // Only one page number matches per frame, so at most one branch sets "ON".
        if (mokouScript.abilitypage == 1 && eirinstatusScript.ability1onflg==1)
        {
            mokouScript.abilityjoutai = "ON";
        }

        if (mokouScript.abilitypage == 2 && eirinstatusScript.ability2onflg==1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 3 && eirinstatusScript.ability3onflg==1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 4 && eirinstatusScript.ability4onflg==1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 5 && eirinstatusScript.ability5onflg==1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 6 && eirinstatusScript.ability6onflg==1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 7 && eirinstatusScript.ability7onflg==1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 8 && eirinstatusScript.ability8onflg==1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 9 && eirinstatusScript.ability9onflg==1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 10 && eirinstatusScript.ability10onflg==1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 11 && eirinstatusScript.ability11onflg==1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 12 && eirinstatusScript.ability12onflg==1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 13 && eirinstatusScript.ability13onflg==1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 14 && eirinstatusScript.ability14onflg==1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 15 && eirinstatusScript.ability15onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 16 && eirinstatusScript.ability16onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 17 && eirinstatusScript.ability17onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 18 && eirinstatusScript.ability18onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 19 && eirinstatusScript.ability19onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 20 && eirinstatusScript.ability20onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 21 && eirinstatusScript.ability21onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 22 && eirinstatusScript.ability22onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 23 && eirinstatusScript.ability23onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 24 && eirinstatusScript.ability24onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 25 && eirinstatusScript.ability25onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 26 && eirinstatusScript.ability26onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 27 && eirinstatusScript.ability27onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 28 && eirinstatusScript.ability28onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 29 && eirinstatusScript.ability29onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 30 && eirinstatusScript.ability30onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 31 && eirinstatusScript.ability31onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 32 && eirinstatusScript.ability32onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 33 && eirinstatusScript.ability33onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 34 && eirinstatusScript.ability34onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 35 && eirinstatusScript.ability35onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 36 && eirinstatusScript.ability36onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        // The same pairing continues. Page 37 with ability37onflg at 1 shows "ON", and its 6300
        // cost comes from the tier chain in eirinstatusScript.
        if (mokouScript.abilitypage == 37 && eirinstatusScript.ability37onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 38 && eirinstatusScript.ability38onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 39 && eirinstatusScript.ability39onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 40 && eirinstatusScript.ability40onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 41 && eirinstatusScript.ability41onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 42 && eirinstatusScript.ability42onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 43 && eirinstatusScript.ability43onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 44 && eirinstatusScript.ability44onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        if (mokouScript.abilitypage == 45 && eirinstatusScript.ability45onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        // Page 46 is the last branch. abilityjoutai lives in mokouScript, so a script that reads
        // it earlier in the same frame sees the previous frame's result.
        if (mokouScript.abilitypage == 46 && eirinstatusScript.ability46onflg == 1)
        {
            mokouScript.abilityjoutai = "ON";
        }
        // The cost shown is whatever abilityhituyoupt holds, which keeps its old value for a page
        // outside 1–46. For example, page 9 with 40 points held gives three lines: the state, then
        // 37, then 40.
        GetComponent<Text>().text = "現在の状態：" + mokouScript.abilityjoutai + "\n必要pt："+ mokouScript.abilityhituyoupt + "\n所持pt：" +mokouScript.abilitysyojipt;
    }
}
