using UnityEngine;

public class ReactivateReplaysButton : MonoBehaviour {

	public GameObject replaysButtonObject;
	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {


		// Polled every frame. This only switches the button on and never off.
		if (Everyplay.IsRecordingSupported () == true && replaysButtonObject.activeSelf == false) {
			replaysButtonObject.SetActive (true);
		}

	}
}
