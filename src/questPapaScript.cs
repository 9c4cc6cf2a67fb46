/*
 * Shows at most one of 46 child panels, picked by the shared static values MMDPapaScript.questpage
 * and MMDPapaScript.queststyle, and only while MMDPapaScript.kaiwaflg is 1. Start looks up every
 * child by name once and keeps the references. Update then hides all of them each frame and turns
 * the single match back on. Because the hide pass runs every frame, a panel switched on by
 * anything else goes off again on the next Update unless it matches the current page and style.
 * This script only reads the three values; the page and style buttons change them.
 */
using UnityEngine;

public class questPapaScript: MonoBehaviour {

	/// <summary>
	/// Two panels per page: the number after qkami is the page (1 to 23) and the q1 or q2 suffix is
	/// the style that shows it, so qkami7q2 is page 7 in style 2.
	/// </summary>
	GameObject qkami1q1;
	GameObject qkami1q2;
	GameObject qkami2q1;
	GameObject qkami2q2;
	GameObject qkami3q1;
	GameObject qkami3q2;
	GameObject qkami4q1;
	GameObject qkami4q2;
	GameObject qkami5q1;
	GameObject qkami5q2;
	GameObject qkami6q1;
	GameObject qkami6q2;
	GameObject qkami7q1;
	GameObject qkami7q2;
	GameObject qkami8q1;
	GameObject qkami8q2;
	GameObject qkami9q1;
	GameObject qkami9q2;
	GameObject qkami10q1;
	GameObject qkami10q2;
	GameObject qkami11q1;
	GameObject qkami11q2;
	GameObject qkami12q1;
	GameObject qkami12q2;
	GameObject qkami13q1;
	GameObject qkami13q2;
	GameObject qkami14q1;
	GameObject qkami14q2;
	GameObject qkami15q1;
	GameObject qkami15q2;
	GameObject qkami16q1;
	GameObject qkami16q2;
	GameObject qkami17q1;
	GameObject qkami17q2;
	GameObject qkami18q1;
	GameObject qkami18q2;
	GameObject qkami19q1;
	GameObject qkami19q2;
	GameObject qkami20q1;
	GameObject qkami20q2;
	GameObject qkami21q1;
	GameObject qkami21q2;
	GameObject qkami22q1;
	GameObject qkami22q2;
	GameObject qkami23q1;
	GameObject qkami23q2;

	/// <summary>
	/// Unity runs Start before the first Update, so every field is set before the hide pass uses
	/// it. Transform.Find with a plain name looks only at direct children of this object; if a name
	/// is absent it returns null and reading gameObject throws, which stops Start and leaves the
	/// later fields null.
	/// </summary>
	void Start(){

		// Each child name spells the q prefix of its field as quest, so field qkami1q1 looks up
		// questkami1q1; renaming a child in the scene means changing its string here.
		qkami1q1 = transform.Find("questkami1q1").gameObject;
		qkami1q2 = transform.Find("questkami1q2").gameObject;
		qkami2q1 = transform.Find("questkami2q1").gameObject;
		qkami2q2 = transform.Find("questkami2q2").gameObject;
		qkami3q1 = transform.Find("questkami3q1").gameObject;
		qkami3q2 = transform.Find("questkami3q2").gameObject;
		qkami4q1 = transform.Find("questkami4q1").gameObject;
		qkami4q2 = transform.Find("questkami4q2").gameObject;
		qkami5q1 = transform.Find("questkami5q1").gameObject;
		qkami5q2 = transform.Find("questkami5q2").gameObject;
		qkami6q1 = transform.Find("questkami6q1").gameObject;
		qkami6q2 = transform.Find("questkami6q2").gameObject;
		qkami7q1 = transform.Find("questkami7q1").gameObject;
		qkami7q2 = transform.Find("questkami7q2").gameObject;
		qkami8q1 = transform.Find("questkami8q1").gameObject;
		qkami8q2 = transform.Find("questkami8q2").gameObject;
		qkami9q1 = transform.Find("questkami9q1").gameObject;
		qkami9q2 = transform.Find("questkami9q2").gameObject;
		// From page 10 on the page number has two digits, as in questkami10q1, with the same q1/q2
		// suffix rule.
		qkami10q1 = transform.Find("questkami10q1").gameObject;
		qkami10q2 = transform.Find("questkami10q2").gameObject;
		qkami11q1 = transform.Find("questkami11q1").gameObject;
		qkami11q2 = transform.Find("questkami11q2").gameObject;
		qkami12q1 = transform.Find("questkami12q1").gameObject;
		qkami12q2 = transform.Find("questkami12q2").gameObject;
		qkami13q1 = transform.Find("questkami13q1").gameObject;
		qkami13q2 = transform.Find("questkami13q2").gameObject;
		qkami14q1 = transform.Find("questkami14q1").gameObject;
		qkami14q2 = transform.Find("questkami14q2").gameObject;
		qkami15q1 = transform.Find("questkami15q1").gameObject;
		qkami15q2 = transform.Find("questkami15q2").gameObject;
		qkami16q1 = transform.Find("questkami16q1").gameObject;
		qkami16q2 = transform.Find("questkami16q2").gameObject;
		qkami17q1 = transform.Find("questkami17q1").gameObject;
		qkami17q2 = transform.Find("questkami17q2").gameObject;
		qkami18q1 = transform.Find("questkami18q1").gameObject;
		qkami18q2 = transform.Find("questkami18q2").gameObject;
		qkami19q1 = transform.Find("questkami19q1").gameObject;
		qkami19q2 = transform.Find("questkami19q2").gameObject;
		qkami20q1 = transform.Find("questkami20q1").gameObject;
		qkami20q2 = transform.Find("questkami20q2").gameObject;
		qkami21q1 = transform.Find("questkami21q1").gameObject;
		qkami21q2 = transform.Find("questkami21q2").gameObject;
		qkami22q1 = transform.Find("questkami22q1").gameObject;
		qkami22q2 = transform.Find("questkami22q2").gameObject;
		// Page 23 is the last lookup, and the page buttons also stop at 23, so adding a page needs
		// a field, a lookup, a hide line and a show line in each style block.
		qkami23q1 = transform.Find("questkami23q1").gameObject;
		qkami23q2 = transform.Find("questkami23q2").gameObject;

	}

	// Update is called once per frame
	void Update () {

		//一旦すべて非表示にして、必要なものだけを表示にする
		qkami1q1.SetActiveRecursively (false);
		// SetActiveRecursively(false) deactivates a panel and its descendants. Hiding all 46 first
		// is what removes the previous page: when questpage goes from 3 to 4, qkami3q1 is hidden
		// here and only qkami4q1 is shown below, so both are never visible in the same frame.
		qkami1q2.SetActiveRecursively (false);
		qkami2q1.SetActiveRecursively (false);
		qkami2q2.SetActiveRecursively (false);
		qkami3q1.SetActiveRecursively (false);
		qkami3q2.SetActiveRecursively (false);
		qkami4q1.SetActiveRecursively (false);
		qkami4q2.SetActiveRecursively (false);
		qkami5q1.SetActiveRecursively (false);
		qkami5q2.SetActiveRecursively (false);
		qkami6q1.SetActiveRecursively (false);
		qkami6q2.SetActiveRecursively (false);
		qkami7q1.SetActiveRecursively (false);
		qkami7q2.SetActiveRecursively (false);
		qkami8q1.SetActiveRecursively (false);
		qkami8q2.SetActiveRecursively (false);
		qkami9q1.SetActiveRecursively (false);
		qkami9q2.SetActiveRecursively (false);
		qkami10q1.SetActiveRecursively (false);
		qkami10q2.SetActiveRecursively (false);
		qkami11q1.SetActiveRecursively (false);
		qkami11q2.SetActiveRecursively (false);
		qkami12q1.SetActiveRecursively (false);
		qkami12q2.SetActiveRecursively (false);
		qkami13q1.SetActiveRecursively (false);
		qkami13q2.SetActiveRecursively (false);
		qkami14q1.SetActiveRecursively (false);
		qkami14q2.SetActiveRecursively (false);
		qkami15q1.SetActiveRecursively (false);
		qkami15q2.SetActiveRecursively (false);
		qkami16q1.SetActiveRecursively (false);
		qkami16q2.SetActiveRecursively (false);
		qkami17q1.SetActiveRecursively (false);
		qkami17q2.SetActiveRecursively (false);
		qkami18q1.SetActiveRecursively (false);
		qkami18q2.SetActiveRecursively (false);
		qkami19q1.SetActiveRecursively (false);
		qkami19q2.SetActiveRecursively (false);
		qkami20q1.SetActiveRecursively (false);
		qkami20q2.SetActiveRecursively (false);
		qkami21q1.SetActiveRecursively (false);
		qkami21q2.SetActiveRecursively (false);
		qkami22q1.SetActiveRecursively (false);
		qkami22q2.SetActiveRecursively (false);
		qkami23q1.SetActiveRecursively (false);
		// The hide list must name all 46 panels; one left out here would stay visible after its
		// page is left.
		qkami23q2.SetActiveRecursively (false);

		//状況に応じて処理を変える
		if (MMDPapaScript.kaiwaflg == 1) {
			// Reached only when kaiwaflg is 1; any other value leaves every panel hidden.
			// queststyle picks the suffix: 1 shows a q1 panel, 2 a q2 panel, and any other value
			// shows none.
			if (MMDPapaScript.queststyle == 1) {
				// The page checks are separate ifs, but questpage holds one value, so at most one
				// matches; for example questpage 5 with style 1 turns on only qkami5q1. A page of
				// 0 or above 23 matches none and the screen stays empty.
				if (MMDPapaScript.questpage == 1) {
					qkami1q1.SetActiveRecursively (true);
				}
				if (MMDPapaScript.questpage == 2) {
					qkami2q1.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 3) {
					qkami3q1.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 4) {
					qkami4q1.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 5) {
					qkami5q1.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 6) {
					qkami6q1.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 7) {
					qkami7q1.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 8) {
					qkami8q1.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 9) {
					qkami9q1.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 10) {
					qkami10q1.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 11) {
					qkami11q1.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 12) {
					qkami12q1.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 13) {
					qkami13q1.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 14) {
					qkami14q1.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 15) {
					qkami15q1.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 16) {
					qkami16q1.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 17) {
					qkami17q1.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 18) {
					qkami18q1.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 19) {
					qkami19q1.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 20) {
					qkami20q1.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 21) {
					qkami21q1.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 22) {
					qkami22q1.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 23) {
					qkami23q1.SetActiveRecursively(true);
				}
			}

			// Same page table as style 1 but with the q2 panels; the kirikae button cycles
			// queststyle 1, 2, 1, so pressing it on page 8 swaps qkami8q1 for qkami8q2 on the next
			// frame.
			if (MMDPapaScript.queststyle == 2) {
				if (MMDPapaScript.questpage == 1) {
					qkami1q2.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 2) {
					qkami2q2.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 3) {
					qkami3q2.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 4) {
					qkami4q2.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 5) {
					qkami5q2.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 6) {
					qkami6q2.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 7) {
					qkami7q2.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 8) {
					qkami8q2.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 9) {
					qkami9q2.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 10) {
					qkami10q2.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 11) {
					qkami11q2.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 12) {
					qkami12q2.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 13) {
					qkami13q2.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 14) {
					qkami14q2.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 15) {
					qkami15q2.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 16) {
					qkami16q2.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 17) {
					qkami17q2.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 18) {
					qkami18q2.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 19) {
					qkami19q2.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 20) {
					qkami20q2.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 21) {
					qkami21q2.SetActiveRecursively(true);
				}
				if (MMDPapaScript.questpage == 22) {
					qkami22q2.SetActiveRecursively(true);
				}
				// Page 23 is the upper end here as well; questmigiScript never raises questpage
				// past 23, and questhidariScript never lowers it below 1.
				if (MMDPapaScript.questpage == 23) {
					qkami23q2.SetActiveRecursively(true);
				}
			}
		}
	}
}
