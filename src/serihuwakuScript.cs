/*
 * Shows this frame when winflg is 2 or udongesyoukyo is 1, and hides it otherwise.
 */
using UnityEngine;

public class serihuwakuScript : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
		if (mokouScript.winflg == 2 || MMDPapaScript.udongesyoukyo == 1)
		{
			GetComponent<RectTransform>().localScale = new Vector3(1f, 1f, 1f);
		}
		else
		{
			GetComponent<RectTransform>().localScale = new Vector3(0f, 0f, 0f);
		}
	}
}
