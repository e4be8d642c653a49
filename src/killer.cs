/*
 * Turns this object about the killeroo position while the first touch drags, a fixed 7 degrees on
 * each frame the finger moves.
 */
using UnityEngine;

public class killer : MonoBehaviour
{
    private Vector3 FirstPoint;
    private Vector3 SecondPoint;
    public Transform killeroo;

    private float xAngle;
    private float yAngle;
    private float xAngleTemp;
    private float yAngleTemp;
    // Use this for initialization
    void Start()
    {
        xAngle = 0.0f;
        yAngle = 0.0f;
    }

    // Update is called once per frame
    void Update()
    {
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
                // Direction comes from the touch start, not from the last frame: right of the
                // start turns one way, and level or left turns the other. At 60 frames per second,
                // that is 420 degrees a second.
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
