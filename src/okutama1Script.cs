/*
 * Moves a UI element along x by subtracting d2mokotanScript.okutamaidou each frame, wrapping it
 * between both edges, and adds one to d2mokotanScript.tensuu when it is inside the band -42 to 42.
 */
using UnityEngine;

public class okutama1Script: MonoBehaviour {

	public static int tensuflg;
	private float okutamax = 436;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
		if (okutamax<42 && -42<okutamax && tensuflg==0) {
			// tensuflg blocks a second point on the same pass until a wrap resets it to 0.
			tensuflg=1;
			d2mokotanScript.tensuu+=1;
			//ゲームオーバー
			if (d2mokotanScript.mokoy< -154) {
				// If mokoy is below -154 when the point is scored, the run ends: the best score
				// keeps the larger value and tensuu restarts at 0.
				if(d2mokotanScript.saikoutensuu<d2mokotanScript.tensuu){
					d2mokotanScript.saikoutensuu =d2mokotanScript.tensuu;
				}
				d2mokotanScript.tensuu=0;
				d2mokotanScript.toutatuflg=0;
				d2mokotanScript.saisei=1;
			}
		}

		
		okutamax-=d2mokotanScript.okutamaidou;
		if(okutamax< -448){
			okutamax = 486;
			tensuflg=0;
		}
		if(500 < okutamax){
			tensuflg=0;
			okutamax = -448;
		}
		this.GetComponent<RectTransform>().localPosition = new Vector3(okutamax,-193, 0);
	}
}
