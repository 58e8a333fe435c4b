using UnityEngine;

public class BulletBehavior : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Moves 25 units per second along the facing it was spawned with, so the bullet flies
		// straight after leaving the cow.
		this.gameObject.transform.position += 25 * Time.smoothDeltaTime * this.gameObject.transform.forward;
	}

	void OnTriggerEnter(Collider other){
		// Matches by object name, so renaming the player object stops hits from counting.
		if (other.gameObject.name.Equals ("FPSController")) {
			other.gameObject.GetComponentInChildren<BulletCounter>().takeBullet();
		}
	}

}
