using UnityEngine;

/// <summary>
/// The player's saved values that the ore scripts read from the object tagged "Player".
/// </summary>
public class PlayerMovement : MonoBehaviour {

	public float oreMultiplierFromSave = 1f;
	public int activeVehicle;
	public int higherValueRarityDeterminateMax = 10;
	public int oreAmountMin = 1;

	void Awake () {
		activeVehicle = PlayerPrefs.GetInt ("Active Vehicle");
	}

}
