/*
 * Sets one local Euler angle of this object when flagged, keeping the other two angles from Start.
 * OnEnable sets open, which on the next FixedUpdate applies closedRotation. A trigger tagged
 * Newspaper sets close, which applies openRotation. Each flag is cleared after one use.
 */
using UnityEngine;

public class RotateOnCollision : MonoBehaviour {

	public float openRotation;
	public float closedRotation;
	public bool open = true;
	public bool close;
	public bool rotateOnX;
	public bool rotateOnY;
	public bool rotateOnZ;

	float yRotationAtStart;
	float xRotationAtStart;
	float zRotationAtStart;


	// Use this for initialization
	void Start () {
		xRotationAtStart = transform.localEulerAngles.x;
		yRotationAtStart = transform.localEulerAngles.y;
		zRotationAtStart = transform.localEulerAngles.z;
	}

	void FixedUpdate () {
		// If both flags are set in one step, this block runs first and the open block below
		// overwrites it with closedRotation.
		if (close == true) {

			// Each assignment replaces the whole vector, so with several axis flags set only the
			// last of X, Y, Z takes the new angle.
			if (rotateOnX == true) {
				transform.localEulerAngles = new Vector3 (openRotation, yRotationAtStart, zRotationAtStart);
			}
			if (rotateOnY == true) {
				transform.localEulerAngles = new Vector3 (xRotationAtStart, openRotation, zRotationAtStart);
			}
			if (rotateOnZ == true) {
				transform.localEulerAngles = new Vector3 (xRotationAtStart, yRotationAtStart, openRotation);
			}
			close = false;
		}

		if (open == true) {

			if (rotateOnX == true) {
				transform.localEulerAngles = new Vector3 (closedRotation, yRotationAtStart, zRotationAtStart);

			}
			if (rotateOnY == true) {
				transform.localEulerAngles = new Vector3 (xRotationAtStart, closedRotation, zRotationAtStart);

			}
			if (rotateOnZ == true) {
				transform.localEulerAngles = new Vector3 (xRotationAtStart, yRotationAtStart, closedRotation);

			}
			open = false;
		}


	}

	void OnEnable(){
		open = true;
	}

	void OnTriggerEnter(Collider otherObject)
	{


		if (otherObject.tag == ("Newspaper"))
		{	
			close = true;


		}



	}

}
