/*
 * Swings this object about the killeroo transform as the first finger drags, 7 degrees per moving
 * frame.
 */
using UnityEngine;

public class killer4 : MonoBehaviour {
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
                // Only the horizontal offset from where the touch began is compared: a start at x
                // 200 with the finger at 150 takes the else branch, and so does a finger exactly
                // at 200; vertical motion only keeps the turn going.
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
