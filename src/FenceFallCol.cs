/*
 * Passes one fall direction to a FenceFallOver when the player enters this trigger, at most once
 * per enable.
 */
using UnityEngine;

public class FenceFallCol : MonoBehaviour
{
    public GameObject fenceFallOverObject;
    private FenceFallOver fenceFallOver;
    public bool toOutwardRotation;
    public bool toInwardRotation;

    private bool triggered;

    private void Awake()
    {
        fenceFallOver = fenceFallOverObject.GetComponent<FenceFallOver>();
    }

    void OnEnable()
    {
        triggered = false;
    }

    private void OnTriggerEnter(Collider otherObject)
    {
        // triggered is cleared only in OnEnable, so later player contacts are ignored until the
        // object is enabled again.
        if (otherObject.gameObject.tag == "Player" && !triggered)
        {
            fenceFallOver.toOutwardRotation = toOutwardRotation;
            fenceFallOver.toInwardRotation = toInwardRotation;
            triggered = true;
        }
    }

}
