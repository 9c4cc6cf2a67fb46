/*
 * Recomputes, every frame, the ability values shared through mokouScript from 46 pairs of static
 * ability flags. It picks the point cost abilityhituyoupt for the page in abilitypage. It sums
 * weighted on-flags into abilitybougyo, abilityhakka and abilitykaenhousya, each with a floor of
 * 1, and writes them with abilityeirinyaku into this object's Text. While stageflg is 1 it also
 * pins two enemy values. eirintext2Script reads the same onflg fields to show a page's ON/OFF
 * state, and visibility follows MMDPapaScript.eirinflg through scale.
 */
using UnityEngine;
using System.Collections.Generic; // Listを使用するために必要
using UnityEngine.Advertisements;
using SimpleSpeechRecognizer;
using UnityEngine.UI;

public class eirinstatusScript : MonoBehaviour
{
    /// <summary>
    /// Each ability n has a getflg and an onflg field. The sums in Update use each onflg as a
    /// multiplier on that ability's weights, so 1 adds the weights once and 0 adds nothing. Static
    /// ints start at 0, so no ability contributes until some other code sets its flag.
    /// </summary>
    public static int ability1getflg;
    public static int ability1onflg;
    public static int ability2getflg;
    public static int ability2onflg;
    public static int ability3getflg;
    public static int ability3onflg;
    public static int ability4getflg;
    public static int ability4onflg;
    public static int ability5getflg;
    public static int ability5onflg;
    public static int ability6getflg;
    public static int ability6onflg;
    public static int ability7getflg;
    public static int ability7onflg;
    public static int ability8getflg;
    public static int ability8onflg;
    public static int ability9getflg;
    public static int ability9onflg;
    public static int ability10getflg;
    public static int ability10onflg;
    public static int ability11getflg;
    public static int ability11onflg;
    public static int ability12getflg;
    public static int ability12onflg;
    public static int ability13getflg;
    public static int ability13onflg;
    public static int ability14getflg;
    public static int ability14onflg;
    public static int ability15getflg;
    public static int ability15onflg;
    public static int ability16getflg;
    public static int ability16onflg;
    public static int ability17getflg;
    public static int ability17onflg;
    public static int ability18getflg;
    public static int ability18onflg;
    public static int ability19getflg;
    public static int ability19onflg;
    public static int ability20getflg;
    public static int ability20onflg;
    public static int ability21getflg;
    public static int ability21onflg;
    public static int ability22getflg;
    public static int ability22onflg;
    public static int ability23getflg;
    public static int ability23onflg;
    public static int ability24getflg;
    public static int ability24onflg;
    public static int ability25getflg;
    public static int ability25onflg;
    public static int ability26getflg;
    public static int ability26onflg;
    public static int ability27getflg;
    public static int ability27onflg;
    public static int ability28getflg;
    public static int ability28onflg;
    public static int ability29getflg;
    public static int ability29onflg;
    public static int ability30getflg;
    public static int ability30onflg;
    public static int ability31getflg;
    public static int ability31onflg;
    public static int ability32getflg;
    public static int ability32onflg;
    public static int ability33getflg;
    public static int ability33onflg;
    public static int ability34getflg;
    public static int ability34onflg;
    public static int ability35getflg;
    public static int ability35onflg;
    public static int ability36getflg;
    public static int ability36onflg;
    public static int ability37getflg;
    public static int ability37onflg;
    public static int ability38getflg;
    public static int ability38onflg;
    public static int ability39getflg;
    public static int ability39onflg;
    public static int ability40getflg;
    public static int ability40onflg;
    public static int ability41getflg;
    public static int ability41onflg;
    public static int ability42getflg;
    public static int ability42onflg;
    public static int ability43getflg;
    public static int ability43onflg;
    public static int ability44getflg;
    public static int ability44onflg;
    public static int ability45getflg;
    public static int ability45onflg;
    public static int ability46getflg;
    public static int ability46onflg;
    // Use this for initialization
    void Start()
    {
     
    }

    // Update is called once per frame
    void Update()
    {

        // This is rewritten on every frame that stageflg is 1, so any other assignment to these
        // two fields during that stage is overwritten on this object's next Update. Other stageflg
        // values leave both untouched here.
        if (mokouScript.stageflg == 1)//拠点
            {
            mokouScript.tekikougeki = 0.05f;
            mokouScript.tekibougyo = 10;
           
        }

        // Maps the shown page to its point cost in eleven tiers, rising from 2 for pages 1–2 to
        // 50000 for pages 45–46. The ifs are independent rather than else-if, but abilitypage
        // holds one value, so at most one fires. A page outside 1–46 matches none, and
        // abilityhituyoupt keeps whatever it held before.
        if (mokouScript.abilitypage == 1)
        {
            mokouScript.abilityhituyoupt = 2;
        }

        if (mokouScript.abilitypage == 2)
        {
            mokouScript.abilityhituyoupt = 2;
        }
        if (mokouScript.abilitypage == 3)
        {
            mokouScript.abilityhituyoupt = 5;
        }
        if (mokouScript.abilitypage == 4)
        {
            mokouScript.abilityhituyoupt = 5;
        }
        // Pages 5 through 8 share the cost 15 and form the first four-page tier.
        if (mokouScript.abilitypage == 5)
        {
            mokouScript.abilityhituyoupt = 15;
        }
        if (mokouScript.abilitypage == 6)
        {
            mokouScript.abilityhituyoupt = 15;
        }
        if (mokouScript.abilitypage == 7)
        {
            mokouScript.abilityhituyoupt = 15;
        }
        if (mokouScript.abilitypage == 8)
        {
            mokouScript.abilityhituyoupt = 15;
        }
        // Pages 9 through 12 cost 37 each. Ability 9 is the first whose only weight is the 150 it
        // adds to abilitykaenhousya.
        if (mokouScript.abilitypage == 9)
        {
            mokouScript.abilityhituyoupt = 37;
        }
        if (mokouScript.abilitypage == 10)
        {
            mokouScript.abilityhituyoupt = 37;
        }
        if (mokouScript.abilitypage == 11)
        {
            mokouScript.abilityhituyoupt = 37;
        }
        if (mokouScript.abilitypage == 12)
        {
            mokouScript.abilityhituyoupt = 37;
        }
        // Pages 13 to 18 form a six-page tier at 112.
        if (mokouScript.abilitypage == 13)
        {
            mokouScript.abilityhituyoupt = 112;
        }
        if (mokouScript.abilitypage == 14)
        {
            mokouScript.abilityhituyoupt = 112;
        }
        if (mokouScript.abilitypage == 15)
        {
            mokouScript.abilityhituyoupt = 112;
        }
        if (mokouScript.abilitypage == 16)
        {
            mokouScript.abilityhituyoupt = 112;
        }
        if (mokouScript.abilitypage == 17)
        {
            mokouScript.abilityhituyoupt = 112;
        }
        if (mokouScript.abilitypage == 18)
        {
            mokouScript.abilityhituyoupt = 112;
        }
        if (mokouScript.abilitypage == 19)
        {
            mokouScript.abilityhituyoupt = 280;
        }
        if (mokouScript.abilitypage == 20)
        {
            mokouScript.abilityhituyoupt = 280;
        }
        if (mokouScript.abilitypage == 21)
        {
            mokouScript.abilityhituyoupt = 280;
        }
        if (mokouScript.abilitypage == 22)
        {
            mokouScript.abilityhituyoupt = 280;
        }
        // Six pages, 23 to 28, cost 840.
        if (mokouScript.abilitypage == 23)
        {
            mokouScript.abilityhituyoupt = 840;
        }
        if (mokouScript.abilitypage == 24)
        {
            mokouScript.abilityhituyoupt = 840;
        }
        if (mokouScript.abilitypage == 25)
        {
            mokouScript.abilityhituyoupt = 840;
        }
        if (mokouScript.abilitypage == 26)
        {
            mokouScript.abilityhituyoupt = 840;
        }
        if (mokouScript.abilitypage == 27)
        {
            mokouScript.abilityhituyoupt = 840;
        }
        if (mokouScript.abilitypage == 28)
        {
            mokouScript.abilityhituyoupt = 840;
        }
        // Only pages 29 and 30 sit in the 2100 tier. Abilities 29 and 30 each add 4200 to two of
        // the three stats.
        if (mokouScript.abilitypage == 29)
        {
            mokouScript.abilityhituyoupt = 2100;
        }
        if (mokouScript.abilitypage == 30)
        {
            mokouScript.abilityhituyoupt = 2100;
        }
        // Pages 31 to 38 cost 6300. At eight pages, this is the longest run in the chain.
        if (mokouScript.abilitypage == 31)
        {
            mokouScript.abilityhituyoupt = 6300;
        }
        if (mokouScript.abilitypage == 32)
        {
            mokouScript.abilityhituyoupt = 6300;
        }
        if (mokouScript.abilitypage == 33)
        {
            mokouScript.abilityhituyoupt = 6300;
        }
        if (mokouScript.abilitypage == 34)
        {
            mokouScript.abilityhituyoupt = 6300;
        }
        if (mokouScript.abilitypage == 35)
        {
            mokouScript.abilityhituyoupt = 6300;
        }
        if (mokouScript.abilitypage == 36)
        {
            mokouScript.abilityhituyoupt = 6300;
        }
        if (mokouScript.abilitypage == 37)
        {
            mokouScript.abilityhituyoupt = 6300;
        }
        if (mokouScript.abilitypage == 38)
        {
            mokouScript.abilityhituyoupt = 6300;
        }
        if (mokouScript.abilitypage == 39)
        {
            mokouScript.abilityhituyoupt = 15750;
        }
        if (mokouScript.abilitypage == 40)
        {
            mokouScript.abilityhituyoupt = 15750;
        }
        if (mokouScript.abilitypage == 41)
        {
            mokouScript.abilityhituyoupt = 15750;
        }
        if (mokouScript.abilitypage == 42)
        {
            mokouScript.abilityhituyoupt = 15750;
        }
        if (mokouScript.abilitypage == 43)
        {
            mokouScript.abilityhituyoupt = 15750;
        }
        if (mokouScript.abilitypage == 44)
        {
            mokouScript.abilityhituyoupt = 15750;
        }
        // The last two pages cost 50000. Abilities 45 and 46 carry the 200000 weights in the sums
        // below.
        if (mokouScript.abilitypage == 45)
        {
            mokouScript.abilityhituyoupt = 50000;
        }
        if (mokouScript.abilitypage == 46)
        {
            mokouScript.abilityhituyoupt = 50000;
        }
        // Each stat is a fixed weighted sum over all 46 onflg values, rebuilt from scratch every
        // frame. Turning an ability off therefore removes its weight on the next frame with no
        // extra bookkeeping. For example, with only ability1onflg and ability4onflg at 1,
        // abilitybougyo = 10 + 10 = 20. A weight of 0 means that ability does not feed this stat.
        mokouScript.abilitybougyo = (ability1onflg * 10) + (ability2onflg * 0) + (ability3onflg * 0) + (ability4onflg * 10) + (ability5onflg * 30) + (ability6onflg * 0) + (ability7onflg * 60) + (ability8onflg * 0) + (ability9onflg * 0) + (ability10onflg * 75) + (ability11onflg * 75) + (ability12onflg * 0) + (ability13onflg * 450) + (ability14onflg * 0) + (ability15onflg * 0) + (ability16onflg * 225) + (ability17onflg * 225) + (ability18onflg * 0) + (ability19onflg * 1120) + (ability20onflg * 0) + (ability21onflg * 0) + (ability22onflg * 560) + (ability23onflg * 1680) + (ability24onflg * 0) + (ability25onflg * 3360) + (ability26onflg * 0) + (ability27onflg * 0) + (ability28onflg * 1680) + (ability29onflg * 4200) + (ability30onflg * 0) + (ability31onflg * 25200) + (ability32onflg * 0) + (ability33onflg * 0) + (ability34onflg * 12600) + (ability35onflg * 12600) + (ability36onflg * 0) + (ability37onflg * 25200) + (ability38onflg * 0) + (ability39onflg * 0) + (ability40onflg * 31500) + (ability41onflg * 31500) + (ability42onflg * 0) + (ability43onflg * 63000) + (ability44onflg * 0) + (ability45onflg * 0) + (ability46onflg * 200000);
        // Same scheme with its own weights. In the example above only ability4 weighs anything
        // here, so abilityhakka = 10. Ability 46 adds 200000 here as well as to abilitybougyo.
        mokouScript.abilityhakka  = (ability1onflg * 0) + (ability2onflg * 10) + (ability3onflg * 0) + (ability4onflg * 10) + (ability5onflg * 0) + (ability6onflg * 30) + (ability7onflg * 0) + (ability8onflg * 60) + (ability9onflg * 0) + (ability10onflg * 75) + (ability11onflg * 0) + (ability12onflg * 75) + (ability13onflg * 0) + (ability14onflg * 450) + (ability15onflg * 0) + (ability16onflg * 225) + (ability17onflg * 0) + (ability18onflg * 225) + (ability19onflg * 0) + (ability20onflg * 1120) + (ability21onflg * 0) + (ability22onflg * 560) + (ability23onflg * 0) + (ability24onflg * 1680) + (ability25onflg * 0) + (ability26onflg * 3360) + (ability27onflg * 0) + (ability28onflg * 1680) + (ability29onflg * 0) + (ability30onflg * 4200) + (ability31onflg * 0) + (ability32onflg * 25200) + (ability33onflg * 0) + (ability34onflg * 12600) + (ability35onflg * 0) + (ability36onflg * 12600) + (ability37onflg * 0) + (ability38onflg * 25200) + (ability39onflg * 0) + (ability40onflg * 31500) + (ability41onflg * 0) + (ability42onflg * 31500) + (ability43onflg * 0) + (ability44onflg * 63000) + (ability45onflg * 0) + (ability46onflg * 200000);
        // Ability 45 alone adds 200000 to this stat. In the running example, abilities 1 and 4
        // both weigh 0 here, so the sum is 0 before the floor below.
        mokouScript.abilitykaenhousya = (ability1onflg * 0) + (ability2onflg * 0) + (ability3onflg * 20) + (ability4onflg * 0) + (ability5onflg * 30) + (ability6onflg * 30) + (ability7onflg * 0) + (ability8onflg * 0) + (ability9onflg * 150) + (ability10onflg * 0) + (ability11onflg * 75) + (ability12onflg * 75) + (ability13onflg * 0) + (ability14onflg * 0) + (ability15onflg * 450) + (ability16onflg * 0) + (ability17onflg * 225) + (ability18onflg * 225) + (ability19onflg * 0) + (ability20onflg * 0) + (ability21onflg * 1120) + (ability22onflg * 0) + (ability23onflg * 1680) + (ability24onflg * 1680) + (ability25onflg * 0) + (ability26onflg * 0) + (ability27onflg * 3360) + (ability28onflg * 0) + (ability29onflg * 4200) + (ability30onflg * 4200) + (ability31onflg * 0) + (ability32onflg * 0) + (ability33onflg * 25200) + (ability34onflg * 0) + (ability35onflg * 12600) + (ability36onflg * 12600) + (ability37onflg * 0) + (ability38onflg * 0) + (ability39onflg * 25200) + (ability40onflg * 0) + (ability41onflg * 31500) + (ability42onflg * 31500) + (ability43onflg * 0) + (ability44onflg * 0) + (ability45onflg * 200000) + (ability46onflg * 0);
        // Floor of 1 for each stat. A sum of 0, as when no weighted ability is on, becomes 1. A
        // negative sum, which arises only if some onflg is negative, also becomes 1. In the
        // running example abilitykaenhousya goes from 0 to 1.
        if (mokouScript.abilitybougyo <= 0)
        {
            mokouScript.abilitybougyo = 1;
        }

        if (mokouScript.abilityhakka <= 0)
        {
            mokouScript.abilityhakka = 1;
        }

        // All three floors are applied after all three sums, and each tests only its own field.
        if (mokouScript.abilitykaenhousya <= 0)
        {
            mokouScript.abilitykaenhousya = 1;
        }

        // Scale 1 shows the Text and scale 0 hides it. Only visibility changes; the sums above run
        // every frame whatever eirinflg holds. GetComponent needs a RectTransform on this
        // GameObject.
        if (MMDPapaScript.eirinflg == 1)
        {
            GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
        }
        else { GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0); }
        // The label is rebuilt each frame from the just-floored values, so the three stats read at
        // least 1. abilityeirinyaku is shown as it stands. This needs a Text component on the same
        // GameObject.
        GetComponent<Text>().text = "防御力：" + mokouScript.abilitybougyo + "\n発火威力：" + mokouScript.abilityhakka + "\n火炎放射威力：" + mokouScript.abilitykaenhousya + "\n永琳復活薬：" + mokouScript.abilityeirinyaku + "個";
    }

}
