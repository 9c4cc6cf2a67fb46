/*
 * Same scrolling and scoring as okutama1Script, but it starts at x -78 and has its own static
 * tensuflg, so its point is tracked apart from the other element's.
 */
using UnityEngine;

public class okutama2Script: MonoBehaviour {

	public static int tensuflg;
	private float okutamax = -78;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
		if (okutamax<42 && -42<okutamax && tensuflg==0) {
			tensuflg=1;
			d2mokotanScript.tensuu+=1;
			//ゲームオーバー
			if (d2mokotanScript.mokoy< -154) {
				if(d2mokotanScript.saikoutensuu<d2mokotanScript.tensuu){
					d2mokotanScript.saikoutensuu =d2mokotanScript.tensuu;
				}
				d2mokotanScript.tensuu=0;
				d2mokotanScript.toutatuflg=0;
				d2mokotanScript.saisei=1;
			}
		}


		okutamax-=d2mokotanScript.okutamaidou;
		// Wrap example: at -446 with okutamaidou 3, x becomes -449, below -448, so it jumps to 486
		// and scoring is armed again.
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
