using UnityEngine;

public class questhidariScript: MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Shown only while kaiwaflg is 1; scale 0 hides it but leaves the object active.
		if (MMDPapaScript.kaiwaflg == 1) {
			this.GetComponent<RectTransform>().localScale = new Vector3(1,1,1);
		}else{
			this.GetComponent<RectTransform>().localScale = new Vector3(0,0,0);
		}
	}

	/// <summary>
	/// Steps back one page and clamps at 1, so pressing on page 1 leaves it there.
	/// </summary>
	public void questhidariPush(){
		MMDPapaScript.questpage--;
		if(MMDPapaScript.questpage < 1){
			MMDPapaScript.questpage=1;
		}
	}
}
