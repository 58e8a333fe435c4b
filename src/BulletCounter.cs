using UnityEngine;

public class BulletCounter : MonoBehaviour {
	int bulletsTaken = 0;

	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
	}

	public void takeBullet(){
		// Counts every call, so one bullet touching twice adds two.
		bulletsTaken++;
		this.GetComponent<TextMesh> ().text = bulletsTaken.ToString();
	}
}
