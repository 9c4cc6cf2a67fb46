using UnityEngine;
 
/// <summary>
/// Shown at 0.8 only when udongesyoukyo is 1 on stage 23; zero scale hides it otherwise.
/// </summary>
public class RawImage4Script14 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if (MMDPapaScript.udongesyoukyo == 1 && mokouScript.stageflg == 23) {
			GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f); 
		} else {
			GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0); 
		}
	}
}
