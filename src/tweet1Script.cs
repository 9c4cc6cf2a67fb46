/*
 * Post-win panel button, visible while winflg is 1.
 */
using UnityEngine;

public class tweet1Script : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
		if (mokouScript.winflg == 1)
		{
			GetComponent<RectTransform>().localScale = new Vector3(1f, 1f, 1f);
		}
		else
		{
			GetComponent<RectTransform>().localScale = new Vector3(0f, 0f, 0f);
		}
	}

	public void reviewPush()
	{
		// Opens the app's store page outside the game.
		Application.OpenURL("https://play.google.com/store/apps/details?id=jp.QuaroVia.MokouHunting");
	}
}
