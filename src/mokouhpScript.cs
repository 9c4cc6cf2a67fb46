using UnityEngine;

public class mokouhpScript: MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

		// Scale 0 hides the bar without deactivating it, so this Update keeps running and can show
		// it again once stageflg leaves 0.
		if (mokouScript.stageflg==0) {
			this.GetComponent<RectTransform>().localScale = new Vector3(0,0,0);
		}else{
			this.GetComponent<RectTransform>().localScale = new Vector3(1,1,1);
		}

		this.GetComponent<UnityEngine.UI.Image>().fillAmount = mokouScript.mokouhp;
	}
}
