/*
 * Orbits this object around the killeroo transform in steps of 7 degrees per frame while touch 0
 * is moving.
 */
using UnityEngine;

public class killer2 : MonoBehaviour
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
                // FirstPoint is set only when the touch begins, so the spin direction flips only
                // when the finger crosses back over its starting x; the step does not scale with
                // Time.deltaTime or with drag length.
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
