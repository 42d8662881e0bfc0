using UnityEngine;

/// <summary>
/// Sits on the object tagged "EnvironmentInstantiator". SetSpawnPoint makes each enabled spawn
/// point the one it holds.
/// </summary>
public class EnvironmentFireScript : MonoBehaviour {

	public GameObject spawnPoint;

}
