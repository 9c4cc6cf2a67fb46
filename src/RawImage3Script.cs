/*
 * Shows its RectTransform at scale 0.9 when winflg is 2 on stage 1, 3, 7, 12 or 16, the udonge
 * group in MMDPapaScript; otherwise the scale is 0.
 */
using UnityEngine;
 
public class RawImage3Script : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Only this check has an else; the later checks can only raise the scale back to 0.9.
		if (mokouScript.winflg == 2&&mokouScript.stageflg == 1) {
			GetComponent<RectTransform>().localScale = new Vector3(0.9f, 0.9f, 0.9f); 
		} else {
			GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0); 
		}

		if (mokouScript.winflg == 2&&mokouScript.stageflg == 3) {
			GetComponent<RectTransform>().localScale = new Vector3(0.9f, 0.9f, 0.9f); 
		} 
		if (mokouScript.winflg == 2&&mokouScript.stageflg == 7) {
			GetComponent<RectTransform>().localScale = new Vector3(0.9f, 0.9f, 0.9f); 
		}
		if (mokouScript.winflg == 2&&mokouScript.stageflg == 12) {
			GetComponent<RectTransform>().localScale = new Vector3(0.9f, 0.9f, 0.9f); 
		} 
		if (mokouScript.winflg == 2&&mokouScript.stageflg == 16) {
			GetComponent<RectTransform>().localScale = new Vector3(0.9f, 0.9f, 0.9f); 
		}

	}
}
