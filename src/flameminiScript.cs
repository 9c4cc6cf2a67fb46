using UnityEngine;
using System.Collections.Generic; // Listを使用するために必要

/// <summary>
/// Applies the shared static flamef as the particle size of the InnerCore2 child.
/// </summary>
public class flameminiScript : MonoBehaviour {
    public static float flamef;
    // Use this for initialization
    void Start () {
    
    }
	
	// Update is called once per frame
	void Update () {
        // The child is looked up every frame. If it or its ParticleEmitter is absent, this throws.
        GameObject ps2 = transform.Find("InnerCore2").gameObject;
        // Setting the minimum and maximum to the same value gives every particle the same size.
        ps2.GetComponent<ParticleEmitter>().minSize = flamef;
        ps2.GetComponent<ParticleEmitter>().maxSize = flamef;
    }
}
