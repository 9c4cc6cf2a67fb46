using UnityEngine;

/// <summary>
/// A gallery reward image for page 1. It shows at scale 0.6 only while the gallery is open on that
/// page and stage 1 is cleared.
/// </summary>
public class gohobiScript1 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        if (gyarariScript.gyarariflg == 1 && gyarariScript.gyararipage == 1 && mokouScript.stage1clearflg == 1)
        {
            GetComponent<RectTransform>().localScale = new Vector3(0.6f, 0.6f, 0.6f);
        }
        else { GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0); }
    }
}
