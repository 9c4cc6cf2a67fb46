using UnityEngine;

/// <summary>
/// The player. Holds the state most scripts read through static fields: the stage (0 is the
/// title), the result (winflg 1 won, 2 lost), both HP bars as fractions of full, the joystick
/// angle, the charge state, the cleared stages and Eirin's panel (page, points, stats).
/// </summary>
public class mokouScript : MonoBehaviour {

	public static int stageflg;
	public static int winflg;
	public static int hissatuflg;
	public static int chancehissatu;
	public static int tameruflg;

	public static float mokouhp;
	public static float tekihp;
	// Stage 1's enemy values, as eirinstatusScript gives them; tikaihonooScript divides by tekibougyo.
	public static float tekikougeki=0.05f;
	public static int tekibougyo=10;

	public static double rad;
	public static float mokoukakudo;
	public static int mokouidouflg;

	public static int stage1clearflg;
	public static int stage2clearflg;
	public static int stage3clearflg;
	public static int stage4clearflg;
	public static int stage5clearflg;
	public static int stage6clearflg;
	public static int stage7clearflg;
	public static int stage8clearflg;
	public static int stage9clearflg;
	public static int stage10clearflg;
	public static int stage11clearflg;
	public static int stage12clearflg;
	public static int stage13clearflg;
	public static int stage14clearflg;
	public static int stage15clearflg;
	public static int stage16clearflg;
	public static int stage17clearflg;
	public static int stage18clearflg;
	public static int stage19clearflg;
	public static int stage20clearflg;
	public static int stage21clearflg;
	public static int stage22clearflg;
	public static int stage23clearflg;

	public static int abilitypage=1;
	public static int abilityhituyoupt;
	public static int abilitysyojipt;
	public static string abilityjoutai;
	public static int abilitybougyo;
	public static int abilityhakka;
	public static int abilitykaenhousya;
	public static int abilityeirinyaku;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

		//ジョイスティック
		float h = Input.GetAxis("Horizontal");
		float v = Input.GetAxis("Vertical");
		rad = System.Math.Atan2(h, v);
		// 0 is +z and 90 is +x, as MMDPapaScript's movement reads mokoukakudo.
		if (h != 0 || v != 0) {
			mokoukakudo = (float)(rad * 180 / System.Math.PI);
			mokouidouflg = 1;
		} else {
			mokouidouflg = 0;
		}

		//勝利
		if (stageflg != 0 && winflg == 0 && tekihp <= 0) {
			winflg=1;
			MMDPapaScript.udongesyoukyo=1;
			if (stageflg == 1) {
				stage1clearflg=1;
			}
			if (stageflg == 2) {
				stage2clearflg=1;
			}
			if (stageflg == 3) {
				stage3clearflg=1;
			}
			if (stageflg == 4) {
				stage4clearflg=1;
			}
			if (stageflg == 5) {
				stage5clearflg=1;
			}
			if (stageflg == 6) {
				stage6clearflg=1;
			}
			if (stageflg == 7) {
				stage7clearflg=1;
			}
			if (stageflg == 8) {
				stage8clearflg=1;
			}
			if (stageflg == 9) {
				stage9clearflg=1;
			}
			if (stageflg == 10) {
				stage10clearflg=1;
			}
			if (stageflg == 11) {
				stage11clearflg=1;
			}
			if (stageflg == 12) {
				stage12clearflg=1;
			}
			if (stageflg == 13) {
				stage13clearflg=1;
			}
			if (stageflg == 14) {
				stage14clearflg=1;
			}
			if (stageflg == 15) {
				stage15clearflg=1;
			}
			if (stageflg == 16) {
				stage16clearflg=1;
			}
			if (stageflg == 17) {
				stage17clearflg=1;
			}
			if (stageflg == 18) {
				stage18clearflg=1;
			}
			if (stageflg == 19) {
				stage19clearflg=1;
			}
			if (stageflg == 20) {
				stage20clearflg=1;
			}
			if (stageflg == 21) {
				stage21clearflg=1;
			}
			if (stageflg == 22) {
				stage22clearflg=1;
			}
			if (stageflg == 23) {
				stage23clearflg=1;
			}
			// The points Eirin's panel spends: a stage pays its own number.
			abilitysyojipt += stageflg;
		}
	}

	// An enemy shot hits the player.
	void OnTriggerEnter (Collider other) {
		if (stageflg != 0 && winflg == 0) {
			mokouhp -= tekikougeki / abilitybougyo;
			if (mokouhp <= 0) {
				// A revive potion brings the player back at full HP; without one the stage is lost.
				if (abilityeirinyaku > 0) {
					abilityeirinyaku--;
					mokouhp=1;
					hukkatuScript.hukkatuflg=1;
					pityunScript.saisei=1;
				} else {
					winflg=2;
				}
			}
		}
	}

	// Starts the quest of the board's page.
	public void questkaisiPush () {
		if (MMDPapaScript.kaiwaflg == 1) {
			stageflg=MMDPapaScript.questpage;
			tekihp=1;
			mokouhp=1;
		}
	}

	// Leaves the board or Eirin's panel for the title-screen point.
	public void modoruPush () {
		if (MMDPapaScript.kaiwaflg == 1 || MMDPapaScript.eirinflg == 1) {
			MMDPapaScript.mmdx = 5.5192060470581055;
			MMDPapaScript.mmdz = 4.114014148712158;
		}
	}
}
