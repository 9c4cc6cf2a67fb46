/*
 * Button handler that raises sitenhenkouflg.
 */
using UnityEngine;

public class sitenScript : MonoBehaviour
{
	public static int sitenhenkouflg;

	private void Start()
	{
	}

	private void Update()
	{
	}

	public void sitenPush()
	{
		// The press is accepted only while hissatuflg is 0; nothing here clears the flag again.
		if (mokouScript.hissatuflg == 0)
		{
			sitenhenkouflg = 1;
		}
	}
}
