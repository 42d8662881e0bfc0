using UnityEngine;

public class OreQuickFire : MonoBehaviour {

	// deals with ores that fire that upon impact with the player
	public bool oreTeir1 = true;


	void OnTriggerEnter (Collider col){

		// Only objects tagged Player start the ore firing.
		if (col.gameObject.tag == "Player") {

			Invoke ("FireOreInstatiator", 0f);

		}
	}
		
	/// <summary>
	/// Fires one pooled ore stream here: a regular one for a tier 1 ore, a large one otherwise.
	/// </summary>
	void FireOreInstatiator () {

		GameObject oreStream;
		if (oreTeir1 == true) {
			oreStream = NewOreStreamPoolerScript.currentOreStream.GetPooledOreStream ();
		} else {
			oreStream = NewOreStreamPoolerScript.currentOreStream.GetPooledOreStreamLarge ();
		}
		if (oreStream == null) return;
		oreStream.transform.position = transform.position;
		oreStream.SetActive (true);
	}

}
