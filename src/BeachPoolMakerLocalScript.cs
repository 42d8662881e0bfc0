using UnityEngine;

/// <summary>
/// Pooled beach path starter. OnEnable resets every field, so a reused instance starts a fresh path
/// from wherever it now sits.
/// </summary>
public class BeachPoolMakerLocalScript : MonoBehaviour {

	private float startXPosition;
	private float startYPosition;
	private float startZPosition;
	public float leftRightMovement = 0.265f;
	private float previousXPosition;
	private float nextXPosition;
	private float nextZPosition;
	private int whichAlternate;
	private bool canUseWhichAlternate;
	public float zDistanceBeforeNext = 1.5f;
	private float lastZPosition;
	private int zLengthOfPath;
	public int minLengthOfPath = 1;
	public int maxLengthOfPath = 30;
	public int numberOfPiecesFired;

	public float delay;

	void OnEnable() {
		
		numberOfPiecesFired = 0;

		lastZPosition = transform.localPosition.z;

		startXPosition = transform.localPosition.x;
		previousXPosition = transform.localPosition.x;

		startYPosition = transform.localPosition.y;

		startZPosition = transform.localPosition.z;

		// The int overload excludes the max, so with defaults the length is 1 to 29.
		zLengthOfPath = Random.Range(minLengthOfPath, maxLengthOfPath);

		whichAlternate = 6;
		canUseWhichAlternate = true;

		nextXPosition = startXPosition;

		nextZPosition = startZPosition;

		// Work starts only after delay, once the reset values above are in place.
		Invoke ("FireBeachWaterPiece", delay);
			
	}

	void OnDisable () {

		// Ends the path; the next enable starts a new one.
		CancelInvoke ("FireBeachWaterPiece");

	}

	/// <summary>
	/// Lays one water piece of the path at the maker's next place, then steps on and invokes itself
	/// again until zLengthOfPath pieces are laid.
	/// </summary>
	void FireBeachWaterPiece () {

		if (numberOfPiecesFired >= zLengthOfPath) return;
		GameObject piece = NewBeachPoolObstaclePoolerScript.currentObstacle.GetPooledBeachWaterPiece ();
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
			Invoke ("FireBeachWaterPiece", delay);
		}
	}

}
