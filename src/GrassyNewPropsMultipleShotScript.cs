/*
 * Spawns pooled grass, rock and flower props at five anchor points each time the object is
 * enabled, with a separate random draw per point deciding which prop, if any, appears there.
 * OnEnable copies the anchor positions into pos, raises reactivateToggle, and schedules two calls:
 * GrassyPropRandomizedSection after obstacleSpawnDelay seconds, and ReactivateFalse one second
 * later to reopen the guard. Enables that happen while the guard is raised are ignored. The
 * randomized section draws an integer for each point in a fixed order and maps it through the
 * inspector thresholds to one of ten pool getters on
 * NewGrassyPropsObstaclePoolerScript.currentObstacle. It then reparents, places and activates the
 * returned object, and draws that match no band leave the point empty, which is how the density of
 * the scrolling background is tuned.
 */
using UnityEngine;

/// <summary>
/// pos must hold at least six entries, because indices 1 to 5 are written and index 0 is never
/// touched; a shorter array throws in OnEnable before anything is scheduled.
/// </summary>
public class GrassyNewPropsMultipleShotScript : MonoBehaviour {

	//I enhanced the control of the random spawns of obstacles and environmental props, 
	//so that I could control the density of the continuously scrolling background. 
	//This enabled me to have a nice density pattern, so that there's a 'right' amount
	//of background while running. 

	//When the OnEnable function is ran, it calls a randomizer - so with these scripts it's an 
	//ongoing spawn, and the contents/spawns are always randomized! 

	//there are 5 spawn points, labeled up left, up right, center, lower left, lower right
	//we call them locations, position, and positions because they are just points


	public Transform upperLeft;
	/// <summary>
	/// These four anchors and upperLeft above are read again at spawn time, not only in OnEnable,
	/// so props land wherever the anchors are when the delayed pass actually runs.
	/// </summary>
	public Transform upperRight;
	public Transform center;
	public Transform lowerLeft;
	public Transform lowerRight;

	/// <summary>
	/// This is the inclusive lower bound of every draw; if it is set above flatRock1, the lowest
	/// bands can never be drawn.
	/// </summary>
	public int whichAlternateMin; //change this if you'd like to represent expected obstacle spawns

	/// <summary>
	/// This is added to the exclusive upper bound of each draw, so it yields
	/// numberOfEmptySpaceOptions - 1 values above whichAlternateMax that match no band. For
	/// example, with whichAlternateMax 9 and this set to 5, Random.Range(min, 14) can return 10 to
	/// 13, which gives four empty outcomes. At 0 the draw tops out at whichAlternateMax - 1, so
	/// that top value itself is never drawn.
	/// </summary>
	public int numberOfEmptySpaceOptions; //change this in the inspector to represent how however much variation blank spaces you'd like vs objects

	/// <summary>
	/// This holds only the latest draw; each of the five spots overwrites it before running its
	/// band tests.
	/// </summary>
	private int whichAlternate; //this starts at 0 and is used for various conditionals
								//when we're randomizing to spawn an object

	public int flatRock1; 
	/// <summary>
	/// flatRock1 through sunFlower are band starts. Each band runs from its own value up to, but
	/// not including, the next field in this order, and the tests rely on the values ascending. A
	/// band's width is the number of draw values that pick its prop, so widening it raises that
	/// prop's share, and equal neighbours give a band no values at all.
	/// </summary>
	public int flatRock2;
	public int flatRock3;
	public int flatRock4;
	public int grass1;
	public int grass2;
	public int grass3;
	public int smallFlower1;
	public int smallFlower2;
	public int sunFlower;

	/// <summary>
	/// This is the inclusive top of the sunFlower band, and that band is the only one whose upper
	/// bound is tested with &lt;=.
	/// </summary>
	public int whichAlternateMax; //change this , done by observation (test and see)
	//this is different from the highest value on the randomizer


	public float obstacleSpawnDelay; //change this per the difficulty of the map, different maps may have different spawn delays including no delay


	//the vector3modified position as an array so that we can define a new value
	//for each position	
	public Vector3[] pos;

	public float reactivateDelay;
	/// <summary>
	/// This stays true from an enable until one second later, so repeat enables in that window
	/// don't queue another pass. It must be false when the object is enabled for a pass to be
	/// scheduled at all, because only that branch schedules ReactivateFalse.
	/// </summary>
	public bool reactivateToggle; 
	//this is so we don't do much heavy load in spawning >>



	// Method Awake
	void Awake () {

	}

	// Method Start
	void Start () {

	}

	//we only allow this to run when the object becomes active
	void OnEnable() {

		//minimize load when spawning >>
		if (reactivateToggle == false) {
			// This is a snapshot of the anchors taken at enable time; the spawn pass refreshes
			// each entry from its anchor again just before placing a prop there.
			pos[1] = upperLeft.position;
			pos[2] = upperRight.position;
			pos[3] = center.position;
			pos[4] = lowerLeft.position;
			pos[5] = lowerRight.position;
			// Raised here and lowered only by ReactivateFalse, this flag is what the guard above
			// tests.
			reactivateToggle = true;
			// Invoke looks the method up by its string name, so renaming
			// GrassyPropRandomizedSection without changing this string stops all spawning without
			// any compile error. The pass runs obstacleSpawnDelay seconds after the enable.
			Invoke ("GrassyPropRandomizedSection", obstacleSpawnDelay);
			// The reset delay is fixed at one second and does not depend on obstacleSpawnDelay. If
			// the spawn delay is longer than a second, a new enable can schedule a second pass
			// before the first one has run.
			Invoke ("ReactivateFalse", 1f);
		}
		//< minimize load when spawning


	}

	//set the toggle to false one second after the object was enabled
	void ReactivateFalse() {
		// This reopens the guard in OnEnable; nothing else in this class lowers the toggle, so
		// this call is what lets a later enable spawn again.
		reactivateToggle = false;
	}

	//within method randomized section, we call the whichalternate generator, which randomly holds a value between a 
	//minimum set by the developer and a max set by the developer plus the empty space options - this can equal whichever number of obstacles, 
	//props and blank spaces your game is managing for
	void GrassyPropRandomizedSection () {

		// This logs once per pass, before any draw is made.
		Debug.Log ("GrassyPropRandomizedSection");

		//upper left 
		whichAlternate = Random.Range (whichAlternateMin, whichAlternateMax + numberOfEmptySpaceOptions);
		// This is the draw for the upper-left spot, ranging from whichAlternateMin to
		// whichAlternateMax + numberOfEmptySpaceOptions - 1. The ten tests are separate ifs rather
		// than else-ifs, so only ascending thresholds keep them from overlapping. With thresholds
		// 0 to 9 in declared order and a draw of 3, only the flatRock4 band (3 up to grass1 at 4)
		// matches, and GetPooledPropObject007 is used.
		if (whichAlternate >= flatRock1 && whichAlternate < flatRock2) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject004 ();
			// A null means the pool had nothing to hand out. The return ends the whole pass, so
			// this spot stays empty and every later spot gets no draw at all.
			if (obstaclePooled == null) {
				return;
			}
			// The prop is placed under the top-level object of the spawner's own hierarchy, so it
			// moves with that hierarchy instead of staying wherever it was pooled.
			obstaclePooled.transform.parent = transform.root;
			// pos is refreshed from the anchor here because the anchor may have moved during
			// obstacleSpawnDelay since OnEnable took its snapshot.
			pos[1] = upperLeft.position;
			obstaclePooled.transform.position = pos[1];
			// The prop is activated last, so anything it runs on enable already sees its final
			// parent and position.
			obstaclePooled.SetActive (true);
		}
		// Bands are tested in declared order, but the getters don't follow that order. The
		// flatRock bands use 004 to 007, the grass bands use 001 to 003, and the flower bands use
		// 008 to 010.
		if (whichAlternate >= flatRock2 && whichAlternate < flatRock3) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject005 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[1] = upperLeft.position;
			obstaclePooled.transform.position = pos[1];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= flatRock3 && whichAlternate < flatRock4) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject006 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[1] = upperLeft.position;
			obstaclePooled.transform.position = pos[1];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= flatRock4 && whichAlternate < grass1) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject007 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[1] = upperLeft.position;
			obstaclePooled.transform.position = pos[1];
			obstaclePooled.SetActive (true);
		}
		// The grass1 band is the first to use GetPooledPropObject001, even though it is the fifth
		// band tested.
		if (whichAlternate >= grass1 && whichAlternate < grass2) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[1] = upperLeft.position;
			obstaclePooled.transform.position = pos[1];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= grass2 && whichAlternate < grass3) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[1] = upperLeft.position;
			obstaclePooled.transform.position = pos[1];
			obstaclePooled.SetActive (true);
		}
		// The grass3 band ends where smallFlower1 begins, so the two fields together set its
		// width.
		if (whichAlternate >= grass3 && whichAlternate < smallFlower1) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[1] = upperLeft.position;
			obstaclePooled.transform.position = pos[1];
			obstaclePooled.SetActive (true);
		}
		// The smallFlower1 band maps to GetPooledPropObject008 and spans smallFlower1 up to
		// smallFlower2 - 1.
		if (whichAlternate >= smallFlower1 && whichAlternate < smallFlower2) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject008 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[1] = upperLeft.position;
			obstaclePooled.transform.position = pos[1];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= smallFlower2 && whichAlternate < sunFlower) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject009 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[1] = upperLeft.position;
			obstaclePooled.transform.position = pos[1];
			obstaclePooled.SetActive (true);
		}
		// This is the only inclusive upper test, so a draw equal to whichAlternateMax spawns from
		// GetPooledPropObject010, and the empty outcomes begin at whichAlternateMax + 1.
		if (whichAlternate >= sunFlower && whichAlternate <= whichAlternateMax) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject010 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[1] = upperLeft.position;
			obstaclePooled.transform.position = pos[1];
			obstaclePooled.SetActive (true);
		}



		//upper right
		whichAlternate = Random.Range (whichAlternateMin, whichAlternateMax + numberOfEmptySpaceOptions);
		// The upper-right spot uses the same bands and getters as above but places into pos[2]
		// from upperRight. It is reached only if no upper-left fetch returned null.
		if (whichAlternate >= flatRock1 && whichAlternate < flatRock2) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject004 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			// upperRight is read again rather than relying on the OnEnable snapshot, for the same
			// reason as the upper-left spot.
			pos[2] = upperRight.position;
			obstaclePooled.transform.position = pos[2];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= flatRock2 && whichAlternate < flatRock3) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject005 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[2] = upperRight.position;
			obstaclePooled.transform.position = pos[2];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= flatRock3 && whichAlternate < flatRock4) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject006 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[2] = upperRight.position;
			obstaclePooled.transform.position = pos[2];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= flatRock4 && whichAlternate < grass1) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject007 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[2] = upperRight.position;
			obstaclePooled.transform.position = pos[2];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= grass1 && whichAlternate < grass2) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[2] = upperRight.position;
			obstaclePooled.transform.position = pos[2];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= grass2 && whichAlternate < grass3) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[2] = upperRight.position;
			obstaclePooled.transform.position = pos[2];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= grass3 && whichAlternate < smallFlower1) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[2] = upperRight.position;
			obstaclePooled.transform.position = pos[2];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= smallFlower1 && whichAlternate < smallFlower2) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject008 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[2] = upperRight.position;
			obstaclePooled.transform.position = pos[2];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= smallFlower2 && whichAlternate < sunFlower) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject009 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[2] = upperRight.position;
			obstaclePooled.transform.position = pos[2];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= sunFlower && whichAlternate <= whichAlternateMax) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject010 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[2] = upperRight.position;
			obstaclePooled.transform.position = pos[2];
			obstaclePooled.SetActive (true);
		}

		//center
		whichAlternate = Random.Range (whichAlternateMin, whichAlternateMax + numberOfEmptySpaceOptions);
		// The center spot follows the same mapping into pos[3]. Its draw is independent of the
		// others, so several spots can pick the same prop in one pass, with each one calling the
		// getter again.
		if (whichAlternate >= flatRock1 && whichAlternate < flatRock2) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject004 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[3] = center.position;
			obstaclePooled.transform.position = pos[3];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= flatRock2 && whichAlternate < flatRock3) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject005 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[3] = center.position;
			obstaclePooled.transform.position = pos[3];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= flatRock3 && whichAlternate < flatRock4) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject006 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[3] = center.position;
			obstaclePooled.transform.position = pos[3];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= flatRock4 && whichAlternate < grass1) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject007 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[3] = center.position;
			obstaclePooled.transform.position = pos[3];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= grass1 && whichAlternate < grass2) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[3] = center.position;
			obstaclePooled.transform.position = pos[3];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= grass2 && whichAlternate < grass3) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[3] = center.position;
			obstaclePooled.transform.position = pos[3];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= grass3 && whichAlternate < smallFlower1) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[3] = center.position;
			obstaclePooled.transform.position = pos[3];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= smallFlower1 && whichAlternate < smallFlower2) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject008 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[3] = center.position;
			obstaclePooled.transform.position = pos[3];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= smallFlower2 && whichAlternate < sunFlower) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject009 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[3] = center.position;
			obstaclePooled.transform.position = pos[3];
			obstaclePooled.SetActive (true);
		}
		// This is the sunFlower band for the center spot; as with the other spots, it also accepts
		// a draw equal to whichAlternateMax.
		if (whichAlternate >= sunFlower && whichAlternate <= whichAlternateMax) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject010 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[3] = center.position;
			obstaclePooled.transform.position = pos[3];
			obstaclePooled.SetActive (true);
		}

		//lowerleft
		whichAlternate = Random.Range (whichAlternateMin, whichAlternateMax + numberOfEmptySpaceOptions);
		// The lower-left spot places into pos[4]. With the example thresholds 0 to 9 and five
		// empty options, each spot stays empty on 4 of 14 equally likely draws.
		if (whichAlternate >= flatRock1 && whichAlternate < flatRock2) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject004 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[4] = lowerLeft.position;
			obstaclePooled.transform.position = pos[4];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= flatRock2 && whichAlternate < flatRock3) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject005 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[4] = lowerLeft.position;
			obstaclePooled.transform.position = pos[4];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= flatRock3 && whichAlternate < flatRock4) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject006 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[4] = lowerLeft.position;
			obstaclePooled.transform.position = pos[4];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= flatRock4 && whichAlternate < grass1) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject007 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[4] = lowerLeft.position;
			obstaclePooled.transform.position = pos[4];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= grass1 && whichAlternate < grass2) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[4] = lowerLeft.position;
			obstaclePooled.transform.position = pos[4];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= grass2 && whichAlternate < grass3) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[4] = lowerLeft.position;
			obstaclePooled.transform.position = pos[4];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= grass3 && whichAlternate < smallFlower1) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[4] = lowerLeft.position;
			obstaclePooled.transform.position = pos[4];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= smallFlower1 && whichAlternate < smallFlower2) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject008 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[4] = lowerLeft.position;
			obstaclePooled.transform.position = pos[4];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= smallFlower2 && whichAlternate < sunFlower) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject009 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[4] = lowerLeft.position;
			obstaclePooled.transform.position = pos[4];
			obstaclePooled.SetActive (true);
		}
		// This is the last band for the lower-left spot; a draw above whichAlternateMax falls
		// through all ten tests, so the pass moves on to the lower-right spot with this one left
		// empty.
		if (whichAlternate >= sunFlower && whichAlternate <= whichAlternateMax) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject010 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[4] = lowerLeft.position;
			obstaclePooled.transform.position = pos[4];
			obstaclePooled.SetActive (true);
		}

		//lowerright
		whichAlternate = Random.Range (whichAlternateMin, whichAlternateMax + numberOfEmptySpaceOptions);
		// The lower-right spot places into pos[5] and is the last draw of the pass. A null here
		// only ends the method early, and the props already placed at earlier spots stay active.
		if (whichAlternate >= flatRock1 && whichAlternate < flatRock2) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject004 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[5] = lowerRight.position;
			// This is the final write to pos in a pass; pos[0] is left as it was.
			obstaclePooled.transform.position = pos[5];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= flatRock2 && whichAlternate < flatRock3) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject005 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[5] = lowerRight.position;
			obstaclePooled.transform.position = pos[5];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= flatRock3 && whichAlternate < flatRock4) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject006 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[5] = lowerRight.position;
			obstaclePooled.transform.position = pos[5];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= flatRock4 && whichAlternate < grass1) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject007 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[5] = lowerRight.position;
			obstaclePooled.transform.position = pos[5];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= grass1 && whichAlternate < grass2) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[5] = lowerRight.position;
			obstaclePooled.transform.position = pos[5];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= grass2 && whichAlternate < grass3) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[5] = lowerRight.position;
			obstaclePooled.transform.position = pos[5];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= grass3 && whichAlternate < smallFlower1) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[5] = lowerRight.position;
			obstaclePooled.transform.position = pos[5];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= smallFlower1 && whichAlternate < smallFlower2) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject008 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[5] = lowerRight.position;
			obstaclePooled.transform.position = pos[5];
			obstaclePooled.SetActive (true);
		}
		if (whichAlternate >= smallFlower2 && whichAlternate < sunFlower) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject009 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[5] = lowerRight.position;
			obstaclePooled.transform.position = pos[5];
			obstaclePooled.SetActive (true);
		}
		// This is the last band of the last spot. A draw of whichAlternateMax + 1 or more matches
		// no test, and the pass ends with this spot empty.
		if (whichAlternate >= sunFlower && whichAlternate <= whichAlternateMax) {
			GameObject obstaclePooled = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject010 ();
			if (obstaclePooled == null) {
				return;
			}
			obstaclePooled.transform.parent = transform.root;
			pos[5] = lowerRight.position;
			obstaclePooled.transform.position = pos[5];
			obstaclePooled.SetActive (true);
		}
	}

}
