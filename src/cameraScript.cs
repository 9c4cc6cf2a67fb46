using UnityEngine;

public class cameraScript : MonoBehaviour {

	public static int syokikaflg;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// A reset from gotitlePush goes back to the first view.
		if (syokikaflg == 1) {
			syokikaflg=0;
			sitenScript.sitenhenkouflg=0;
		}
		//後ろから
		if (sitenScript.sitenhenkouflg == 0) {
			transform.position = new Vector3((float)MMDPapaScript.mmdx, 5, (float)MMDPapaScript.mmdz - 10);
		}
		//真上から
		if (sitenScript.sitenhenkouflg == 1) {
			transform.position = new Vector3((float)MMDPapaScript.mmdx, 25, (float)MMDPapaScript.mmdz);
		}
		transform.LookAt(new Vector3((float)MMDPapaScript.mmdx, 0, (float)MMDPapaScript.mmdz));
	}
}
