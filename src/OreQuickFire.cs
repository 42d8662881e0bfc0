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
		

}
