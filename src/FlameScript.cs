/*
 * Drives three child particle emitters from mokouScript's static flags every frame. When tameruflg
 * is 2, both cores get size 2 and drift along a heading. When tameruflg is 1, the cores grow,
 * spread at random and have no drift. A final check then sets every size to 0. It also copies
 * mokouScript.rad into the static atan2 whenever rad is nonzero, so atan2 keeps the last nonzero
 * value.
 */
using UnityEngine;
 
public class FlameScript : MonoBehaviour {
	
	public static float atan2;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if(mokouScript.rad!=0){
			atan2=(float)mokouScript.rad;
		}

		// These children are found again every frame; Find returns null if a child of that name is
		// missing, and .gameObject then throws.
		GameObject innerCore = transform.Find("InnerCore").gameObject;
		GameObject outerCore = transform.Find("OuterCore").gameObject;
		GameObject smoke = transform.Find("Smoke").gameObject;

		if (mokouScript.tameruflg == 2) {
			innerCore.GetComponent<ParticleEmitter>().minSize = 2;
			innerCore.GetComponent<ParticleEmitter>().maxSize = 2;
			outerCore.GetComponent<ParticleEmitter>().minSize = 2;
			outerCore.GetComponent<ParticleEmitter>().maxSize = 2;
			// Velocity points opposite the heading mokoukakudo, which is in degrees: 0 gives
			// (0,0,-18) and 90 gives (-18,0,0).
			innerCore.GetComponent<ParticleEmitter>().worldVelocity = new Vector3((float)(-18*System.Math.Sin(mokouScript.mokoukakudo*System.Math.PI/180)),0,
			                                                                  (float)(-18*System.Math.Cos(mokouScript.mokoukakudo*System.Math.PI/180)));//前が正面
			outerCore.GetComponent<ParticleEmitter>().worldVelocity = new Vector3((float)(-18*System.Math.Sin(mokouScript.mokoukakudo*System.Math.PI/180)),0,
			                                                                  (float)(-18*System.Math.Cos(mokouScript.mokoukakudo*System.Math.PI/180)));
			innerCore.GetComponent<ParticleEmitter>().rndVelocity = new Vector3(0,0.25f,0);
			outerCore.GetComponent<ParticleEmitter>().rndVelocity = new Vector3(0,0.25f,0);
		}
		if (mokouScript.tameruflg == 1) {
			innerCore.GetComponent<ParticleEmitter>().minSize = 3;
			innerCore.GetComponent<ParticleEmitter>().maxSize = 3;
			innerCore.GetComponent<ParticleEmitter>().rndVelocity = new Vector3(2,0.25f,2);
			outerCore.GetComponent<ParticleEmitter>().minSize = 2;
			outerCore.GetComponent<ParticleEmitter>().maxSize = 2;
			outerCore.GetComponent<ParticleEmitter>().rndVelocity = new Vector3(2,0.25f,2);
			smoke.GetComponent<ParticleEmitter>().minSize = 2;
			smoke.GetComponent<ParticleEmitter>().maxSize = 2;
			innerCore.GetComponent<ParticleEmitter>().worldVelocity = new Vector3(0,0,0);
			outerCore.GetComponent<ParticleEmitter>().worldVelocity = new Vector3(0,0,0);
		}
		// This runs after the two blocks above, so hissatuflg 1 or a nonzero winflg zeroes the
		// sizes even while tameruflg is 1 or 2.
		if (mokouScript.tameruflg == 0 || mokouScript.hissatuflg==1 || mokouScript.winflg != 0) {
			innerCore.GetComponent<ParticleEmitter>().minSize = 0;
			innerCore.GetComponent<ParticleEmitter>().maxSize = 0;
			outerCore.GetComponent<ParticleEmitter>().minSize = 0;
			outerCore.GetComponent<ParticleEmitter>().maxSize = 0;
			smoke.GetComponent<ParticleEmitter>().minSize = 0;
			smoke.GetComponent<ParticleEmitter>().maxSize = 0;
		
		}
		
	}
}
