/*
 * On an accepted enable, picks one of three states at random: lid and trash both off, lid only, or
 * trash only, never both on. Enables within a second of a roll keep the previous state.
 */
using UnityEngine;

public class RandomlyActivateComponents : MonoBehaviour {

	int whichAlternate;

	public float reactivateDelay;
	public bool reactivateToggle;

	public GameObject lid;
	public GameObject trash;

	void OnEnable () {
		if (reactivateToggle == false)
		{
			whichAlternate = Random.Range(1,4);

			if (whichAlternate == 1) {

				lid.SetActive (false);
				trash.SetActive (false);

			}
			if (whichAlternate == 2) {

				lid.SetActive (true);
				trash.SetActive (false);

			}
			if (whichAlternate == 3) {

				lid.SetActive (false);
				trash.SetActive (true);

			}
			Invoke("ReactivateFalse", 1);
			reactivateToggle = true;
		}

	}

	void ReactivateFalse(){
		reactivateToggle = false;
	}

}
