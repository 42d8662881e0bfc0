/*
 * On enable, tags the object leftTag if its world x is below 0 or rightTag if above; at exactly 0
 * the tag is kept, and enables within one second of an accepted one are ignored.
 */
using UnityEngine;

public class ChangeTagBasedOnXPosition : MonoBehaviour 
{


	public string leftTag;
    public string rightTag;

    public float reactivateDelay = 0.5f;
    public bool reactivateToggle;


	void OnEnable()
	{

		if (!reactivateToggle)
		{

			if (transform.position.x < 0) 
			{
				gameObject.tag = leftTag;
			}
			if (transform.position.x > 0) 
			{
				gameObject.tag = rightTag;
			}
				
	        Invoke("ReactivateFalse", 1.0f);
			reactivateToggle = true;


		}
	}



	void ReactivateFalse()
	{

		reactivateToggle = false;

	}


}
