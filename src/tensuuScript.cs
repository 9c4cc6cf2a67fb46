/*
 * Each frame, writes both scores from d2mokotanScript into this Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class tensuuScript : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
		// Both scores, for example "点数:120\n最高点数:300".
		GetComponent<Text>().text = "点数:" + d2mokotanScript.tensuu + "\n最高点数:" + d2mokotanScript.saikoutensuu;
	}
}
