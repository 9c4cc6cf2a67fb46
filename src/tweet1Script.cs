using System.Security;
using System.Security.Permissions;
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
			base.GetComponent<RectTransform>().localScale = new Vector3(1f, 1f, 1f);
		}
		else
		{
			base.GetComponent<RectTransform>().localScale = new Vector3(0f, 0f, 0f);
		}
	}

	public void reviewPush()
	{
		// Only the "details?id=..." part is escaped, so its '?' and '=' become percent codes
		// instead of staying a plain query string.
		Application.OpenURL("https://play.google.com/store/apps/" + WWW.EscapeURL("details?id=jp.QuaroVia.MokouHunting"));
	}
}
