/*
 * Shows a share button after a win. When pressed, it opens a Twitter post form prefilled with a
 * message for the stage just beaten. Both the visibility and the message come from mokouScript
 * static fields read at the time.
 */
using UnityEngine;

public class tweetScript : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
		// Visible only while winflg is exactly 1. Scaling to zero hides the button without
		// disabling it, so Update keeps running.
		if (mokouScript.winflg == 1)
		{
			GetComponent<RectTransform>().localScale = new Vector3(1f, 1f, 1f);
		}
		else
		{
			GetComponent<RectTransform>().localScale = new Vector3(0f, 0f, 0f);
		}
	}

	/// <summary>
	/// Called by the button. stageflg selects one of 23 messages; at 0 or any value above 23
	/// nothing is opened.
	/// </summary>
	public void tweetPush()
	{
		// Each branch appends the URL-escaped message to a fixed intent address. Escaping is
		// required because the text contains a newline, a '#' and non-ASCII characters; unescaped,
		// the '#' would end the query string and drop the hashtag.
		if (mokouScript.stageflg == 1)
		{
			// For stageflg 1 the text reads "ステージ1：", then the defeated boss followed by "を撃破！",
			// then a second line with the two store labels and the hashtag. Between branches only
			// the stage number and the name change.
			Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("ステージ1：鈴仙・優曇華院・イナバを撃破！\nAndroid版:android-app.example iOS版:ios-app.example #妹紅ハンティング"));
		}
		if (mokouScript.stageflg == 2)
		{
			Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("ステージ2：レティ・ホワイトロックを撃破！\nAndroid版:android-app.example iOS版:ios-app.example #妹紅ハンティング"));
		}
		if (mokouScript.stageflg == 3)
		{
			Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("ステージ3：鈴仙・優曇華院・イナバを撃破！\nAndroid版:android-app.example iOS版:ios-app.example #妹紅ハンティング"));
		}
		if (mokouScript.stageflg == 4)
		{
			Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("ステージ4：上白沢慧音を撃破！\nAndroid版:android-app.example iOS版:ios-app.example #妹紅ハンティング"));
		}
		if (mokouScript.stageflg == 5)
		{
			Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("ステージ5：レティ・ホワイトロックを撃破！\nAndroid版:android-app.example iOS版:ios-app.example #妹紅ハンティング"));
		}
		if (mokouScript.stageflg == 6)
		{
			Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("ステージ6：鍵山雛を撃破！\nAndroid版:android-app.example iOS版:ios-app.example #妹紅ハンティング"));
		}
		if (mokouScript.stageflg == 7)
		{
			Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("ステージ7：鈴仙・優曇華院・イナバを撃破！\nAndroid版:android-app.example iOS版:ios-app.example #妹紅ハンティング"));
		}
		if (mokouScript.stageflg == 8)
		{
			Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("ステージ8：上白沢慧音を撃破！\nAndroid版:android-app.example iOS版:ios-app.example #妹紅ハンティング"));
		}
		if (mokouScript.stageflg == 9)
		{
			Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("ステージ9：レミリア･スカーレットを撃破！\nAndroid版:android-app.example iOS版:ios-app.example #妹紅ハンティング"));
		}
		if (mokouScript.stageflg == 10)
		{
			Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("ステージ10：レティ・ホワイトロックを撃破！\nAndroid版:android-app.example iOS版:ios-app.example #妹紅ハンティング"));
		}
		if (mokouScript.stageflg == 11)
		{
			Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("ステージ11：鍵山雛を撃破！\nAndroid版:android-app.example iOS版:ios-app.example #妹紅ハンティング"));
		}
		if (mokouScript.stageflg == 12)
		{
			Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("ステージ12：鈴仙・優曇華院・イナバを撃破！\nAndroid版:android-app.example iOS版:ios-app.example #妹紅ハンティング"));
		}
		if (mokouScript.stageflg == 13)
		{
			Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("ステージ13：レミリア・スカーレットを撃破！\nAndroid版:android-app.example iOS版:ios-app.example #妹紅ハンティング"));
		}
		if (mokouScript.stageflg == 14)
		{
			Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("ステージ14：フランドール・スカーレットを撃破！\nAndroid版:android-app.example iOS版:ios-app.example #妹紅ハンティング"));
		}
		if (mokouScript.stageflg == 15)
		{
			Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("ステージ15：物部布都を撃破！\nAndroid版:android-app.example iOS版:ios-app.example #妹紅ハンティング"));
		}
		if (mokouScript.stageflg == 16)
		{
			Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("ステージ16：鈴仙・優曇華院・イナバを撃破！\nAndroid版:android-app.example iOS版:ios-app.example #妹紅ハンティング"));
		}
		if (mokouScript.stageflg == 17)
		{
			Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("ステージ17：レティ・ホワイトロックを撃破！\nAndroid版:android-app.example iOS版:ios-app.example #妹紅ハンティング"));
		}
		if (mokouScript.stageflg == 18)
		{
			Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("ステージ18：上白沢慧音を撃破！\nAndroid版:android-app.example iOS版:ios-app.example #妹紅ハンティング"));
		}
		if (mokouScript.stageflg == 19)
		{
			Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("ステージ19：鍵山雛を撃破！\nAndroid版:android-app.example iOS版:ios-app.example #妹紅ハンティング"));
		}
		if (mokouScript.stageflg == 20)
		{
			Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("ステージ20：レミリア・スカーレットを撃破！\nAndroid版:android-app.example iOS版:ios-app.example #妹紅ハンティング"));
		}
		if (mokouScript.stageflg == 21)
		{
			Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("ステージ21：フランドール・スカーレットを撃破！\nAndroid版:android-app.example iOS版:ios-app.example #妹紅ハンティング"));
		}
		if (mokouScript.stageflg == 22)
		{
			Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("ステージ22：物部布都を撃破！\nAndroid版:android-app.example iOS版:ios-app.example #妹紅ハンティング"));
		}
		// Stage 23 is the highest value handled, and its text adds an extra phrase before the
		// name.
		if (mokouScript.stageflg == 23)
		{
			Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL("ステージ23：最後の敵、茨木華扇を撃破！\nAndroid版:android-app.example iOS版:ios-app.example #妹紅ハンティング"));
		}
	}
}
