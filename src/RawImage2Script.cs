using UnityEngine;
 
/// <summary>
/// Shown at 0.9 only when winflg is 2; hidden by zero scale otherwise.
/// </summary>
public class RawImage2Script : MonoBehaviour {
 
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (mokouScript.winflg == 2) {
			GetComponent<RectTransform>().localScale = new Vector3(0.9f, 0.9f, 0.9f); 
		} else {
			GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0); 
		}
	}
}
