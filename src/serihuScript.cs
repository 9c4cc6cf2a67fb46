/*
 * Sets a gallery caption for the current gallery page (1 to 8) every frame. The caption shows the
 * page's title, or an unlock hint if any stage clear flag that page needs is still 0. All inputs
 * are static fields of other scripts, and the caption is visible only while the gallery is open
 * and serihuflg is 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class serihuScript : MonoBehaviour
{
	/// <summary>
	/// Shared with other scripts: any nonzero value hides this caption, even while the gallery is
	/// open.
	/// </summary>
	public static int serihuflg;

	private void Start()
	{
	}

	private void Update()
	{
		// Each page writes its title first, then overwrites it with the hint if a flag is 0. Only
		// the last text set in the frame is drawn. A page outside 1 to 8 keeps whatever text was
		// set before.
		if (gyarariScript.gyararipage == 1)
		{
			GetComponent<Text>().text = "『すれ違い』";
			if (mokouScript.stage1clearflg == 0)
			{
				GetComponent<Text>().text = "クエスト難度★を全てクリアで解禁！";
			}
		}
		if (gyarariScript.gyararipage == 2)
		{
			GetComponent<Text>().text = "『雪の妖怪との格闘』";
			if (mokouScript.stage2clearflg == 0)
			{
				GetComponent<Text>().text = "クエスト難度★★を全てクリアで解禁！";
			}
		}
		if (gyarariScript.gyararipage == 3)
		{
			GetComponent<Text>().text = "『どこからでもかかってきな』";
			// Pages 3 to 6 require several stages, so one uncleared stage keeps the hint. For
			// example, stage 3 cleared but stage 4 not still shows the hint.
			if (mokouScript.stage3clearflg == 0 || mokouScript.stage4clearflg == 0)
			{
				GetComponent<Text>().text = "クエスト難度★★★を全てクリアで解禁！";
			}
		}
		if (gyarariScript.gyararipage == 4)
		{
			GetComponent<Text>().text = "『見切り』";
			if (mokouScript.stage5clearflg == 0 || mokouScript.stage6clearflg == 0)
			{
				GetComponent<Text>().text = "クエスト難度★★★★を全てクリアで解禁！";
			}
		}
		if (gyarariScript.gyararipage == 5)
		{
			GetComponent<Text>().text = "『寸止め』";
			if (mokouScript.stage7clearflg == 0 || mokouScript.stage8clearflg == 0 || mokouScript.stage9clearflg == 0)
			{
				GetComponent<Text>().text = "クエスト難度★★★★★を全てクリアで解禁！";
			}
		}
		if (gyarariScript.gyararipage == 6)
		{
			GetComponent<Text>().text = "『吸血鬼の脚力』";
			if (mokouScript.stage12clearflg == 0 || mokouScript.stage13clearflg == 0 || mokouScript.stage14clearflg == 0)
			{
				GetComponent<Text>().text = "クエスト難度★7を全てクリアで解禁！";
			}
		}
		if (gyarariScript.gyararipage == 7)
		{
			GetComponent<Text>().text = "『届かない』";
			if (mokouScript.stage15clearflg == 0)
			{
				GetComponent<Text>().text = "クエスト難度★8を全てクリアで解禁！";
			}
		}
		if (gyarariScript.gyararipage == 8)
		{
			GetComponent<Text>().text = "『目にも留まらぬ仙人パンチ』";
			if (mokouScript.stage23clearflg == 0)
			{
				GetComponent<Text>().text = "クエスト難度★12を全てクリアで解禁！";
			}
		}
		if (gyarariScript.gyarariflg == 1 && serihuflg == 0)
		{
			GetComponent<RectTransform>().localScale = new Vector3(1f, 1f, 1f);
		}
		else
		{
			GetComponent<RectTransform>().localScale = new Vector3(0f, 0f, 0f);
		}
	}
}
