/*
 * Enemy HP bar that is hidden when stageflg is 0 and fills in step with tekihp.
 */
using UnityEngine;
using UnityEngine.UI;

public class tekihpScript : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
		if (mokouScript.stageflg == 0)
		{
			GetComponent<RectTransform>().localScale = new Vector3(0f, 0f, 0f);
		}
		else
		{
			GetComponent<RectTransform>().localScale = new Vector3(1f, 1f, 1f);
		}
		// Unity clamps fillAmount to the range 0 to 1, so the bar is full at tekihp 1 and empty at
		// 0 or below.
		GetComponent<Image>().fillAmount = mokouScript.tekihp;
	}
}
