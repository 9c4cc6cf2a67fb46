using UnityEngine;

public class questpageScript: MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
		// Shows the current page number, cleared below when kaiwaflg is 0 so nothing shows outside
		// the dialog.
		this.GetComponent<UnityEngine.UI.Text>().text = "" + MMDPapaScript.questpage;
		if(MMDPapaScript.kaiwaflg==0){
		   	this.GetComponent<UnityEngine.UI.Text>().text = "";
		}
	}
}
