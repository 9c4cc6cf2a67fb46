using System.Security;
using System.Security.Permissions;
using UnityEngine;
using UnityEngine.UI;

public class tensuuScript : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
		// string.Concat with an object array formats both scores through ToString, for example
		// "点数:120\n最高点数:300".
		base.GetComponent<Text>().text = string.Concat(new object[]
		{
			"点数:",
			d2mokotanScript.tensuu,
			"\n最高点数:",
			d2mokotanScript.saikoutensuu
		});
	}
}
