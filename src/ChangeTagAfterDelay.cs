/*
 * Switches the object's tag to tagToChangeTo once delayBeforeTagChange seconds have passed after
 * each enable, and restores the tag it had at enable time when it is disabled.
 */
using UnityEngine;

public class ChangeTagAfterDelay : MonoBehaviour {
    public float delayBeforeTagChange = 1.0f;
    float enableTime;
    bool readyToChangeTag;
    string startTag;
    public string tagToChangeTo;
    bool startTagSet;

    void OnEnable()
    {
        if (!startTagSet)
        {
            startTag = gameObject.tag;
		}
        enableTime = Time.time;
        readyToChangeTag = true;

    }

    void OnDisable()
    {
        gameObject.tag = startTag;
        readyToChangeTag = false;
    }

    void Update ()
    {
        // readyToChangeTag limits the swap to once per enable.
        if ((Time.time - enableTime) >= delayBeforeTagChange && readyToChangeTag)
        {
            gameObject.tag = tagToChangeTo;
            readyToChangeTag = false;
        }  

    }

}
