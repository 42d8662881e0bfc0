/*
 * Sets this renderer's shadow casting and receiving in Start, based on EffectsStatus.turnShadowsOn
 * from the object tagged framerateAndEffectsPerDeviceObject. With shadows off, casting is
 * disabled, and receiving is turned off only when canReceiveShadowsWhenShadowsOff is false. With
 * shadows on, casting is enabled, and receiving is turned on only when canReceiveShadows is true.
 * In every other case the renderer keeps its current receive setting.
 */
using UnityEngine;

public class TurnOffShadows : MonoBehaviour 
{

	public GameObject framerateAndEffectsPerDeviceObject;
	EffectsStatus effectsStatus;

	public bool shadowsOn = true;
	public bool canReceiveShadows = true;

    public bool canReceiveShadowsWhenShadowsOff = true;

    // Use this for initialization
    void Awake () 
	{
		
	}

	// Use this for initialization
	void Start () 
	{
		framerateAndEffectsPerDeviceObject = GameObject.FindWithTag ("framerateAndEffectsPerDeviceObject");
		effectsStatus = framerateAndEffectsPerDeviceObject.GetComponent<EffectsStatus> ();

        shadowsOn = effectsStatus.turnShadowsOn;

        if (shadowsOn == false) 
		{
			transform.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;

            if(canReceiveShadowsWhenShadowsOff == false)
			{
				transform.GetComponent<Renderer>().receiveShadows = false;
			}
		}

		if (shadowsOn == true) 
		{
			transform.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;

            if(canReceiveShadows == true)
			{
				transform.GetComponent<Renderer>().receiveShadows = true;
			}
		}
	}

	// Update is called once per frame
	void Update () 
	{
		
	}

}
