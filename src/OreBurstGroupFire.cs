using UnityEngine;

/// <summary>
/// Fires one pooled ore burst group at this object each time it is enabled. Nothing happens when
/// the pool returns null.
/// </summary>
public class OreBurstGroupFire : MonoBehaviour {

	void OnEnable() {  // if script is used on prefab 

		// fires the AA Group Stolen Ore
		GameObject aParticle;  // declares this instance and copy 
		aParticle = NewOreStreamPoolerScript.currentOreStream.GetPooledOreBurstParticleGroup();
		if (aParticle == null) return; // means pool is empty and will make more if needed
		// Set before activation so the group's OnEnable, and the particles it fires, start here.
		aParticle.transform.position = transform.position; //puts at acompanies parent's added on position value
		aParticle.SetActive(true); // works well 

	}
}
