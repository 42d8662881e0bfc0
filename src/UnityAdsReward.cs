/*
 * After each enable, fires a stream of pooled large ore objects from spawnPoint, one per
 * oreShotDelay seconds of real time, then hides itself, adRewardCounter and watchAdButton. The
 * number of shots comes from PlayerPrefs at enable time.
 */
using UnityEngine;

public class UnityAdsReward : MonoBehaviour
{
    public int sessionsAtLastAdOffer;
    public int sessionsAtLastAdTap;

    bool startFiringRewardOre;
    int oreAmountFired;

    int oreAmountToFire;

    public Transform spawnPoint;
    public float oreShotDelay = 0.1f;
    float lastOreShot;
    public GameObject adRewardCounter;
    public GameObject watchAdButton;

    void Start ()
    {
        
    }

    void OnEnable()
    {
        oreAmountToFire = PlayerPrefs.GetInt("OreAmountToFire");
        oreAmountFired = 0;
        startFiringRewardOre = true;
    }
    void Update()
    {
        if(startFiringRewardOre == true)
        {            
            // Real time ignores Time.timeScale, so the stream keeps its pace even while the game
            // is paused.
            if(Time.realtimeSinceStartup - lastOreShot > oreShotDelay)
            {
			    GameObject oreStreamBlack = NewOreStreamPoolerScript.currentOreStream.GetPooledOreStreamLarge();
                if (oreStreamBlack == null)
                {
			        // Returning before lastOreShot is updated means the next frame tries again.
			        return;
                }                
                oreStreamBlack.transform.position = spawnPoint.transform.position;
                oreStreamBlack.SetActive(true);

			    lastOreShot = Time.realtimeSinceStartup;

                ++oreAmountFired;
                // The check comes after the increment, so a stored amount of 3 stops after the
                // third shot; with 0 or less, the equality never holds.
                if(oreAmountFired == oreAmountToFire)
                {
                    startFiringRewardOre = false;
                    gameObject.SetActive(false);

                    adRewardCounter.SetActive(false);
                    watchAdButton.SetActive(false);
                }
            }
        }        
    }
}
