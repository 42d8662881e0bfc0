/*
 * Shows a Unity Ads advertisement on each enable, but only when one is ready.
 */
using UnityEngine;

public class UnityAdsExample : MonoBehaviour {

    void OnEnable()
    {
        if (UnityEngine.Advertisements.Advertisement.IsReady())
        {
            UnityEngine.Advertisements.Advertisement.Show();
        }
    }

}
