/*
 * Rotates this object around killeroo.position by 7 degrees on every frame in which the first
 * touch reports Moved.
 */
using UnityEngine;

public class killer3 : MonoBehaviour {
    private Vector3 FirstPoint;
    private Vector3 SecondPoint;
    public Transform killeroo;

    private float xAngle;
    private float yAngle;
    private float xAngleTemp;
    private float yAngleTemp;

    // Use this for initialization
    void Start () {
        xAngle = 0.0f;
        yAngle = 0.0f;
    }

    // Update is called once per frame
    void Update () {
        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {
                FirstPoint = Input.GetTouch(0).position;
                xAngleTemp = xAngle;
                yAngleTemp = yAngle;
            }
            if (Input.GetTouch(0).phase == TouchPhase.Moved)
            {
                SecondPoint = Input.GetTouch(0).position;
                // Rotating by -7 around down equals +7 around up, so the two branches turn in
                // opposite directions. For example, a touch that began at x 300 and is now at 350
                // takes the first branch. A finger held still reports Stationary and stops the
                // turn.
                if (SecondPoint.x > FirstPoint.x)
                {
                    transform.RotateAround(killeroo.position, Vector3.down, -7f);
                }
                else
                {
                    transform.RotateAround(killeroo.position, Vector3.up, -7f);
                }
            }
        }
    }
}
