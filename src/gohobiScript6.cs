/*
 * Each frame scales this element to 0.6 when gyarariflg is 1, gyararipage is 6, and stages 12, 13
 * and 14 are all cleared; otherwise it scales it to zero.
 */
using UnityEngine;

public class gohobiScript6 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (gyarariScript.gyarariflg == 1 && gyarariScript.gyararipage == 6 && mokouScript.stage12clearflg == 1 && mokouScript.stage13clearflg == 1 && mokouScript.stage14clearflg ==1)
        {
            GetComponent<RectTransform>().localScale = new Vector3(0.6f, 0.6f, 0.6f);
        }
        else { GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0); }
    }
}
