using UnityEngine;

public class questkirikaeScript: MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Visible only while kaiwaflg is 1, like the page buttons.
		if (MMDPapaScript.kaiwaflg == 1) {
			this.GetComponent<RectTransform>().localScale = new Vector3(1,1,1);
		}else{
			this.GetComponent<RectTransform>().localScale = new Vector3(0,0,0);
		}
	}

	/// <summary>
	/// Cycles the style 1 to 2 and back to 1; a value of 0 goes to 1 on the first press.
	/// </summary>
	public void kirikaePush(){
		MMDPapaScript.queststyle++;
		if(MMDPapaScript.queststyle >2 ){
			MMDPapaScript.queststyle=1;
		}
	}
}
