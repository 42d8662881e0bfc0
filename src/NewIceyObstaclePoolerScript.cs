/*
 * Keeps reusable pools of icy obstacle objects, one list per prefab, so spawning code can recycle
 * them instead of creating new ones each time. Awake publishes the instance through the static
 * currentObstacle and reads the stored vehicle choice. Start then prewarms every list with
 * inactive clones, first swapping the tree prefab when that choice is 27. Each Get method scans
 * its list for an object that is not active in the hierarchy and returns it still inactive, so the
 * caller must place and activate it to mark it as taken. When none is free, a new clone is added
 * if the matching grow flag allows it; otherwise null is returned.
 */
using System.Collections.Generic;
using UnityEngine;

public class NewIceyObstaclePoolerScript : MonoBehaviour{
    
    //singleton
    public static NewIceyObstaclePoolerScript currentObstacle;
    /// <summary>
    /// Unity runs Awake before Start, so activeVehicle is read here in time for the tree swap in
    /// Start. If several instances exist, currentObstacle points at whichever ran Awake last.
    /// </summary>
    void Awake(){
        currentObstacle = this;
        activeVehicle = PlayerPrefs.GetInt ("Active Vehicle");
    }
    
    
    /// <summary>
    /// These prefabs are cloned into the pools; christmasTree is never pooled on its own and only
    /// serves as a replacement for pooledIceyTree.
    /// </summary>
    public GameObject pooledIceyTree;
    public GameObject christmasTree;
    public GameObject pooledIceyRock1;
    public GameObject pooledIceyRock2;
    public GameObject pooledIceberg;
    public GameObject pooledIceHole;
    public GameObject pooledIceyWalrus;
    public GameObject pooledIceyPenguin;
    public GameObject pooledIceyPenguinShoreGroup;
    public GameObject pooledIceyPenguinIceyHoleGroup;
    
    /// <summary>
    /// The lists are built in Start, so every Get method needs Start to have run first or it will
    /// reach a null list.
    /// </summary>
    private List<GameObject> pooledIceyTrees;
    private List<GameObject> pooledIceyRock1s;
    private List<GameObject> pooledIceyRock2s;
    private List<GameObject> pooledIcebergs;
    private List<GameObject> pooledIceHoles;
    private List<GameObject> pooledIceyWalruses;
    private List<GameObject> pooledIceyPenguins;
    private List<GameObject> pooledIceyPenguinShoreGroups;
    private List<GameObject> pooledIceyPenguinIceyHoleGroups;
    /// <summary>
    /// The initializer of 1 is always overwritten in Awake, and PlayerPrefs.GetInt gives 0 when the
    /// key has not been saved.
    /// </summary>
    private int activeVehicle = 1;
    
    /// <summary>
    /// Number of inactive clones created up front for each list; a value of 0 or less creates none,
    /// leaving that pool to fill only through growth.
    /// </summary>
    public int pooledIceyTreeAmount = 1;
    public int pooledIceyRock1Amount = 1;
    public int pooledIceyRock2Amount = 1;
    public int pooledIcebergAmount = 1;
    public int pooledIceHoleAmount = 1;
    public int pooledIceyWalrusAmount = 1;
    public int pooledIceyPenguinAmount = 1;
    public int pooledIceyPenguinShoreGroupAmount = 1;
    public int pooledIceyPenguinIceyHoleGroupAmount = 1;
    
    /// <summary>
    /// willGrow is shared by all pools except icebergs and ice holes, which each have their own
    /// flag.
    /// </summary>
    public bool willGrow = true;
    public bool icebergWillGrow = true;
    public bool iceHoleWillGrow = true;
    
    
    // Use this for initialization
	void Start () {
        // The swap happens before the tree loop below, so both the prewarmed trees and any later
        // grown ones are clones of christmasTree.
        if (activeVehicle == 27)
        {
            pooledIceyTree = christmasTree;
        }

        // Each block follows the same pattern: clone, deactivate so the object counts as free,
        // then store it. For example, an amount of 3 leaves three inactive trees ready.
        pooledIceyTrees = new List<GameObject>();
        for(int i = 0; i < pooledIceyTreeAmount; i++){
            GameObject obj = (GameObject)Instantiate(pooledIceyTree);
            obj.SetActive(false);
            pooledIceyTrees.Add(obj);
        }
        
        pooledIceyRock1s = new List<GameObject>();
        for(int i = 0; i < pooledIceyRock1Amount; i++){
            GameObject obj = (GameObject)Instantiate(pooledIceyRock1);
            obj.SetActive(false);
            pooledIceyRock1s.Add(obj);
        }
        
        pooledIceyRock2s = new List<GameObject>();
        for(int i = 0; i < pooledIceyRock2Amount; i++){
            GameObject obj = (GameObject)Instantiate(pooledIceyRock2);
            obj.SetActive(false);
            pooledIceyRock2s.Add(obj);
        }
        
        pooledIcebergs = new List<GameObject>();
        for(int i = 0; i < pooledIcebergAmount; i++){
            GameObject obj = (GameObject)Instantiate(pooledIceberg);
            obj.SetActive(false);
            pooledIcebergs.Add(obj);
        }
        
        pooledIceHoles = new List<GameObject>();
        for(int i = 0; i < pooledIceHoleAmount; i++){
            GameObject obj = (GameObject)Instantiate(pooledIceHole);
            obj.SetActive(false);
            pooledIceHoles.Add(obj);
        }
        
        pooledIceyWalruses = new List<GameObject>();
        for(int i = 0; i < pooledIceyWalrusAmount; i++){
            GameObject obj = (GameObject)Instantiate(pooledIceyWalrus);
            obj.SetActive(false);
            pooledIceyWalruses.Add(obj);
        }
        
        pooledIceyPenguins = new List<GameObject>();
        for(int i = 0; i < pooledIceyPenguinAmount; i++){
            GameObject obj = (GameObject)Instantiate(pooledIceyPenguin);
            obj.SetActive(false);
            pooledIceyPenguins.Add(obj);
        }
        
        pooledIceyPenguinShoreGroups = new List<GameObject>();
        for(int i = 0; i < pooledIceyPenguinShoreGroupAmount; i++){
            GameObject obj = (GameObject)Instantiate(pooledIceyPenguinShoreGroup);
            obj.SetActive(false);
            pooledIceyPenguinShoreGroups.Add(obj);
        }
        
        pooledIceyPenguinIceyHoleGroups = new List<GameObject>();
        for(int i = 0; i < pooledIceyPenguinIceyHoleGroupAmount; i++){
            GameObject obj = (GameObject)Instantiate(pooledIceyPenguinIceyHoleGroup);
            obj.SetActive(false);
            pooledIceyPenguinIceyHoleGroups.Add(obj);
        }
	}
	
    public GameObject GetPooledIceyTree(){
        // Linear scan that returns the first free entry; because the object is not activated here,
        // two calls with no activation in between return the same object.
        for(int i = 0; i < pooledIceyTrees.Count; i++){
            if(!pooledIceyTrees[i].activeInHierarchy){
                return pooledIceyTrees[i];
            }
        }
        // Reached only when every entry is active. The clone is added without SetActive(false), so
        // it keeps the prefab's active state; with 3 trees all in use, the list grows to 4.
        if(willGrow){
            GameObject obj = (GameObject)Instantiate(pooledIceyTree);
            pooledIceyTrees.Add(obj);
            return obj;
        }
        
        // Callers receive null when growth is turned off and the pool is exhausted.
        return null;
    }  
    
    public GameObject GetPooledIceyRock1(){
        for(int i = 0; i < pooledIceyRock1s.Count; i++){
            if(!pooledIceyRock1s[i].activeInHierarchy){
                return pooledIceyRock1s[i];
            }
        }
        if(willGrow){
            GameObject obj = (GameObject)Instantiate(pooledIceyRock1);
            pooledIceyRock1s.Add(obj);
            return obj;
        }
        
        return null;
    }  
    
    public GameObject GetPooledIceyRock2(){
        for(int i = 0; i < pooledIceyRock2s.Count; i++){
            if(!pooledIceyRock2s[i].activeInHierarchy){
                return pooledIceyRock2s[i];
            }
        }
        if(willGrow){
            GameObject obj = (GameObject)Instantiate(pooledIceyRock2);
            pooledIceyRock2s.Add(obj);
            return obj;
        }
        
        return null;
    }  
        
    /// <summary>
    /// Same scheme as the tree getter, but growth depends on icebergWillGrow instead of willGrow.
    /// </summary>
    public GameObject GetPooledIceberg(){
        for(int i = 0; i < pooledIcebergs.Count; i++){
            if(!pooledIcebergs[i].activeInHierarchy){
                return pooledIcebergs[i];
            }
        }
        if(icebergWillGrow){
            GameObject obj = (GameObject)Instantiate(pooledIceberg);
            pooledIcebergs.Add(obj);
            return obj;
        }
        
        return null;
    }
    
    public GameObject GetPooledIceHole(){
        for(int i = 0; i < pooledIceHoles.Count; i++){
            if(!pooledIceHoles[i].activeInHierarchy){
                return pooledIceHoles[i];
            }
        }
        // Growth here is governed by iceHoleWillGrow alone.
        if(iceHoleWillGrow){
            GameObject obj = (GameObject)Instantiate(pooledIceHole);
            pooledIceHoles.Add(obj);
            return obj;
        }
        
        return null;
    }
    
    public GameObject GetPooledIceyWalrus(){
        for(int i = 0; i < pooledIceyWalruses.Count; i++){
            // activeInHierarchy is also false for an object whose parent is inactive, so such an
            // object is treated as free.
            if(!pooledIceyWalruses[i].activeInHierarchy){
                return pooledIceyWalruses[i];
            }
        }
        if(willGrow){
            GameObject obj = (GameObject)Instantiate(pooledIceyWalrus);
            pooledIceyWalruses.Add(obj);
            return obj;
        }
        
        return null;
    }
    
    public GameObject GetPooledIceyPenguin(){
        for(int i = 0; i < pooledIceyPenguins.Count; i++){
            if(!pooledIceyPenguins[i].activeInHierarchy){
                return pooledIceyPenguins[i];
            }
        }
        if(willGrow){
            GameObject obj = (GameObject)Instantiate(pooledIceyPenguin);
            pooledIceyPenguins.Add(obj);
            return obj;
        }
        
        return null;
    }
    
    public GameObject GetPooledIceyPenguinShoreGroup(){
        for(int i = 0; i < pooledIceyPenguinShoreGroups.Count; i++){
            if(!pooledIceyPenguinShoreGroups[i].activeInHierarchy){
                return pooledIceyPenguinShoreGroups[i];
            }
        }
        if(willGrow){
            GameObject obj = (GameObject)Instantiate(pooledIceyPenguinShoreGroup);
            pooledIceyPenguinShoreGroups.Add(obj);
            return obj;
        }
        
        return null;
    }
    
    /// <summary>
    /// Last getter, identical in shape to the others and growing under willGrow.
    /// </summary>
    public GameObject GetPooledIceyPenguinIceyHoleGroup(){
        for(int i = 0; i < pooledIceyPenguinIceyHoleGroups.Count; i++){
            if(!pooledIceyPenguinIceyHoleGroups[i].activeInHierarchy){
                return pooledIceyPenguinIceyHoleGroups[i];
            }
        }
        if(willGrow){
            GameObject obj = (GameObject)Instantiate(pooledIceyPenguinIceyHoleGroup);
            pooledIceyPenguinIceyHoleGroups.Add(obj);
            return obj;
        }
        
        return null;
    }
}
