/*
 * Spins a star marker and shows it only during conversation mode, and only when the quest page on
 * screen belongs to a stage already cleared.
 */
using UnityEngine;

public class starScript : MonoBehaviour
{
	private void Start()
	{
	}

	/// <summary>
	/// Every frame the star is spun, hidden, and then possibly shown again at 0.8 scale, so its
	/// visibility never lags more than one frame behind the flags.
	/// </summary>
	private void Update()
	{
		// Turns 3 degrees about z per frame, so the spin speed follows the frame rate: at 60 fps
		// that is 180 degrees per second.
		transform.Rotate(new Vector3(0f, 0f, 3f));
		// Hiding first means the checks below only ever need to show the star. Without this reset,
		// the star would stay visible after moving to an uncleared page or leaving conversation.
		GetComponent<RectTransform>().localScale = new Vector3(0f, 0f, 0f);
		// Outside conversation mode the star stays hidden whatever the quest page is.
		if (MMDPapaScript.kaiwaflg == 1)
		{
			// Each check pairs quest page n with stage n's clear flag, and at most one can match
			// because questpage holds a single value. For example, questpage 5 with stage5clearflg
			// 1 shows the star, while stage5clearflg 0 leaves it hidden. A questpage outside 1 to
			// 23 matches no check. The flags are compared to exactly 1, so any other value counts
			// as not cleared.
			if (mokouScript.stage1clearflg == 1 && MMDPapaScript.questpage == 1)
			{
				GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage2clearflg == 1 && MMDPapaScript.questpage == 2)
			{
				GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage3clearflg == 1 && MMDPapaScript.questpage == 3)
			{
				GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage4clearflg == 1 && MMDPapaScript.questpage == 4)
			{
				GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage5clearflg == 1 && MMDPapaScript.questpage == 5)
			{
				GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage6clearflg == 1 && MMDPapaScript.questpage == 6)
			{
				GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage7clearflg == 1 && MMDPapaScript.questpage == 7)
			{
				GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage8clearflg == 1 && MMDPapaScript.questpage == 8)
			{
				GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage9clearflg == 1 && MMDPapaScript.questpage == 9)
			{
				GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage10clearflg == 1 && MMDPapaScript.questpage == 10)
			{
				GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage11clearflg == 1 && MMDPapaScript.questpage == 11)
			{
				GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage12clearflg == 1 && MMDPapaScript.questpage == 12)
			{
				GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage13clearflg == 1 && MMDPapaScript.questpage == 13)
			{
				GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage14clearflg == 1 && MMDPapaScript.questpage == 14)
			{
				GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage15clearflg == 1 && MMDPapaScript.questpage == 15)
			{
				GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage16clearflg == 1 && MMDPapaScript.questpage == 16)
			{
				GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage17clearflg == 1 && MMDPapaScript.questpage == 17)
			{
				GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage18clearflg == 1 && MMDPapaScript.questpage == 18)
			{
				GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage19clearflg == 1 && MMDPapaScript.questpage == 19)
			{
				GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage20clearflg == 1 && MMDPapaScript.questpage == 20)
			{
				GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage21clearflg == 1 && MMDPapaScript.questpage == 21)
			{
				GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage22clearflg == 1 && MMDPapaScript.questpage == 22)
			{
				GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
			if (mokouScript.stage23clearflg == 1 && MMDPapaScript.questpage == 23)
			{
				GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f);
			}
		}
	}
}
