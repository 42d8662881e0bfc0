/*
 * Pools nuclear ring objects the same way: Awake publishes the instance through
 * currentNuclearRing, and Start prewarms pooledNuclearRingAmount inactive clones.
 * GetPooledNuclearRing then hands back the first inactive one, growing the list under willGrow or
 * returning null.
 */
using System.Collections.Generic;
using UnityEngine;

public class NewNuclearRingPoolerScript : MonoBehaviour {
    
    //singleton
    public static NewNuclearRingPoolerScript currentNuclearRing;
    void Awake(){
        currentNuclearRing = this;
    }
    
    
    public GameObject pooledNuclearRing;
    private List<GameObject> pooledNuclearRings;
    
    public int pooledNuclearRingAmount = 3;
    
    public bool willGrow = true;
    
    
    // Use this for initialization
	void Start () {
        pooledNuclearRings = new List<GameObject>();
        for(int i = 0; i < pooledNuclearRingAmount; i++){
            GameObject obj = (GameObject)Instantiate(pooledNuclearRing);
            obj.SetActive(false);
            pooledNuclearRings.Add(obj);
        }
	}
	
    public GameObject GetPooledNuclearRing(){
        for(int i = 0; i < pooledNuclearRings.Count; i++){
            if(!pooledNuclearRings[i].activeInHierarchy){
                return pooledNuclearRings[i];
            }
        }
        // Reached only when all rings are active; the new clone joins the list without being
        // deactivated, so with the default 3 all in use the pool grows to 4.
        if(willGrow){
            GameObject obj = (GameObject)Instantiate(pooledNuclearRing);
            pooledNuclearRings.Add(obj);
            return obj;
        }
        
        return null;
    }
}
