using UnityEngine;

public class hukkatuScript : MonoBehaviour {

	public static int hukkatuflg;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if (hukkatuflg == 1) {
			GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
		} else {
			GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
		}
	}
}
