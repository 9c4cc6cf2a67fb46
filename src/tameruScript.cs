/*
 * Button handler that requests state 1 for tameruflg.
 */
using UnityEngine;

public class tameruScript : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
	}

	public void tameruPush()
	{
		// The press is ignored during conversation or while eirinflg is 1.
		if (MMDPapaScript.kaiwaflg != 1 && MMDPapaScript.eirinflg != 1)
		{
			mokouScript.tameruflg = 1;
		}
	}
}
