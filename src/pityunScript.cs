using UnityEngine;

public class pityunScript : MonoBehaviour {

	/// <summary>
	/// Static so other scripts can reach it; with more than one instance the last Start to run
	/// wins.
	/// </summary>
	public static AudioSource audioSource ;
	public static int saisei;

	// Use this for initialization
	void Start () {
		// AudioSource コンポーネントを取ってきて audioSource に入れる 
		audioSource = GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update () {
		// Plays once per request: saisei is cleared right after, and nothing plays while winflg is
		// not 0, though the request stays set.
		if(saisei==1&&mokouScript.winflg==0) {
			audioSource.Play();
			saisei=0;
			// Playing the sound also clears hukkatuflg, so both always change together here.
			hukkatuScript.hukkatuflg = 0;
		}
	}
}
