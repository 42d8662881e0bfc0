/*
 * Snaps a fence between a default pose and an outward or inward fallen pose on the physics step,
 * driven by flags that other scripts such as FenceFallCol set. FixedUpdate handles the reset
 * first, then outward, then inward. Once fallen, further fall requests wait until a reset clears
 * fallen, which is requested on enable or when the object passes ZPosReset on z.
 */
using UnityEngine;

public class FenceFallOver : MonoBehaviour
{
    public float outwardRotation;
    public float inwardRotation;
    public bool toOutwardRotation;
    public bool toDefault;
    public bool toInwardRotation;
    public bool rotateOnX;
    public float xRotationDefault;
    public bool rotateOnY;
    public float yRotationDefault;
    public bool rotateOnZ;
    public float zRotationDefault;

    public GameObject particleExplosion;
    public bool useParticleEffect = true;
    bool fallen;
    public float ZPosReset = 70f;

    void Start()
    {
    }

    void FixedUpdate()
    {
        // The default angles are written only if at least one rotate flag is set, but toDefault
        // and fallen are cleared either way.
        if (toDefault)//default
        {

            //sets to default position
            if (rotateOnX)
            {
                transform.localEulerAngles = new Vector3(xRotationDefault, yRotationDefault, zRotationDefault);
            }

            if (rotateOnY)
            {
                transform.localEulerAngles = new Vector3(xRotationDefault, yRotationDefault, zRotationDefault);
            }
            if (rotateOnZ)
            {
                transform.localEulerAngles = new Vector3(xRotationDefault, yRotationDefault, zRotationDefault);
            }
            toDefault = false;
            fallen = false;
        }

        // If several rotate flags are set, the last matching axis wins, since each branch
        // overwrites all three angles.
        if (toOutwardRotation && !fallen)
        {

            if (rotateOnX)
            {
                transform.localEulerAngles = new Vector3(outwardRotation, yRotationDefault, zRotationDefault);
            }

            if (rotateOnY)
            {
                transform.localEulerAngles = new Vector3(xRotationDefault, outwardRotation, zRotationDefault);
            }
            if (rotateOnZ)
            {
                transform.localEulerAngles = new Vector3(xRotationDefault, yRotationDefault, outwardRotation);
            }
            toOutwardRotation = false;
            fallen = true;
            if (useParticleEffect) { Instantiate(particleExplosion, transform.position, transform.rotation); }

        }

        // Checked after the outward branch sets fallen, so when both flags arrive in one step only
        // the outward pose is applied and toInwardRotation stays set.
        if (toInwardRotation && !fallen)
        {

            if (rotateOnX)
            {
                transform.localEulerAngles = new Vector3(inwardRotation, yRotationDefault, zRotationDefault);
            }

            if (rotateOnY)
            {
                transform.localEulerAngles = new Vector3(xRotationDefault, inwardRotation, zRotationDefault);
            }
            if (rotateOnZ)
            {
                transform.localEulerAngles = new Vector3(xRotationDefault, yRotationDefault, inwardRotation);
            }
            toInwardRotation = false;
            fallen = true;
            if (useParticleEffect) { Instantiate(particleExplosion, transform.position, transform.rotation); }
        }

            // With z beyond ZPosReset, such as 75 against 70, a reset is requested every step and
            // applied on the next one.
            if (transform.position.z > ZPosReset)
            {
                toDefault = true;
            }
    }

    void OnEnable()
    {
        //so that any reset objects don't save their previous rotations.
        toDefault = true;
        fallen = false;
    }

    void Disable()
    {
        //reset to default values
        toDefault = true;
        fallen = false;
    }
}
