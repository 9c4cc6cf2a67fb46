/*
 * Each frame scales this element to 0.6 when gyarariflg is 1, gyararipage is 5, and stages 7, 8
 * and 9 are all cleared; otherwise it scales it to zero.
 */
using UnityEngine;

public class gohobiScript5 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (gyarariScript.gyarariflg == 1 && gyarariScript.gyararipage == 5 && mokouScript.stage7clearflg == 1 && mokouScript.stage8clearflg == 1 && mokouScript.stage9clearflg == 1)
        {
            GetComponent<RectTransform>().localScale = new Vector3(0.6f, 0.6f, 0.6f);
        }
        else { GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0); }
    }
}
