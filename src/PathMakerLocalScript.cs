using UnityEngine;

public class PathMakerLocalScript : MonoBehaviour {

	float startXPosition;
	float startYPosition;
	float startZPosition;
	float previousXPosition;
	float nextXPosition;
	float nextZPosition;
	public float minXStartingPosition = -4.5f;
	public float maxXStartingPosition = 4.5f;
	public float leftRightMovement;
	public float zDistanceBeforeNext = 1.5f;
	int whichAlternate;
	bool canUseWhichAlternate;
	float lastZPosition;
	public int maxLengthOfPath = 3;
	public int minLengthOfPath;
	int zLengthOfPath;
	public int numberOfPiecesFired;
	public float delay;


	void OnEnable () {
		numberOfPiecesFired = 0;
		// Local coordinates are recorded so OnDisable can put the maker back under its parent.
		lastZPosition =  transform.localPosition.z;
		startXPosition = transform.localPosition.x;
		previousXPosition = transform.localPosition.x;
		startYPosition = transform.localPosition.y;
		startZPosition = transform.localPosition.z;

		// The upper bound is exclusive: with min 0 and max 3 the length is 0, 1 or 2.
		zLengthOfPath = Random.Range (minLengthOfPath, maxLengthOfPath);
		whichAlternate = 6;
		canUseWhichAlternate = true;
		nextXPosition = Random.Range (minXStartingPosition, maxXStartingPosition);

		nextZPosition = startZPosition;


		Invoke ("FirePathPiece", delay);

	}

	void OnDisable () {

		CancelInvoke ("FirePathPiece");
		// Restores the enable-time local position, so the next enable starts from the same place.
		transform.localPosition = new Vector3 (startXPosition, startYPosition, startZPosition);

	}

	/// <summary>
	/// Lays one piece of the path at the maker's next place, then steps on and invokes itself
	/// again until zLengthOfPath pieces are laid.
	/// </summary>
	void FirePathPiece () {

		if (numberOfPiecesFired >= zLengthOfPath) return;
		GameObject piece = NewPathObstaclePoolerScript.currentObstacle.GetPooledPathPiece ();
		if (piece == null) return;

		transform.localPosition = new Vector3 (nextXPosition, startYPosition, nextZPosition);
		piece.transform.parent = transform.root;
		piece.transform.position = transform.position;
		piece.SetActive (true);
		numberOfPiecesFired++;
		previousXPosition = nextXPosition;

		// 1 turns left, 3 turns right, and 2 or the 6 that OnEnable sets goes straight. A turn is
		// followed by a straight piece before the next roll.
		nextZPosition += zDistanceBeforeNext;
		if (whichAlternate == 1) {
			nextXPosition = previousXPosition - leftRightMovement;
		}
		if (whichAlternate == 3) {
			nextXPosition = previousXPosition + leftRightMovement;
		}
		if (canUseWhichAlternate == true) {
			whichAlternate = Random.Range (1, 4);
			canUseWhichAlternate = whichAlternate == 2;
		} else {
			whichAlternate = 2;
			canUseWhichAlternate = true;
		}

		if (numberOfPiecesFired < zLengthOfPath) {
			Invoke ("FirePathPiece", delay);
		}
	}

}
