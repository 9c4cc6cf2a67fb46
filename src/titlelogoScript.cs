/*
 * Plays the title audio on request, mutes it outside stages, and shows the logo only while
 * titleflg is 1.
 */
using UnityEngine;

public class titlelogoScript : MonoBehaviour
{
	public static AudioSource audioSource;

	public static int saisei;

	private void Start()
	{
		// The static field holds the AudioSource of whichever instance last ran Start.
		audioSource = GetComponent<AudioSource>();
	}

	private void Update()
	{
		// Setting saisei to 1 plays the clip once; the flag is reset to 0 right away, so Play is
		// not called again every frame.
		if (saisei == 1)
		{
			audioSource.Play();
			saisei = 0;
		}
		if (mokouScript.stageflg != 0)
		{
			GetComponent<AudioSource>().mute = false;
			// Muting is recomputed every frame. It stays unmuted during a stage unless
			// udongesyoukyo is 1.
			if (MMDPapaScript.udongesyoukyo == 1)
			{
				GetComponent<AudioSource>().mute = true;
			}
		}
		else
		{
			GetComponent<AudioSource>().mute = true;
		}
		if (MMDPapaScript.titleflg == 1)
		{
			GetComponent<RectTransform>().localScale = new Vector3(1f, 1f, 1f);
		}
		else
		{
			GetComponent<RectTransform>().localScale = new Vector3(0f, 0f, 0f);
		}
	}
}
