/*
 * Shows its RectTransform at scale 0.6 when winflg is 2 on stage 17, 2, 5 or 10, the rethi group
 * in MMDPapaScript; otherwise the scale is 0.
 */
using UnityEngine;
 
public class RawImage4Script1 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Later checks only raise the scale that this else sets to 0.
		if (mokouScript.winflg == 2&&mokouScript.stageflg == 17) {
			GetComponent<RectTransform>().localScale = new Vector3(0.6f, 0.6f, 0.6f); 
		} else {
			GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0); 
		}
		if (mokouScript.winflg == 2&&mokouScript.stageflg == 2) {
			GetComponent<RectTransform>().localScale = new Vector3(0.6f, 0.6f, 0.6f); 
		}
		if (mokouScript.winflg == 2&&mokouScript.stageflg == 5) {
			GetComponent<RectTransform>().localScale = new Vector3(0.6f, 0.6f, 0.6f); 
		}
		if (mokouScript.winflg == 2&&mokouScript.stageflg == 10) {
			GetComponent<RectTransform>().localScale = new Vector3(0.6f, 0.6f, 0.6f); 
		}

	}
}
