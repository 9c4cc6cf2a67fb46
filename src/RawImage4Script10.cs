/*
 * Shows its RectTransform at scale 0.7 while udongesyoukyo is 1 on stage 21 or 14, the huran group
 * in MMDPapaScript; otherwise the scale is 0.
 */
using UnityEngine;
 
public class RawImage4Script10 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if (MMDPapaScript.udongesyoukyo == 1 && mokouScript.stageflg == 21) {
			GetComponent<RectTransform>().localScale = new Vector3(0.7f, 0.7f, 0.7f); 
		} else {
			GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0); 
		}
		if (MMDPapaScript.udongesyoukyo == 1 && mokouScript.stageflg == 14) {
			GetComponent<RectTransform>().localScale = new Vector3(0.7f, 0.7f, 0.7f); 
		}
	}
}
