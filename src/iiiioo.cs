/*
 * Calls MoveHorizontal(true) on the CameraOrbit22 component of the same object once for each touch
 * that begins this frame.
 */
using UnityEngine;

public class iiiioo : MonoBehaviour
{

    private CameraOrbit22 cam;
    // Use this for initialization
    void Start()
    {
        cam = GetComponent<CameraOrbit22>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.touchCount > 0)
        {
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch touch = Input.GetTouch(i);

                if (touch.phase == TouchPhase.Began)
                {
                    // tapCount is 1 for a single tap, so a second quick tap at the same spot is
                    // skipped.
                    if (touch.tapCount < 2)
                    {
                        cam.MoveHorizontal(true);
                    }
                }
            }
        }
        else
        {

        }
    }
}
