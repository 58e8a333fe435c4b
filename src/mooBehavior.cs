using UnityEngine;

public class mooBehavior : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other){
		// Plays only when the object named FPSController enters this trigger.
		if (other.gameObject.name.Equals ("FPSController")) {
			this.gameObject.GetComponentInChildren<AudioSource> ().Play ();
		}
	}
}
