using UnityEngine;

/// <summary>
/// The effects settings for this device. Found on the object tagged
/// "framerateAndEffectsPerDeviceObject"; the poolers and TurnOffShadows read the flags.
/// </summary>
public class EffectsStatus : MonoBehaviour {

	public bool turnShadowsOn = true;
	public bool newObstaclesOn = true;
	public bool dirtPathOn = true;
	public bool beachWaterPoolsOn = true;
	public bool turnEnhancedBoostOn = true;

}
