using UnityEngine;

/// <summary>
/// A gallery reward image for page 7. It shows at scale 0.6 only while the gallery is open on that
/// page and stage 15 is cleared.
/// </summary>
public class gohobiScript7 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (gyarariScript.gyarariflg == 1 && gyarariScript.gyararipage == 7 && mokouScript.stage15clearflg == 1 )
        {
            GetComponent<RectTransform>().localScale = new Vector3(0.6f, 0.6f, 0.6f);
        }
        else { GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0); }
    }
}
