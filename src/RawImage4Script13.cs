using UnityEngine;
 
/// <summary>
/// Shown at 0.8 only when winflg is 2 on stage 23; hidden otherwise.
/// </summary>
public class RawImage4Script13 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if (mokouScript.winflg == 2 && mokouScript.stageflg == 23) {
			GetComponent<RectTransform>().localScale = new Vector3(0.8f, 0.8f, 0.8f); 
		} else {
			GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0); 
		}
	}
}
