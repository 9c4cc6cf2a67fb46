using UnityEngine;

public class hpkurukuruScript : MonoBehaviour {

	public static int kurukuru;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Turns only on the frames after tikaihonooScript burned the enemy.
		if (kurukuru == 1) {
			transform.Rotate(new Vector3(0f, 0f, 3f));
			kurukuru=0;
		}
	}
}
