/*
 * Finds the main and transition cameras by tag in Awake. In Start, if
 * highEndDeviceShadowSettingsEnabled is set, it gives the global shadow distance and both cameras'
 * far clip plane one shared value, 155 by default. Start relies on Awake having found both
 * cameras; if no object carries one of the tags, the GetComponent call in Awake fails.
 */
using UnityEngine;

public class ShadowSetRemoteSettingsBridge : MonoBehaviour 
{
	GameObject mainCameraObject, transitionCameraObject;
	Camera mainCamera, transitionCamera;

	public bool highEndDeviceShadowSettingsEnabled = true;
	public float highEndDeviceShadowDistanceAndCameraFarClip = 155f;

	// Use this for initialization
	void Awake () 
	{
		mainCameraObject = GameObject.FindWithTag ("MainCamera");
		transitionCameraObject = GameObject.FindWithTag ("TransitionCamera");

		mainCamera = mainCameraObject.GetComponent<Camera> ();
		transitionCamera = transitionCameraObject.GetComponent<Camera>();
	}
	
	void Start () 
	{
		if (highEndDeviceShadowSettingsEnabled) 
		{
			QualitySettings.shadowDistance = highEndDeviceShadowDistanceAndCameraFarClip;
			mainCamera.farClipPlane = highEndDeviceShadowDistanceAndCameraFarClip;
			transitionCamera.farClipPlane = highEndDeviceShadowDistanceAndCameraFarClip;
		}
	}

	void Update ()
	{
	
	}



}
