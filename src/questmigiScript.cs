/*
 * Button handler that adds one to the shared MMDPapaScript.questpage, up to 23, then caps the page
 * by which stages are cleared. Update shows the button only while kaiwaflg is 1 by setting its
 * scale to 1 or 0.
 */
using UnityEngine;

public class questmigiScript: MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {
		if (MMDPapaScript.kaiwaflg == 1) {
			this.GetComponent<RectTransform>().localScale = new Vector3(1,1,1);
		}else{
			this.GetComponent<RectTransform>().localScale = new Vector3(0,0,0);
		}
	}
	
	public void questmigiPush(){
		// At page 23 a press changes nothing.
		if (MMDPapaScript.questpage < 23) {
			MMDPapaScript.questpage++;

			//ストップ処理
			if (mokouScript.stage1clearflg == 0) {
				// The caps run in rising order and each one only lowers the page, so the lowest
				// failing group decides. Example: with stages 1 to 4 cleared but stage 5 not, page
				// 6 goes to 7, and the stage 5/6 check sets it back to 6.
				if (MMDPapaScript.questpage > 1) {
					MMDPapaScript.questpage = 1;
				}
			}
			if (mokouScript.stage2clearflg == 0) {
				if (MMDPapaScript.questpage > 2) {
					MMDPapaScript.questpage = 2;
				}
			}
			// Pages 3 and 4 open together: going past 4 needs both stage 3 and stage 4 cleared.
			if (mokouScript.stage3clearflg == 0 || mokouScript.stage4clearflg == 0) {
				if (MMDPapaScript.questpage > 4) {
					MMDPapaScript.questpage = 4;
				}
			}
			if (mokouScript.stage5clearflg == 0 || mokouScript.stage6clearflg == 0) {
				if (MMDPapaScript.questpage > 6) {
					MMDPapaScript.questpage = 6;
				}
			}
			if (mokouScript.stage7clearflg == 0 || mokouScript.stage8clearflg == 0 || mokouScript.stage9clearflg == 0) {
				if (MMDPapaScript.questpage > 9) {
					MMDPapaScript.questpage = 9;
				}
			}
			if (mokouScript.stage10clearflg == 0 || mokouScript.stage11clearflg == 0) {
				if (MMDPapaScript.questpage > 11) {
					MMDPapaScript.questpage = 11;
				}
			}
			if (mokouScript.stage12clearflg == 0 || mokouScript.stage13clearflg == 0 || mokouScript.stage14clearflg == 0) {
				if (MMDPapaScript.questpage > 14) {
					MMDPapaScript.questpage = 14;
				}
			}
			if (mokouScript.stage15clearflg == 0) {
				if (MMDPapaScript.questpage > 15) {
					MMDPapaScript.questpage = 15;
				}
			}
			if (mokouScript.stage16clearflg == 0 || mokouScript.stage17clearflg == 0 || mokouScript.stage18clearflg == 0 || mokouScript.stage19clearflg == 0) {
				if (MMDPapaScript.questpage > 19) {
					MMDPapaScript.questpage = 19;
				}
			}
			if (mokouScript.stage20clearflg == 0 || mokouScript.stage21clearflg == 0 || mokouScript.stage22clearflg == 0) {
				if (MMDPapaScript.questpage > 22) {
					MMDPapaScript.questpage = 22;
				}
			}
		}
	}
}
