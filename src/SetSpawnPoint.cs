/*
 * On each enable, registers this GameObject as the spawnPoint of the EnvironmentFireScript on the
 * object tagged EnvironmentInstantiator. The tag lookup runs only on the first enable; later
 * enables reuse the object found then.
 */
using UnityEngine;

public class SetSpawnPoint : MonoBehaviour {


	public GameObject environmentInstantiatorNew;

	EnvironmentFireScript environmentFireScript;
	bool instatiatorSet;


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		

	}

	void OnEnable()
	{
		if (instatiatorSet == false) 
		{
			environmentInstantiatorNew = GameObject.FindWithTag ("EnvironmentInstantiator");
			instatiatorSet = true;
		}
		environmentFireScript = environmentInstantiatorNew.GetComponent<EnvironmentFireScript> ();
		environmentFireScript.spawnPoint = gameObject;
	}
}
