using UnityEngine;

public class RemoteCheatActivator : MonoBehaviour {
	public bool cheatActive;
	public GameObject cheatObject;
	public int cheatValue;


	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {


		// Only activates. Clearing cheatActive leaves cheatObject active.
		if (cheatActive == true) {
			cheatObject.SetActive (true);
		}

	}
}
