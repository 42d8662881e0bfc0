/*
 * When the Player enters the trigger, moves Time.timeScale to targetTimeScale in two steps spaced
 * intervalBetweenTimeScales apart: first to the midpoint between the current and target scales,
 * then to the target. Time.fixedDeltaTime is set to 0.033 times the new scale at each step, so
 * physics steps scale with time.
 */
using UnityEngine;

public class ScaleTimeOnCol : MonoBehaviour {

	public float intervalBetweenTimeScales = 0.25f;

	private float startingTimeScale;
	private float forCalculatingHalfwayTimeScale;
	private float halfwayTimeScale;
	public float targetTimeScale;
	private bool firstTimeChange;

	void OnEnable(){

		firstTimeChange = false;
	}


	void OnTriggerEnter(Collider otherObject)
	{

		if (otherObject.tag == "Player")
		{

			firstTimeChange = false;
			startingTimeScale = Time.timeScale;
			// For example, going from 1.0 to 0.2 the difference is 0.8, giving a midpoint of 1.0 -
			// 0.4 = 0.6 via ReducingTimeScale. Going from 0.2 to 1.0 the difference is -0.8,
			// flipped to 0.8, giving 0.2 + 0.4 = 0.6.
			forCalculatingHalfwayTimeScale = startingTimeScale - targetTimeScale;

			if (forCalculatingHalfwayTimeScale <= 0)
			{
				forCalculatingHalfwayTimeScale = (forCalculatingHalfwayTimeScale * -1);
				halfwayTimeScale = (forCalculatingHalfwayTimeScale / 2) + startingTimeScale;

				InvokeRepeating("IncreasingTimeScale", 0, intervalBetweenTimeScales);
			}

			else
			{
				
				halfwayTimeScale = startingTimeScale - (forCalculatingHalfwayTimeScale / 2);
				InvokeRepeating("ReducingTimeScale", 0, intervalBetweenTimeScales);
			}
		}
	}


	void IncreasingTimeScale () {

		// Checked before the first-step block so that a single tick never takes both steps; the
		// second tick sets the target and stops the repeat.
		if (firstTimeChange == true) 
		{
			Time.timeScale = targetTimeScale;
			Time.fixedDeltaTime = 0.033f * Time.timeScale;
			Debug.Log ("secondTimeChange");
			CancelInvoke ("IncreasingTimeScale");
		}

		if (firstTimeChange == false) 
		{
			// firstTimeChange is reset on each Player entry, so every transition takes the
			// halfway step first.
			firstTimeChange = true;
			Time.timeScale = halfwayTimeScale;
			Time.fixedDeltaTime = 0.033f * Time.timeScale;
			Debug.Log ("firstTimeChange");
		}

	}

	void ReducingTimeScale () {

		if (firstTimeChange == true) 
		{
			Time.timeScale = targetTimeScale;
			Time.fixedDeltaTime = 0.033f * Time.timeScale;
			Debug.Log ("secondTimeChange");
			CancelInvoke ("ReducingTimeScale");
		}

		if (firstTimeChange == false) 
		{
			firstTimeChange = true;
			Time.timeScale = halfwayTimeScale;
			Time.fixedDeltaTime = 0.033f * Time.timeScale;
			Debug.Log ("firstTimeChange");
		}

	}
}
