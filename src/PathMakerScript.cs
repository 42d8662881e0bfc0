using UnityEngine;

public class PathMakerScript : MonoBehaviour {

	float startXPosition;
	float startYPosition;
	float startZPosition;
	float previousXPosition;
	float nextXPosition;
	public float minXStartingPosition = -4.5f;
	public float maxXStartingPosition = 4.5f;
	public float leftRightMovement;
	public float zDistanceBeforeNext = 1.5f;
	int whichAlternate;
	bool canFire;
	float lastZPosition;
	public int maxLengthOfPath = 3;
	public int minLengthOfPath;
	int zLengthOfPath;
	public int numberOfPiecesFired;
	public float delay;

	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {

		// Fires once the maker has moved zDistanceBeforeNext or more toward lower z. With
		// lastZPosition 10 and distance 1.5, that is z at or below 8.5. Every frame the condition
		// holds schedules another call.
		if(transform.position.z <= lastZPosition - zDistanceBeforeNext && canFire == true)
		{
			Invoke ("FirePathPiece", delay);
		}

	}

	void OnEnable () {
		canFire = true;
		numberOfPiecesFired = 0;
		lastZPosition =  transform.position.z;
		startXPosition = transform.position.x;
		previousXPosition = transform.position.x;
		startYPosition = transform.position.y;
		startZPosition = transform.position.z;

		// The upper bound is exclusive, as in PathMakerLocalScript.
		zLengthOfPath = Random.Range (minLengthOfPath, maxLengthOfPath);
		whichAlternate = 6;
		nextXPosition = Random.Range (minXStartingPosition, maxXStartingPosition);


	}

	void OnDisable () {

		CancelInvoke ("FirePathPiece");
		// Clearing canFire stops Update from scheduling pieces while the object is inactive.
		canFire = false;
		transform.position = new Vector3 (startXPosition, startYPosition, startZPosition);

	}

	/// <summary>
	/// Lays one piece at nextXPosition, zDistanceBeforeNext on from the last one (the first that far
	/// from where the maker was enabled), and rolls the x of the next one. A call that Update queued
	/// before the maker reached that place, as it does each frame until a piece is laid, lays nothing.
	/// </summary>
	void FirePathPiece () {

		if (canFire == false || numberOfPiecesFired >= zLengthOfPath) return;
		if (transform.position.z > lastZPosition - zDistanceBeforeNext) return;
		lastZPosition -= zDistanceBeforeNext;
		GameObject piece = NewPathObstaclePoolerScript.currentObstacle.GetPooledPathPiece ();
		if (piece == null) return;

		transform.position = new Vector3 (nextXPosition, transform.position.y, transform.position.z);
		piece.transform.parent = transform.root;
		piece.transform.position = new Vector3 (nextXPosition, transform.position.y, lastZPosition);
		piece.SetActive (true);
		numberOfPiecesFired++;
		previousXPosition = nextXPosition;

		// 1 turns left, 2 goes straight, 3 turns right.
		whichAlternate = Random.Range (1, 4);
		if (whichAlternate == 1) {
			nextXPosition = previousXPosition - leftRightMovement;
		}
		if (whichAlternate == 3) {
			nextXPosition = previousXPosition + leftRightMovement;
		}

		if (numberOfPiecesFired >= zLengthOfPath) {
			canFire = false;
		}
	}

}
