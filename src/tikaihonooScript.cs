/*
 * Trigger zone that drains enemy HP while something stays inside it.
 */
using UnityEngine;

public class tikaihonooScript : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
	}

	private void OnTriggerStay(Collider other)
	{
		if (mokouScript.tameruflg == 1 && mokouScript.winflg == 0 && mokouScript.hissatuflg == 0)
		{
			hpkurukuruScript.kurukuru = 1;
			// For example, abilityhakka 10 and tekibougyo 2 take 0.012 per physics step. Once
			// hissatuflg becomes nonzero, later steps deal no damage.
			mokouScript.tekihp -= mokouScript.abilityhakka * 0.0024f / mokouScript.tekibougyo;
		}
		if (mokouScript.chancehissatu > 0)
		{
			// Runs on every step regardless of the damage check above.
			mokouScript.hissatuflg = 2;
		}
	}
}
