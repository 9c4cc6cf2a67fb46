/*
 * Shows its RectTransform at scale 0.9 while udongesyoukyo is 1 on stage 1, 3, 7, 12 or 16, the
 * same group as RawImage3Script; otherwise the scale is 0.
 */
using UnityEngine;
 
public class RawImage4Script : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// The else resets the scale to 0 each frame and the later checks only raise it, so stage 3
		// with udongesyoukyo 1 ends at 0.9.
		if (MMDPapaScript.udongesyoukyo == 1&&mokouScript.stageflg == 1) {
			GetComponent<RectTransform>().localScale = new Vector3(0.9f, 0.9f, 0.9f); 
		} else {
			GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0); 
		}
		if (MMDPapaScript.udongesyoukyo == 1&&mokouScript.stageflg == 3) {
			GetComponent<RectTransform>().localScale = new Vector3(0.9f, 0.9f, 0.9f); 
		}
		if (MMDPapaScript.udongesyoukyo == 1&&mokouScript.stageflg == 7) {
			GetComponent<RectTransform>().localScale = new Vector3(0.9f, 0.9f, 0.9f); 
		}
		if (MMDPapaScript.udongesyoukyo == 1&&mokouScript.stageflg == 12) {
			GetComponent<RectTransform>().localScale = new Vector3(0.9f, 0.9f, 0.9f); 
		}
		if (MMDPapaScript.udongesyoukyo == 1&&mokouScript.stageflg == 16) {
			GetComponent<RectTransform>().localScale = new Vector3(0.9f, 0.9f, 0.9f); 
		}
	}
}
