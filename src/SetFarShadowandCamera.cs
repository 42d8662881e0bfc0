/*
 * Switches both cameras' far clip plane and the global shadow distance between a short and a long
 * setting. Awake records the current shadow distance as the short value and finds the cameras by
 * tag. While the component is enabled, Update applies the long values once this object's z drops
 * below changeSettingsZPos, and OnDisable restores the short values.
 */
using UnityEngine;

public class SetFarShadowandCamera : MonoBehaviour 
{

	GameObject mainCameraObject, transitionCameraObject;
	Camera mainCamera, transitionCamera;

	bool longVersionsEnabled;
	GameObject shadowSetRemoteBridgeObject;
	ShadowSetRemoteSettingsBridge shadowSetRemoteBridge;

	public GameObject iPhone6plustest;

	public bool highEndDeviceShadowSettingsEnabled = true;
	public float highEndDeviceShadowDistanceAndCameraFarClip = 155f;

	//The short shadow distance default is overwritten on Awake.
	float cameraFarClipShort = 100f, shadowDistanceShort = 80f;
	public float cameraFarClipLong = 97.5f, shadowDistanceLong = 91f;
	public float changeSettingsZPos = 50f;

	// Use this for initialization
	void Awake () 
	{
		// Reading the value here means disabling restores the distance that was active at Awake;
		// the short far clip stays at its fixed 100.
		shadowDistanceShort = QualitySettings.shadowDistance;

		mainCameraObject = GameObject.FindWithTag ("MainCamera");
		transitionCameraObject = GameObject.FindWithTag ("TransitionCamera");

		mainCamera = mainCameraObject.GetComponent<Camera> ();
		transitionCamera = transitionCameraObject.GetComponent<Camera>();
	}
	
	void Start () 
	{
		
	}

	void OnEnable ()
	{
		longVersionsEnabled = true;
	}

	void OnDisable ()
	{
		longVersionsEnabled = false;
		mainCamera.farClipPlane = cameraFarClipShort;
		transitionCamera.farClipPlane = cameraFarClipShort;
		QualitySettings.shadowDistance = shadowDistanceShort;
	}

	void Update ()
	{
		if (longVersionsEnabled) 
		{
			// With the default 50, nothing changes until z falls below 50; after that, the long
			// values are reassigned every frame.
			if (transform.position.z < changeSettingsZPos) {
			
				mainCamera.farClipPlane = cameraFarClipLong;
				transitionCamera.farClipPlane = cameraFarClipLong;

				QualitySettings.shadowDistance = shadowDistanceLong;
			}
		}
	}




}
