using UnityEngine;

/// <summary>
/// Each time this object is enabled, releases up to fireThisMuchOreMax10 pooled ore particles at
/// its own position.
/// </summary>
public class OreBurstGroup : MonoBehaviour {

	private int thisMuchOreFired;
	/// <summary>
	/// Intended range is 0 to 10. There are only ten blocks, so 15 still fires ten, and 0 or less
	/// fires none.
	/// </summary>
	public int fireThisMuchOreMax10 = 10;  // number of stolen ore created

	void OnEnable() {  // if script is used on prefab 

		// Reset on every enable, so a pooled group that is reused fires a full new burst instead
		// of staying at its old count.
		thisMuchOreFired = 0;  // starts at 0

		// The ten blocks are identical. With a max of 3, the first three fire and the other seven
		// are skipped. A null from the pool returns out of the whole method, so no later block
		// runs either.
		if (thisMuchOreFired < fireThisMuchOreMax10) {
			GameObject aParticle;  // declares this instance and copy 
			aParticle = NewOreStreamPoolerScript.currentOreStream.GetPooledOreBurstParticle();
			if (aParticle == null) return; // means pool is empty and will make more if needed
			// Position must be set before SetActive so the particle's own OnEnable starts from
			// this spot.
			aParticle.transform.position = transform.position; //puts at acompanies parent's added on position value
			aParticle.SetActive(true); // works well 
			thisMuchOreFired++;  // increments
		}

		if (thisMuchOreFired < fireThisMuchOreMax10) {
			GameObject aParticle;  // declares this instance and copy 
			aParticle = NewOreStreamPoolerScript.currentOreStream.GetPooledOreBurstParticle();
			if (aParticle == null) return; // means pool is empty and will make more if needed
			aParticle.transform.position = transform.position; //puts at acompanies parent's added on position value
			aParticle.SetActive(true); // works well 
			thisMuchOreFired++;  // increments
		}

		if (thisMuchOreFired < fireThisMuchOreMax10) {
			GameObject aParticle;  // declares this instance and copy 
			aParticle = NewOreStreamPoolerScript.currentOreStream.GetPooledOreBurstParticle();
			if (aParticle == null) return; // means pool is empty and will make more if needed
			aParticle.transform.position = transform.position; //puts at acompanies parent's added on position value
			aParticle.SetActive(true); // works well 
			thisMuchOreFired++;  // increments
		}

		if (thisMuchOreFired < fireThisMuchOreMax10) {
			GameObject aParticle;  // declares this instance and copy 
			aParticle = NewOreStreamPoolerScript.currentOreStream.GetPooledOreBurstParticle();
			if (aParticle == null) return; // means pool is empty and will make more if needed
			aParticle.transform.position = transform.position; //puts at acompanies parent's added on position value
			aParticle.SetActive(true); // works well 
			thisMuchOreFired++;  // increments
		}

		if (thisMuchOreFired < fireThisMuchOreMax10) {
			GameObject aParticle;  // declares this instance and copy 
			aParticle = NewOreStreamPoolerScript.currentOreStream.GetPooledOreBurstParticle();
			if (aParticle == null) return; // means pool is empty and will make more if needed
			aParticle.transform.position = transform.position; //puts at acompanies parent's added on position value
			aParticle.SetActive(true); // works well 
			thisMuchOreFired++;  // increments
		}

		if (thisMuchOreFired < fireThisMuchOreMax10) {
			GameObject aParticle;  // declares this instance and copy 
			aParticle = NewOreStreamPoolerScript.currentOreStream.GetPooledOreBurstParticle();
			if (aParticle == null) return; // means pool is empty and will make more if needed
			aParticle.transform.position = transform.position; //puts at acompanies parent's added on position value
			aParticle.SetActive(true); // works well 
			thisMuchOreFired++;  // increments
		}

		if (thisMuchOreFired < fireThisMuchOreMax10) {
			GameObject aParticle;  // declares this instance and copy 
			aParticle = NewOreStreamPoolerScript.currentOreStream.GetPooledOreBurstParticle();
			if (aParticle == null) return; // means pool is empty and will make more if needed
			aParticle.transform.position = transform.position; //puts at acompanies parent's added on position value
			aParticle.SetActive(true); // works well 
			thisMuchOreFired++;  // increments
		}

		if (thisMuchOreFired < fireThisMuchOreMax10) {
			GameObject aParticle;  // declares this instance and copy 
			aParticle = NewOreStreamPoolerScript.currentOreStream.GetPooledOreBurstParticle();
			if (aParticle == null) return; // means pool is empty and will make more if needed
			aParticle.transform.position = transform.position; //puts at acompanies parent's added on position value
			aParticle.SetActive(true); // works well 
			thisMuchOreFired++;  // increments
		}

		if (thisMuchOreFired < fireThisMuchOreMax10) {
			GameObject aParticle;  // declares this instance and copy 
			aParticle = NewOreStreamPoolerScript.currentOreStream.GetPooledOreBurstParticle();
			if (aParticle == null) return; // means pool is empty and will make more if needed
			aParticle.transform.position = transform.position; //puts at acompanies parent's added on position value
			aParticle.SetActive(true); // works well 
			thisMuchOreFired++;  // increments
		}

		if (thisMuchOreFired < fireThisMuchOreMax10) {
			GameObject aParticle;  // declares this instance and copy 
			aParticle = NewOreStreamPoolerScript.currentOreStream.GetPooledOreBurstParticle();
			if (aParticle == null) return; // means pool is empty and will make more if needed
			aParticle.transform.position = transform.position; //puts at acompanies parent's added on position value
			aParticle.SetActive(true); // works well 
			thisMuchOreFired++;  // increments
		}



	}

}
