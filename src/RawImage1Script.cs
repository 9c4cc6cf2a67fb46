using UnityEngine;
 
/// <summary>
/// Shown at scale 0.9 while udongesyoukyo is 1; otherwise scaled to zero to hide it.
/// </summary>
public class RawImage1Script : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (MMDPapaScript.udongesyoukyo == 1) {
			GetComponent<RectTransform>().localScale = new Vector3(0.9f, 0.9f, 0.9f); 
		} else {
			GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0); 
		}
	}
}
