/*
 * Pools dust trail effect copies reached through currentDustTrail. Awake reads the saved vehicle;
 * Start picks the prefab and pool size from it and the quality level, then prebuilds inactive
 * copies that GetPooledDustTrail hands out or adds to.
 */
using System.Collections.Generic;
using UnityEngine;

public class NewDustTrailPoolerScript : MonoBehaviour {

	public static NewDustTrailPoolerScript currentDustTrail;
    public GameObject pooledDustTrail;
	public int pooledDustTrailAmount = 10;
	public bool willGrow = true;

    public GameObject fireTrailObject;
    public int currentQualityLevel;

	List<GameObject> pooledDustTrails;

    private int activeVehicle = 1;

	
	void Awake () {
		currentDustTrail = this;
        // PlayerPrefs.GetInt returns 0 when the key is absent, replacing the initializer's 1.
        activeVehicle = PlayerPrefs.GetInt("Active Vehicle");
    }

	void Start()
	{
        if (activeVehicle == 12 || activeVehicle == 35)
        {
            // Swapped before any copy exists, so every pooled and grown trail uses
            // fireTrailObject.
            pooledDustTrail = fireTrailObject;
        }

        currentQualityLevel = QualitySettings.GetQualityLevel();

        // At quality level 1 the pool stays empty and cannot grow, so every call returns null.
        if (currentQualityLevel == 1)
        {
            pooledDustTrailAmount = 0;
            willGrow = false;
        }

        pooledDustTrails = new List<GameObject> ();
		for (int i = 0; i < pooledDustTrailAmount; i++) {
			GameObject dustTrail = (GameObject)Instantiate (pooledDustTrail);
			dustTrail.SetActive (false);
			pooledDustTrails.Add (dustTrail);

		}
	}

	public GameObject GetPooledDustTrail()
	{
		for (int i = 0; i < pooledDustTrails.Count; i++) {
			if (!pooledDustTrails [i].activeInHierarchy)
			{
				return pooledDustTrails [i];
			}
		}

		if (willGrow) {
			GameObject dustTrail = (GameObject)Instantiate (pooledDustTrail);
			pooledDustTrails.Add (dustTrail);
			return dustTrail;
		}

		return null;
	}
}
