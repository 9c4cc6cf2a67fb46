using System.Security;
using System.Security.Permissions;
using UnityEngine;

public class starScript : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
		// The marker spins 3 degrees per frame, so its turning speed follows the frame rate.
		base.transform.Rotate(new Vector3(0f, 0f, 3f));
		// The scale is reset to zero every frame before any check, so the star shows only on a
		// frame where a check below passes.
		base.GetComponent<RectTransform>().localScale = new Vector3(0f, 0f, 0f);
		// Outside kaiwaflg 1 the star always stays hidden. Inside it, the checks pair questpage N
		// with stageNclearflg, for N from 1 to 23.
		if (MMDPapaScript.kaiwaflg == 1)
		{
			// The scale is 0.8 rather than 1. Since questpage has a single value, at most one of
			// these checks can match per frame.
			if (mokouScript.stage1clearflg == 1 && MMDPapaScript.questpage == 1)
			{
				base.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage2clearflg == 1 && MMDPapaScript.questpage == 2)
			{
				base.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage3clearflg == 1 && MMDPapaScript.questpage == 3)
			{
				base.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage4clearflg == 1 && MMDPapaScript.questpage == 4)
			{
				base.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage5clearflg == 1 && MMDPapaScript.questpage == 5)
			{
				base.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage6clearflg == 1 && MMDPapaScript.questpage == 6)
			{
				base.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage7clearflg == 1 && MMDPapaScript.questpage == 7)
			{
				base.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage8clearflg == 1 && MMDPapaScript.questpage == 8)
			{
				base.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage9clearflg == 1 && MMDPapaScript.questpage == 9)
			{
				base.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage10clearflg == 1 && MMDPapaScript.questpage == 10)
			{
				base.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage11clearflg == 1 && MMDPapaScript.questpage == 11)
			{
				base.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage12clearflg == 1 && MMDPapaScript.questpage == 12)
			{
				base.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage13clearflg == 1 && MMDPapaScript.questpage == 13)
			{
				base.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage14clearflg == 1 && MMDPapaScript.questpage == 14)
			{
				base.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage15clearflg == 1 && MMDPapaScript.questpage == 15)
			{
				base.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage16clearflg == 1 && MMDPapaScript.questpage == 16)
			{
				base.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage17clearflg == 1 && MMDPapaScript.questpage == 17)
			{
				base.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage18clearflg == 1 && MMDPapaScript.questpage == 18)
			{
				base.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage19clearflg == 1 && MMDPapaScript.questpage == 19)
			{
				base.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage20clearflg == 1 && MMDPapaScript.questpage == 20)
			{
				base.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage21clearflg == 1 && MMDPapaScript.questpage == 21)
			{
				base.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage22clearflg == 1 && MMDPapaScript.questpage == 22)
			{
				base.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage23clearflg == 1 && MMDPapaScript.questpage == 23)
			{
				base.GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
		}
	}
}
