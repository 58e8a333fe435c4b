using UnityEngine;

public class sceneSwap : MonoBehaviour {

	int frameCounter = 0;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Counts frames, not seconds, so the delay depends on frame rate.
		if (frameCounter > 300)
			Application.LoadLevel("CowGame");
		frameCounter++;
	}
}
