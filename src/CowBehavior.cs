/*
 * Turns the object toward the object named FPSController, moves it one unit per second that way,
 * and spawns theBullet at its pose every 100 frames.
 */
using UnityEngine;

public class CowBehavior : MonoBehaviour {

	public GameObject theBullet;
	int framesElapsed = 0;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		this.gameObject.transform.LookAt (GameObject.Find ("FPSController").transform);
		this.gameObject.transform.position += 1 * Time.smoothDeltaTime * this.gameObject.transform.forward;

		// The first shot comes on the 101st frame, then every 100th, because the counter resets to
		// 0 before it is incremented.
		if (framesElapsed >= 100) {
			framesElapsed = 0;
			Instantiate (theBullet, this.gameObject.transform.position, this.gameObject.transform.rotation);
		}

		framesElapsed++;
	}

}
