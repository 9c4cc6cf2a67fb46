using UnityEngine;

/// <summary>
/// The player of the 2D mini-game. The obstacles (okutama1Script, okutama2Script) read its height
/// and step, and write the score and the sound request here.
/// </summary>
public class d2mokotanScript : MonoBehaviour {

	public static int tensuu;
	public static int saikoutensuu;
	public static int toutatuflg;
	public static int saisei;
	public static float mokoy=-193;
	public static float okutamaidou=6;

	private float sokudo;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		sokudo-=1;
		mokoy+=sokudo;
		//着地
		if (mokoy < -193) {
			mokoy=-193;
			sokudo=0;
		}
		if (saisei == 1) {
			GetComponent<AudioSource>().Play();
			saisei=0;
		}
		GetComponent<RectTransform>().localPosition = new Vector3(0, mokoy, 0);
	}

	// Jumps only from the ground.
	public void janpuPush () {
		if (mokoy <= -193) {
			sokudo=15;
		}
	}
}
