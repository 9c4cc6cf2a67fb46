/*
 * Moves this object and sets up each stage from mokouScript's static flags, once per frame. Start
 * caches the character and tama children by name, so it must run before Update uses them. Update
 * sets the per-stage speeds, checks two zones on stage 0 and picks which children are active. It
 * then runs a random action timer for the teki values, steps the player position along mokoukakudo
 * and writes it to transform.position. Position and flags are public statics that other scripts
 * read directly.
 */
using UnityEngine;

public class MMDPapaScript : MonoBehaviour {

	/// <summary>
	/// Position on the X/Z plane, kept as doubles and cast to float only when written to the
	/// transform.
	/// </summary>
	public static double mmdx=5.5192060470581055;
	public static double mmdz=4.114014148712158;
	/// <summary>
	/// Distance moved per frame while mokouidouflg is 1; it is set to 0 once winflg is nonzero on
	/// any stage but 0.
	/// </summary>
	public static float speed= 0.2f;

	/// <summary>
	/// Position and per-frame step of the teki; action 1 changes tekix and tekiz by tekispeedx and
	/// tekispeedz each frame.
	/// </summary>
	public static float tekix=0.3f;
	public static float tekiy;
	public static float tekiz=16.4f;
	public static float tekispeedx=0.09f;
	public static float tekispeedz=0.09f;

	/// <summary>
	/// tekiyy takes the yaw, in degrees, that matches the diagonal direction chosen in action 1.
	/// </summary>
	public static float tekixx;
	public static float tekiyy;
	public static float tekizz;

	public static float tekikakudo;

	/// <summary>
	/// Frames left before the next random action pick; decremented once per Update.
	/// </summary>
	public static int koudounokori;
	/// <summary>
	/// Current action number, 1 to 5; hissatuflg and winflg also force 4, and low tekihp forces 5.
	/// </summary>
	public static int koudouflg=5;

	/// <summary>
	/// Direction flags for action 1, flipped at the ±19.4 borders: tekimigiflg 1 means x grows, and
	/// tekimaeflg 1 means z shrinks.
	/// </summary>
	public static int tekimaeflg;
	public static int tekimigiflg;

	/// <summary>
	/// Overwritten every Update from stageflg, so these starting values only last until the first
	/// frame.
	/// </summary>
	public static float kunaispeed=0.21f;
	public static float sakuraurokospeed=0.21f;

	/// <summary>
	/// Starts at 1 and is set to 0 when the player reaches either stage 0 zone; nothing here sets
	/// it back.
	/// </summary>
	public static int titleflg=1;

	/// <summary>
	/// When 1, every character and tama child is hidden, and the RawImage scripts that test it use
	/// it to show their images.
	/// </summary>
	public static int udongesyoukyo;

	public static int questpage=1;
	public static int queststyle=1;

	/// <summary>
	/// Recomputed from the position every frame, so each is 1 only while the player stands in its
	/// zone on stage 0.
	/// </summary>
	public static int kaiwaflg;
	public static int eirinflg;

	float random;
	/// <summary>
	/// Radius of the circle around the origin that the player may move in outside stage 0.
	/// </summary>
	private float roukahankei=24.1f;

	private GameObject udonge;
	private GameObject keine;
	private GameObject hina;
	private GameObject huran;
	private GameObject remilia;
	private GameObject huto;
	private GameObject kasen;
	private GameObject rethi;

	private GameObject udongetama;
	private GameObject rethitama;
	private GameObject hinatama;
	private GameObject keinetama;
	private GameObject remiliatama;
	private GameObject hurantama;

	// Use this for initialization
	void Start () {

		//キャラクター登場時
		udonge= transform.Find("うどんげ（物理演算版）").gameObject;
		keine= transform.Find("上白沢慧音改").gameObject;
		hina= transform.Find("鍵山雛(改)ver.3,00").gameObject;
		huran= transform.Find("FrandreScarletVer1.1").gameObject;
		remilia= transform.Find("RemiliaScarletVer1.1b").gameObject;
		huto= transform.Find("FUTO改").gameObject;
		kasen= transform.Find("茨木華扇-ver.1.11").gameObject;
		rethi= transform.Find("レティさん").gameObject;
		
		udongetama= transform.Find("udongetamaPapa").gameObject;
		rethitama= transform.Find("rethitamaPapa").gameObject;
		hinatama= transform.Find("hinatamaPapa").gameObject;
		keinetama= transform.Find("keinetamaPapa").gameObject;
		remiliatama= transform.Find("remiliatamaPapa").gameObject;
		hurantama= transform.Find("hurantamaPapa").gameObject;
}

	// Update is called once per frame
	void Update () {

		// Stage 0 gets 2000. Other stages start at 0.9, then their group sets a base pair, and the
		// group's later stages raise it. For stageflg 5, the base 0.55/0.35 becomes 0.70/0.50. The
		// groups match the character groups below.
		if (mokouScript.stageflg == 0) {
			kunaispeed=2000f;
			sakuraurokospeed=2000f;
			}else{
			kunaispeed=0.9f;
			sakuraurokospeed=0.9f;
			if (mokouScript.stageflg == 1 || mokouScript.stageflg == 3 || mokouScript.stageflg == 7 || mokouScript.stageflg == 12 || mokouScript.stageflg == 16) {
				if(mokouScript.stageflg==1){kunaispeed=0.4f;sakuraurokospeed=0.4f;}
				if(mokouScript.stageflg==3){kunaispeed=0.55f;sakuraurokospeed=0.55f;}
				if(mokouScript.stageflg==7){kunaispeed=0.70f;sakuraurokospeed=0.70f;}
				if(mokouScript.stageflg==12){kunaispeed=0.85f;sakuraurokospeed=0.85f;}
				if(mokouScript.stageflg==16){kunaispeed=1.0f;sakuraurokospeed=1.0f;}
			}
			if (mokouScript.stageflg == 2 || mokouScript.stageflg == 5 || mokouScript.stageflg == 10 || mokouScript.stageflg == 17) {
				kunaispeed=0.55f;sakuraurokospeed=0.35f;
				if(mokouScript.stageflg==5){kunaispeed=0.70f;sakuraurokospeed=0.50f;}
				if(mokouScript.stageflg==10){kunaispeed=0.85f;sakuraurokospeed=0.65f;}
				if(mokouScript.stageflg==17){kunaispeed=1.0f;sakuraurokospeed=0.80f;}
			}
			if (mokouScript.stageflg == 6 || mokouScript.stageflg == 11 || mokouScript.stageflg == 19) {
				kunaispeed=0.6f;sakuraurokospeed=0.57f;
				if(mokouScript.stageflg==11){kunaispeed=0.75f;sakuraurokospeed=0.72f;}
				if(mokouScript.stageflg==19){kunaispeed=0.9f;sakuraurokospeed=0.87f;}
			}
			if (mokouScript.stageflg == 4 || mokouScript.stageflg == 8 || mokouScript.stageflg == 18) {
				kunaispeed=0.5f;sakuraurokospeed=0.52f;
				if(mokouScript.stageflg==8){kunaispeed=0.67f;sakuraurokospeed=0.70f;}
				if(mokouScript.stageflg==18){kunaispeed=0.80f;sakuraurokospeed=0.85f;}
			}
			if (mokouScript.stageflg == 9 || mokouScript.stageflg == 13 || mokouScript.stageflg == 20) {				
				kunaispeed=0.5f;sakuraurokospeed=0.4f;
				if(mokouScript.stageflg==13){kunaispeed=0.65f;sakuraurokospeed=0.55f;}
				if(mokouScript.stageflg==20){kunaispeed=0.8f;sakuraurokospeed=0.90f;}
			}
			if (mokouScript.stageflg == 14 || mokouScript.stageflg == 21) {
				kunaispeed=0.6f;sakuraurokospeed=0.45f;
				if(mokouScript.stageflg==21){kunaispeed=1.0f;sakuraurokospeed=0.3f;}
			}
			if (mokouScript.stageflg == 15 || mokouScript.stageflg == 22) {
				kunaispeed=0.6f;sakuraurokospeed=0.6f;
				if(mokouScript.stageflg==22){kunaispeed=0.8f;sakuraurokospeed=0.8f;}
			}
			if (mokouScript.stageflg == 23) {
				kunaispeed=0.8f;sakuraurokospeed=0.3f;
			}
		}

		///////敵ステータス/////////////////////////////////////////
		//プレイヤーが出口から出るとbosstokyou
		if (mmdx > 9.5 && mmdz < -2 && mokouScript.stageflg == 0) {
			kaiwaflg=1;titleflg=0;
		} else {
			kaiwaflg=0;
		}
		//プレイヤーが階段を上っている時
		if (mmdx < 3 && mmdz < -2 && mokouScript.stageflg == 0) {
			eirinflg=1;titleflg=0;
		} else {
			eirinflg=0;
		}

		//////メイン//////////////////////////////////////////////
		//title
		if (mokouScript.stageflg == 0) {	//stageflg==0のときtitle
			speed=0.2f;
		} else {
			if (mokouScript.winflg == 0) {
				speed=0.2f;
			}else{
				speed=0;
			}
		}
		
		/////cpu正体/////////////////////////////////////////

		if (udongesyoukyo == 1) {
			udonge.SetActiveRecursively(false);
			keine.SetActiveRecursively(false);
			hina.SetActiveRecursively(false);
			huran.SetActiveRecursively(false);
			remilia.SetActiveRecursively(false);
			huto.SetActiveRecursively(false);
			rethi.SetActiveRecursively(false);
			kasen.SetActiveRecursively(false);
			
			udongetama.SetActiveRecursively(false);
			rethitama.SetActiveRecursively(false);
			hinatama.SetActiveRecursively(false);
			keinetama.SetActiveRecursively(false);
			remiliatama.SetActiveRecursively(false);
			hurantama.SetActiveRecursively(false);
		} else {
			// Each stage group switches on its character and its tama and switches off the other
			// tama. The 15/22 group turns on three tama, and the 23 group turns on three others.
			if (mokouScript.stageflg == 1 || mokouScript.stageflg == 3 || mokouScript.stageflg == 7 || mokouScript.stageflg == 12 || mokouScript.stageflg == 16) {
				udonge.SetActiveRecursively(true);
				
				udongetama.SetActiveRecursively(true);
				rethitama.SetActiveRecursively(false);
				hinatama.SetActiveRecursively(false);
				keinetama.SetActiveRecursively(false);
				remiliatama.SetActiveRecursively(false);
				hurantama.SetActiveRecursively(false);
			}
			if (mokouScript.stageflg == 4 || mokouScript.stageflg == 8|| mokouScript.stageflg == 18) {
				keine.SetActiveRecursively(true);		//慧音をアクティブ化する
				
				keinetama.SetActiveRecursively(true);
				udongetama.SetActiveRecursively(false);
				rethitama.SetActiveRecursively(false);
				hinatama.SetActiveRecursively(false);
				remiliatama.SetActiveRecursively(false);
				hurantama.SetActiveRecursively(false);
			}
			if (mokouScript.stageflg == 6 || mokouScript.stageflg == 11|| mokouScript.stageflg == 19) {
				hina.SetActiveRecursively(true);		//雛をアクティブ化する
				hinatama.SetActiveRecursively(true);
				
				udongetama.SetActiveRecursively(false);
				rethitama.SetActiveRecursively(false);
				keinetama.SetActiveRecursively(false);
				remiliatama.SetActiveRecursively(false);
				hurantama.SetActiveRecursively(false);
			}
			if (mokouScript.stageflg == 14 || mokouScript.stageflg == 21) {
				huran.SetActiveRecursively(true);		//フランをアクティブ化する
				hurantama.SetActiveRecursively(true);
				
				udongetama.SetActiveRecursively(false);
				rethitama.SetActiveRecursively(false);
				hinatama.SetActiveRecursively(false);
				keinetama.SetActiveRecursively(false);
				remiliatama.SetActiveRecursively(false);
			}
			if (mokouScript.stageflg == 9 || mokouScript.stageflg == 13 || mokouScript.stageflg == 20) {
				remilia.SetActiveRecursively(true);		//レミリアをアクティブ化する
				
				remiliatama.SetActiveRecursively(true);
				udongetama.SetActiveRecursively(false);
				rethitama.SetActiveRecursively(false);
				hinatama.SetActiveRecursively(false);
				keinetama.SetActiveRecursively(false);
				hurantama.SetActiveRecursively(false);
			}
			if (mokouScript.stageflg == 2 || mokouScript.stageflg == 5 || mokouScript.stageflg == 10 || mokouScript.stageflg == 17) {
				rethi.SetActiveRecursively(true);		//レティをアクティブ化する
				rethitama.SetActiveRecursively(true);
				
				udongetama.SetActiveRecursively(false);
				hinatama.SetActiveRecursively(false);
				keinetama.SetActiveRecursively(false);
				remiliatama.SetActiveRecursively(false);
				hurantama.SetActiveRecursively(false);
			}
			if (mokouScript.stageflg == 15 || mokouScript.stageflg == 22) {
				huto.SetActiveRecursively(true);		//ふとをアクティブ化する
				rethitama.SetActiveRecursively(true);
				keinetama.SetActiveRecursively(true);
				udongetama.SetActiveRecursively(true);
				
				hinatama.SetActiveRecursively(false);
				remiliatama.SetActiveRecursively(false);
				hurantama.SetActiveRecursively(false);
			}
			if (mokouScript.stageflg == 23) {
				hinatama.SetActiveRecursively(true);
				hurantama.SetActiveRecursively(true);
				remiliatama.SetActiveRecursively(true);
				kasen.SetActiveRecursively(true);		//華仙をアクティブ化する
				
				udongetama.SetActiveRecursively(false);
				rethitama.SetActiveRecursively(false);
				keinetama.SetActiveRecursively(false);
			}
		}



		GameObject mokou= transform.Find("kouma12").gameObject;
		GameObject tewi= transform.Find("てゐ").gameObject;
		GameObject eirin= transform.Find("八意永琳ver1.3").gameObject;
		GameObject eientei= transform.Find("永遠亭").gameObject;

		// This runs after the stage groups, so on stage 0 its choices are the ones left in place
		// for the frame.
		if (mokouScript.stageflg == 0) {
			mokou.SetActiveRecursively(false);

			udonge.SetActiveRecursively(false);
			keine.SetActiveRecursively(false);
			hina.SetActiveRecursively(false);
			huran.SetActiveRecursively(false);
			remilia.SetActiveRecursively(false);
			huto.SetActiveRecursively(false);
			rethi.SetActiveRecursively(false);
			kasen.SetActiveRecursively(false);
			
			udongetama.SetActiveRecursively(false);
			
			eientei.SetActiveRecursively(true);		//永遠亭をアクティブ化する
			tewi.SetActiveRecursively(true);		//てゐをアクティブ化する
			eirin.SetActiveRecursively(true);

			// Both objects are first switched on above, then hidden again while the player is in
			// the matching zone.
			if (eirinflg == 1) {
				tewi.SetActiveRecursively(false);
			}
			if (kaiwaflg == 1) {
				eirin.SetActiveRecursively(false);
			}

		}else{
			mokou.SetActiveRecursively(true);
			eientei.SetActiveRecursively(false);	//永遠亭を非表示にする
			tewi.SetActiveRecursively(false);		//てゐを非表示にする
			eirin.SetActiveRecursively(false);		//八意永琳ver1.3を非表示にする
		}



		//////eys behaivor////////////////////////////////////////////////
		if (mokouScript.hissatuflg == 0) {
		} else {
			// hissatuflg forces action 4 before the timer is checked.
			koudouflg=4;
		}


		// Bounces inside the ±19.4 square: passing the right edge sends the next action-1 step
		// toward negative x, and likewise for each side.
		if (tekix > 19.4f){
			tekimigiflg=0;
		}
		if (tekix < -19.4f) {
			tekimigiflg=1;
		}
		if (tekiz  > 19.4f) {
			tekimaeflg=1;
		}
		if (tekiz <-19.4f) {
			tekimaeflg=0;
		}

		koudounokori--;
		if (mokouScript.hissatuflg == 1) {
			// The timer is set after the decrement, so while hissatuflg is 1 it never reaches 0
			// and no new action is picked. On stage 0 it is forced to 0, so a pick runs every
			// frame.
			koudounokori=1;
		}
		if (mokouScript.stageflg == 0) {
			koudounokori=0;
		}
		
		if (koudounokori <= 0) {

			// Random.value lies in [0,1], and a branch is skipped if its action is already
			// current. A roll that matches no usable branch, such as 0.77, leaves the timer at or
			// below 0, so the pick is tried again next frame.
			random = Random.value;
			if(0.0f <= random && random<=0.25f && koudouflg!=1){
				koudouflg=1;
				koudounokori=200;//クールタイム
			}else if(0.25f <= random && random<=0.50f && koudouflg!=2){
				koudouflg=2;
				koudounokori=400;
			}else if(0.50f <= random && random<=0.75f && koudouflg!=3){
				koudouflg=3;
				koudounokori=400;
			}else if(0.8f <= random && random<=1.0f && koudouflg!=4){
				koudouflg=4;
				koudounokori=150;


				// Later checks override earlier ones. For stageflg 12, the >1, >=5 and >=10 tests
				// pass, so the timer ends at 110. Stage 1 keeps 150, and stage 20 or above gets
				// 30.
				if (mokouScript.stageflg > 1) {
					koudounokori=140;
				}
				if (mokouScript.stageflg >= 5) {
					koudounokori=125;
				}
				if (mokouScript.stageflg >= 10) {
					koudounokori=110;
				}
				if (mokouScript.stageflg >= 15) {
					koudounokori=100;
				}
				if (mokouScript.stageflg >= 20) {
					koudounokori=30;
				}
			}


			// Checked only when a pick runs; below 0.3 it locks action 5 with a timer long enough
			// that no further pick happens in play.
			if (mokouScript.tekihp < 0.3f) {
				koudouflg=5;
				koudounokori=9999999;
			}
			
			
		} 
		// Checked after the pick, so a nonzero winflg replaces any result with action 4, and the
		// zero timer makes a pick run again each frame.
		if (mokouScript.winflg != 0) {
			koudouflg=4;
			koudounokori=0;
		}



		// Each frame moves one step on both axes. For tekimigiflg 1 and tekimaeflg 1 with steps of
		// 0.09, tekix rises 0.09, tekiz falls 0.09 and tekiyy is 135.
		if (koudouflg == 1) {		//diagonally through across
			if (tekimigiflg == 1 && tekimaeflg == 1) {
				tekix=tekix+tekispeedx;
				tekiz=tekiz-tekispeedz;
				tekiyy=135.0f;
			}
			if (tekimigiflg == 0 && tekimaeflg == 1) {
				tekix=tekix-tekispeedx;
				tekiz=tekiz-tekispeedz;
				tekiyy=-135.0f;
			}
			if (tekimigiflg == 1 && tekimaeflg == 0) {
				tekix=tekix+tekispeedx;
				tekiz=tekiz+tekispeedz;
				tekiyy=45.0f;
			}
			if (tekimigiflg == 0 && tekimaeflg == 0) {
				tekix=tekix-tekispeedx;
				tekiz=tekiz+tekispeedz;
				tekiyy=-45.0f;
			}
		}

		// mokoukakudo is a heading in degrees: 0 moves along +z and 90 along +x, each by speed.
		if (mokouScript.mokouidouflg == 1) {
			//前進
			mmdx+=System.Math.Sin(mokouScript.mokoukakudo*System.Math.PI/180)*speed;
			mmdz+=System.Math.Cos(mokouScript.mokoukakudo*System.Math.PI/180)*speed;
		}
		if (mokouScript.stageflg != 0) {
			//半径24.1だけ活動できるようにする
			if(((float)mmdx*(float)mmdx + (float)mmdz*(float)mmdz)>roukahankei*roukahankei){
			mmdx-=System.Math.Sin(mokouScript.mokoukakudo*System.Math.PI/180)*speed;
			mmdz-=System.Math.Cos(mokouScript.mokoukakudo*System.Math.PI/180)*speed;
			}
		}

		// Resets both the transform and the stored position; the stored one is what the final
		// write uses.
		if (mokouScript.hissatuflg==1) {
			//だめなら思い切って、テレポートしちゃえーー
			transform.position = new Vector3(0,0,0);
			mmdx=0;
			mmdz=0;
		}


		////////mmdtokyouseigen/////////////////////////////////////////
		//stageflg==0のとき
		if (mokouScript.stageflg == 0) {
			// On the title stage the position is clamped inside a fixed rectangle on X/Z, and the
			// two zones then snap it to fixed points.
			if(mmdx>11.494739532470703){mmdx=11.494739532470703;}
			if(mmdz<-4.160477161407471){mmdz=-4.160477161407471;}
			if(mmdx<0.9230949878692627){mmdx=0.9230949878692627;}
			if(mmdz>24.814289093017578){mmdz=24.814289093017578;}
			//red doorの時
			if(kaiwaflg==1){
				mmdx=11.494739532470703;
				mmdz=-4.160477161407471;
			}
			//eirinの時
			if(eirinflg==1){
				mmdx=2.1086270809173584;
				mmdz=-3.9493141174316406;
			}
		}

		transform.position = new Vector3((float)mmdx, 0f, (float)mmdz);//ここで位置の入力

	}


}
