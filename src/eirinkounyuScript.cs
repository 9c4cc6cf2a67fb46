/*
 * Shows a purchase button for the page in mokouScript.abilitypage, and hides it when
 * MMDPapaScript.eirinflg is not 1 or when that page's ability has already been got. Update rereads
 * shared static state every frame. The page number picks which of the 46
 * eirinstatusScript.ability{N}getflg flags decides visibility, and comparing
 * mokouScript.abilitysyojipt with abilityhituyoupt decides whether the Button accepts clicks.
 * kounyuPush sets the current page's get and on flags and subtracts abilityhituyoupt from
 * abilitysyojipt. Because Update reruns on the next frame, a purchase hides the button without
 * kounyuPush touching the UI itself.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Keeps no fields of its own. Everything it reads and writes is static on MMDPapaScript,
/// mokouScript and eirinstatusScript, so every instance of this script acts on the same shared
/// values and sees changes made elsewhere at once.
/// </summary>
public class eirinkounyuScript : MonoBehaviour
{

    /// <summary>
    /// Left empty because Update derives the scale and the interactable state from the shared
    /// statics each frame, so there is nothing to cache or prepare beforehand.
    /// </summary>
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Visibility is decided in two stages. When eirinflg is 1, the button is shown first and
        // the page checks below may then hide it. Any other eirinflg value hides it outright in
        // the else branch, whatever the page.
        if (MMDPapaScript.eirinflg == 1)
        {

            // This must come before the page checks, because they only ever scale down. If this
            // line ran after them, a page whose ability is already got would show its button again
            // every frame.
            gameObject.GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);


            // There is one check per page, 1 to 46, and each pairs page N only with
            // ability{N}getflg. Because abilitypage holds a single value, at most one check can
            // match per frame. Example: abilitypage 3 with ability3getflg 1 scales the button to
            // zero, while ability3getflg 0 leaves the scale at 1. A page value outside 1 to 46
            // matches none of the checks, so the button stays visible.
            if (mokouScript.abilitypage == 1 && eirinstatusScript.ability1getflg == 1)
            {
                // Hiding by scaling to zero, rather than deactivating the GameObject, keeps this
                // script's Update running. That is what lets the button reappear when the page or
                // eirinflg changes.
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            // Only a getflg of exactly 1 hides the button; any other value, 0 or otherwise, leaves
            // it shown.
            if (mokouScript.abilitypage == 2 && eirinstatusScript.ability2getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 3 && eirinstatusScript.ability3getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 4 && eirinstatusScript.ability4getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 5 && eirinstatusScript.ability5getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            // Adding a page takes three matching changes: a check here, a branch in kounyuPush,
            // and a higher cap in eirinmigiScript. All three must agree on the page range.
            if (mokouScript.abilitypage == 6 && eirinstatusScript.ability6getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 7 && eirinstatusScript.ability7getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 8 && eirinstatusScript.ability8getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 9 && eirinstatusScript.ability9getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 10 && eirinstatusScript.ability10getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 11 && eirinstatusScript.ability11getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 12 && eirinstatusScript.ability12getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 13 && eirinstatusScript.ability13getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 14 && eirinstatusScript.ability14getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 15 && eirinstatusScript.ability15getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            // Like every check here, this reads the static values as they are when Update runs. A
            // change made earlier in the same frame by another script is seen at once; one made
            // later is seen on the next frame.
            if (mokouScript.abilitypage == 16 && eirinstatusScript.ability16getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 17 && eirinstatusScript.ability17getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 18 && eirinstatusScript.ability18getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 19 && eirinstatusScript.ability19getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 20 && eirinstatusScript.ability20getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 21 && eirinstatusScript.ability21getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 22 && eirinstatusScript.ability22getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 23 && eirinstatusScript.ability23getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 24 && eirinstatusScript.ability24getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 25 && eirinstatusScript.ability25getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            // These are independent ifs rather than else-if. Since the page numbers are distinct
            // the outcome is the same either way, but all 46 comparisons are evaluated every
            // frame.
            if (mokouScript.abilitypage == 26 && eirinstatusScript.ability26getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 27 && eirinstatusScript.ability27getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 28 && eirinstatusScript.ability28getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 29 && eirinstatusScript.ability29getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 30 && eirinstatusScript.ability30getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 31 && eirinstatusScript.ability31getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 32 && eirinstatusScript.ability32getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 33 && eirinstatusScript.ability33getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 34 && eirinstatusScript.ability34getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 35 && eirinstatusScript.ability35getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 36 && eirinstatusScript.ability36getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 37 && eirinstatusScript.ability37getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 38 && eirinstatusScript.ability38getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 39 && eirinstatusScript.ability39getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 40 && eirinstatusScript.ability40getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 41 && eirinstatusScript.ability41getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 42 && eirinstatusScript.ability42getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 43 && eirinstatusScript.ability43getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 44 && eirinstatusScript.ability44getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 45 && eirinstatusScript.ability45getflg == 1)
            {
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

            if (mokouScript.abilitypage == 46 && eirinstatusScript.ability46getflg == 1)
            {
                // Page 46 is the last one checked, and it is also the value eirinmigiScript clamps
                // abilitypage to. Stepping right with that script therefore never leaves the range
                // handled here.
                gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            }

        }
        else
        {
            // With eirinflg not 1 the page flags are never looked at, so the button stays hidden
            // even for a page whose ability is not yet got.
            gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);


        }

        // This runs every frame regardless of eirinflg, so the interactable state stays current
        // even while the button is scaled to zero. The comparison allows equality: abilitysyojipt
        // 5 against abilityhituyoupt 5 enables the button, while 4 against 5 disables it.
        if (mokouScript.abilitysyojipt >= mokouScript.abilityhituyoupt)
        {
            // Enabling is independent of visibility, so a hidden button can still be interactable;
            // only the zero scale keeps it from being seen.
            gameObject.GetComponent<Button>().interactable = true;
        }
        else
        {
            // This is the only gate on kounyuPush shown here, because kounyuPush itself does not
            // compare the two values before subtracting.
            gameObject.GetComponent<Button>().interactable = false;
        }

    }

    /// <summary>
    /// Marks the ability on the current page as both got and on, then deducts the cost. At most one
    /// branch runs: the one whose number equals abilitypage. The subtraction at the end runs for
    /// every abilitypage value, including one outside 1 to 46 where no flags change. Calling it
    /// twice on the same page sets the same flags again but subtracts abilityhituyoupt twice.
    /// </summary>
    public void kounyuPush()
    {
        if (mokouScript.abilitypage == 1)
        {
            // Setting getflg to 1 is what makes Update hide this button on the next frame. onflg
            // is set to 1 in the same step, so both flags change together.
            eirinstatusScript.ability1getflg = 1;
            eirinstatusScript.ability1onflg = 1;
        }

        if (mokouScript.abilitypage == 2)
        {
            eirinstatusScript.ability2getflg = 1;
            eirinstatusScript.ability2onflg = 1;
        }

        if (mokouScript.abilitypage == 3)
        {
            // Here and on page 4 the two flags are written in the other order. Both are plain
            // assignments with no reads between them, so the order has no effect.
            eirinstatusScript.ability3onflg = 1;
            eirinstatusScript.ability3getflg = 1;
        }

        if (mokouScript.abilitypage == 4)
        {
            eirinstatusScript.ability4onflg = 1;

            eirinstatusScript.ability4getflg = 1;
        }

        if (mokouScript.abilitypage == 5)
        {
            eirinstatusScript.ability5getflg = 1;
            eirinstatusScript.ability5onflg = 1;
        }

        if (mokouScript.abilitypage == 6)
        {
            eirinstatusScript.ability6getflg = 1;
            eirinstatusScript.ability6onflg = 1;
        }

        if (mokouScript.abilitypage == 7)
        {
            eirinstatusScript.ability7getflg = 1;
            eirinstatusScript.ability7onflg = 1;
        }
        if (mokouScript.abilitypage == 8)
        {
            eirinstatusScript.ability8getflg = 1;
            eirinstatusScript.ability8onflg = 1;
        }
        if (mokouScript.abilitypage == 9)
        {
            eirinstatusScript.ability9getflg = 1;
            eirinstatusScript.ability9onflg = 1;
        }
        if (mokouScript.abilitypage == 10)
        {
            eirinstatusScript.ability10getflg = 1;
            eirinstatusScript.ability10onflg = 1;
        }
        if (mokouScript.abilitypage == 11)
        {
            eirinstatusScript.ability11getflg = 1;
            eirinstatusScript.ability11onflg = 1;
        }

        if (mokouScript.abilitypage == 12)
        {
            eirinstatusScript.ability12getflg = 1;
            eirinstatusScript.ability12onflg = 1;
        }

        if (mokouScript.abilitypage == 13)
        {
            eirinstatusScript.ability13getflg = 1;
            eirinstatusScript.ability13onflg = 1;
        }

        if (mokouScript.abilitypage == 14)
        {
            eirinstatusScript.ability14getflg = 1;
            eirinstatusScript.ability14onflg = 1;
        }

        if (mokouScript.abilitypage == 15)
        {
            eirinstatusScript.ability15getflg = 1;
            eirinstatusScript.ability15onflg = 1;
        }
        if (mokouScript.abilitypage == 16)
        {
            eirinstatusScript.ability16getflg = 1;
            eirinstatusScript.ability16onflg = 1;
        }
        if (mokouScript.abilitypage == 17)
        {
            eirinstatusScript.ability17getflg = 1;
            eirinstatusScript.ability17onflg = 1;
        }
        if (mokouScript.abilitypage == 18)
        {
            eirinstatusScript.ability18getflg = 1;
            eirinstatusScript.ability18onflg = 1;
        }
        if (mokouScript.abilitypage == 19)
        {
            eirinstatusScript.ability19getflg = 1;
            eirinstatusScript.ability19onflg = 1;
        }
        if (mokouScript.abilitypage == 20)
        {
            eirinstatusScript.ability20getflg = 1;
            eirinstatusScript.ability20onflg = 1;
        }
        if (mokouScript.abilitypage == 21)
        {
            eirinstatusScript.ability21getflg = 1;
            eirinstatusScript.ability21onflg = 1;
        }
        if (mokouScript.abilitypage == 22)
        {
            eirinstatusScript.ability22getflg = 1;
            eirinstatusScript.ability22onflg = 1;
        }
        if (mokouScript.abilitypage == 23)
        {
            eirinstatusScript.ability23getflg = 1;
            eirinstatusScript.ability23onflg = 1;
        }
        if (mokouScript.abilitypage == 24)
        {
            eirinstatusScript.ability24getflg = 1;
            eirinstatusScript.ability24onflg = 1;
        }
        if (mokouScript.abilitypage == 25)
        {
            eirinstatusScript.ability25getflg = 1;
            eirinstatusScript.ability25onflg = 1;
        }
        if (mokouScript.abilitypage == 26)
        {
            eirinstatusScript.ability26getflg = 1;
            eirinstatusScript.ability26onflg = 1;
        }
        if (mokouScript.abilitypage == 27)
        {
            eirinstatusScript.ability27getflg = 1;
            eirinstatusScript.ability27onflg = 1;
        }
        if (mokouScript.abilitypage == 28)
        {
            eirinstatusScript.ability28getflg = 1;
            eirinstatusScript.ability28onflg = 1;
        }
        if (mokouScript.abilitypage == 29)
        {
            eirinstatusScript.ability29getflg = 1;
            eirinstatusScript.ability29onflg = 1;
        }
        if (mokouScript.abilitypage == 30)
        {
            eirinstatusScript.ability30getflg = 1;
            eirinstatusScript.ability30onflg = 1;
        }
        if (mokouScript.abilitypage == 31)
        {
            eirinstatusScript.ability31getflg = 1;
            eirinstatusScript.ability31onflg = 1;
        }
        if (mokouScript.abilitypage == 32)
        {
            eirinstatusScript.ability32getflg = 1;
            eirinstatusScript.ability32onflg = 1;
        }
        if (mokouScript.abilitypage == 33)
        {
            eirinstatusScript.ability33getflg = 1;
            eirinstatusScript.ability33onflg = 1;
        }
        if (mokouScript.abilitypage == 34)
        {
            eirinstatusScript.ability34getflg = 1;
            eirinstatusScript.ability34onflg = 1;
        }
        if (mokouScript.abilitypage == 35)
        {
            eirinstatusScript.ability35getflg = 1;
            eirinstatusScript.ability35onflg = 1;
        }
        if (mokouScript.abilitypage == 36)
        {
            eirinstatusScript.ability36getflg = 1;
            eirinstatusScript.ability36onflg = 1;
        }
        if (mokouScript.abilitypage == 37)
        {
            eirinstatusScript.ability37getflg = 1;
            eirinstatusScript.ability37onflg = 1;
        }
        if (mokouScript.abilitypage == 38)
        {
            eirinstatusScript.ability38getflg = 1;
            eirinstatusScript.ability38onflg = 1;
        }
        if (mokouScript.abilitypage == 39)
        {
            eirinstatusScript.ability39getflg = 1;
            eirinstatusScript.ability39onflg = 1;
        }
        if (mokouScript.abilitypage == 40)
        {
            eirinstatusScript.ability40getflg = 1;
            eirinstatusScript.ability40onflg = 1;
        }
        if (mokouScript.abilitypage == 41)
        {
            eirinstatusScript.ability41getflg = 1;
            eirinstatusScript.ability41onflg = 1;
        }
        if (mokouScript.abilitypage == 42)
        {
            eirinstatusScript.ability42getflg = 1;
            eirinstatusScript.ability42onflg = 1;
        }
        if (mokouScript.abilitypage == 43)
        {
            eirinstatusScript.ability43getflg = 1;
            eirinstatusScript.ability43onflg = 1;
        }
        if (mokouScript.abilitypage == 44)
        {
            eirinstatusScript.ability44getflg = 1;
            eirinstatusScript.ability44onflg = 1;
        }
        if (mokouScript.abilitypage == 45)
        {
            eirinstatusScript.ability45getflg = 1;
            eirinstatusScript.ability45onflg = 1;
        }
        // Page 46 is the highest branch, and eirinmigiScript holds abilitypage at or below 46 when
        // it advances it, so that step cannot carry the page past the last branch.
        if (mokouScript.abilitypage == 46)
        {
            eirinstatusScript.ability46getflg = 1;
            eirinstatusScript.ability46onflg = 1;
        }

        // Subtracts after the flags are set. Example: abilitysyojipt 10 and abilityhituyoupt 4
        // leave 6, and on the next frame Update compares 6 with the cost to decide whether the
        // button is still interactable. If this is called while abilitysyojipt is below
        // abilityhituyoupt, the result falls below zero, since nothing here checks the two first.
        mokouScript.abilitysyojipt = mokouScript.abilitysyojipt - mokouScript.abilityhituyoupt;
    }
}
