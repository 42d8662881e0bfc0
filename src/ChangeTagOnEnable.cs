/*
 * On each enable, rewrites a tire trail tag to the numbered variant, 1 to 3, chosen by the
 * BoostTrailEffectFireLOCALScript on the object tagged DustInstantiatorL, keeping the left or
 * right side.
 */
using UnityEngine;

public class ChangeTagOnEnable : MonoBehaviour
{

    public GameObject boostInstantiatorObject;
    private BoostTrailEffectFireLOCALScript boostTrailEffectFireLOCALScript;

    public int useLineRenderer2 = 1;

	void Start () 
	{
        // Unity runs Start after the first OnEnable, so this reset comes after the first tag
        // rewrite and only changes the stored value until the next enable.
        useLineRenderer2 = 1;
	}


	void OnEnable()
	{
        // FindWithTag only finds active objects; if no active object carries this tag, the next
        // line throws.
        boostInstantiatorObject = GameObject.FindWithTag("DustInstantiatorL");
        boostTrailEffectFireLOCALScript = boostInstantiatorObject.GetComponent<BoostTrailEffectFireLOCALScript>();

        useLineRenderer2 = boostTrailEffectFireLOCALScript.useLineRenderer2;

        // Example: a value of 2 with tag TireTrailL3 gives TireTrailL2. A value outside 1 to 3, or
        // a tag that is not among the eight listed, leaves the tag unchanged.
        if (useLineRenderer2 == 1)
        {
            if (gameObject.tag == "TireTrailL" || gameObject.tag == "TireTrailL1" || gameObject.tag == "TireTrailL2" || gameObject.tag == "TireTrailL3")
            {
                gameObject.tag = "TireTrailL1";
            }
            if (gameObject.tag == "TireTrailR" || gameObject.tag == "TireTrailR1" || gameObject.tag == "TireTrailR2" || gameObject.tag == "TireTrailR3")
            {
                gameObject.tag = "TireTrailR1";
            }
        }

        if (useLineRenderer2 == 2)
        {
            if (gameObject.tag == "TireTrailL" || gameObject.tag == "TireTrailL1" || gameObject.tag == "TireTrailL2" || gameObject.tag == "TireTrailL3")
            {
                gameObject.tag = "TireTrailL2";
            }
            if (gameObject.tag == "TireTrailR" || gameObject.tag == "TireTrailR1" || gameObject.tag == "TireTrailR2" || gameObject.tag == "TireTrailR3")
            {
                gameObject.tag = "TireTrailR2";
            }
        }
        if (useLineRenderer2 == 3)
        {
            if (gameObject.tag == "TireTrailL" || gameObject.tag == "TireTrailL1" || gameObject.tag == "TireTrailL2" || gameObject.tag == "TireTrailL3")
            {
                gameObject.tag = "TireTrailL3";
            }
            if (gameObject.tag == "TireTrailR" || gameObject.tag == "TireTrailR1" || gameObject.tag == "TireTrailR2" || gameObject.tag == "TireTrailR3")
            {
                gameObject.tag = "TireTrailR3";
            }
        }
    }

    void Update()
    {

    }



}
