/*
 * Runs the number of frames given as the first argument, starting from a lone title object. Each
 * frame sends Update to every object, then sends OnTriggerEnter for each pair of collider objects
 * that has just come within 1. Once CowGame is loaded with no Cow, a fresh player and cow replace
 * the scene.
 */
using UnityEngine;

// Does Unity's part: plays the title, then CowGame.
class Program {
	static void Main (string[] args) {
		GameObject.scene.Add (new GameObject ("Title", new sceneSwap ()));
		var touching = new HashSet<(GameObject, GameObject)> ();
		for (int frames = int.Parse (args[0]); frames > 0; frames--) {
			// A copy is needed because Update can add objects to the scene, and List.ForEach
			// throws if its list changes.
			var objects = GameObject.scene.ToList ();
			objects.ForEach (o => o.SendMessage ("Update"));
			foreach (var a in objects)
				foreach (var b in objects.Where (b => b != a && a.GetComponent<Collider> () != null && b.GetComponent<Collider> () != null))
					// Only on the frame that they come within 1.
					if (System.Numerics.Vector3.Distance (a.transform.position, b.transform.position) > 1)
						touching.Remove ((a, b));
					else if (touching.Add ((a, b)))
						a.SendMessage ("OnTriggerEnter", b.GetComponent<Collider> ());
			if (Application.loadedLevelName == "CowGame" && GameObject.Find ("Cow") == null)
				GameObject.scene = new () {
					new GameObject ("FPSController", new Collider (), new TextMesh { text = "0" }, new BulletCounter ()) { transform = { position = new (3, 0, 9) } },
					new GameObject ("Cow", new Collider (), new AudioSource (), new mooBehavior (), new CowBehavior {
						theBullet = new GameObject ("Bullet", new Collider (), new BulletBehavior ())
					})
				};
		}
		var cow = GameObject.Find ("Cow");
		Console.WriteLine (cow == null ? "Title" : $"cow at {cow.transform.position:F1}, moo {cow.GetComponent<AudioSource> ().isPlaying}, bullets taken {GameObject.Find ("FPSController").GetComponent<TextMesh> ().text}");
	}
}
