/*
 * Lets the player drag the object sideways with the mouse and, on release, glides it to whichever
 * of two targets is nearer. OnMouseDown stores the screen depth and grab offset used by
 * OnMouseDrag. OnMouseUp picks the target from the distances measured in the last Update, and
 * Update then steps toward it while moving is set.
 */
using UnityEngine;

public class DragScript : MonoBehaviour
{
    public Transform target1;
    public Transform target2;
    private float distaceToTarget1;
    private float distaceToTarget2;
    private Transform transformToMoveTowards;
    private float distanceFromPrimaryTarget;
    public bool moving;
    private Vector3 screenPoint;
    private Vector3 offset;
    public float speed = 1f;

    private void Start()
    { 
    }

    private void Update()
    {

        distaceToTarget1 = Vector3.Distance(transform.position, target1.transform.position);
        distaceToTarget2 = Vector3.Distance(transform.position, target2.transform.position);

        if (moving)
        {
            // speed is in world units per frame, not scaled by frame time; MoveTowards never
            // overshoots, so at speed 1 a target 2.5 away is reached on the third frame.
            transform.position = Vector3.MoveTowards(transform.position, transformToMoveTowards.position, speed);
            distanceFromPrimaryTarget = Vector3.Distance(transform.position, transformToMoveTowards.transform.position);
        }
        if (moving && distanceFromPrimaryTarget < .1)
        {
            moving = false;
        }
    }

    void OnMouseDown()
    {
        // Only the mouse x is read later; screen y and depth come from here, so dragging keeps the
        // object on one screen row.
        screenPoint = Camera.main.WorldToScreenPoint(gameObject.transform.position);
        //mousePosition starts from 0,0 bottom left
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, screenPoint.y, screenPoint.z));
    }

    void OnMouseDrag()
    {
        moving = false;
        //finding the position of the mouse
        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, screenPoint.y, screenPoint.z);
        //finding the destination the mouse wants to drag the game object to
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
        //dragging the game object
        transform.position = curPosition;
    }

    void OnMouseUp()
    {

        // When both distances are equal, neither branch runs and the object stays where it was
        // dropped.
        if (distaceToTarget1 < distaceToTarget2)
        {
            transformToMoveTowards = target1;
            moving = true;
        }
        if (distaceToTarget1 > distaceToTarget2)
        {
            transformToMoveTowards = target2;
            moving = true;
        }

    }
}
