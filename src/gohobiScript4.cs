using UnityEngine;

/// <summary>
/// A gallery reward image for page 4. It shows at scale 0.6 only while the gallery is open on that
/// page and both stages 5 and 6 are cleared.
/// </summary>
public class gohobiScript4 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (gyarariScript.gyarariflg == 1 && gyarariScript.gyararipage == 4 && mokouScript.stage5clearflg == 1 && mokouScript.stage6clearflg == 1)
        {
            GetComponent<RectTransform>().localScale = new Vector3(0.6f, 0.6f, 0.6f);
        }
        else { GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0); }
    }
}
