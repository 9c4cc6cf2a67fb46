/*
 * Makes the animator follow conversation mode and keeps the model upright.
 */
using UnityEngine;

public class tewiScript : MonoBehaviour
{
	private float tewiyy;

	private void Start()
	{
	}

	private void Update()
	{
		if (MMDPapaScript.kaiwaflg == 1)
		{
			// The Animator must have an integer parameter named "kaiwaflg" for this to have any
			// effect.
			GetComponent<Animator>().SetInteger("kaiwaflg", 1);
		}
		else
		{
			GetComponent<Animator>().SetInteger("kaiwaflg", 0);
		}
		transform.LookAt(new Vector3(0f, 0f, 0f));
		// Keeps only the yaw from LookAt, turned 180 degrees, so pitch and roll are zeroed and the
		// back of the model faces the world origin.
		transform.eulerAngles = new Vector3(0f, transform.eulerAngles.y + 180f, 0f);
	}
}
