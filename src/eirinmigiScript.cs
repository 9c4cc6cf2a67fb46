/*
 * Shows its object only while MMDPapaScript.eirinflg is 1, and eirinmigiPush advances
 * mokouScript.abilitypage by one, capped at 46.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class eirinmigiScript : MonoBehaviour
{

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (MMDPapaScript.eirinflg == 1) {

            gameObject.GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);

        }
        else
        {
            gameObject.GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
            

        }


    }

    public void eirinmigiPush()
    {
        mokouScript.abilitypage = mokouScript.abilitypage + 1;

        // Example: 46 becomes 47 and is set back to 46, the last page eirinkounyuScript checks.
        if (mokouScript.abilitypage >= 46)
        {
            mokouScript.abilitypage = 46;
        }
    }
}
