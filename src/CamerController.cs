/*
 * Pans the camera sideways with the arrow keys at speed units per second, stopping at clampLeft
 * and clampRight. Pressing Space logs the x position recorded in Start.
 */
using UnityEngine;

public class CamerController : MonoBehaviour
{

    public float speed;
    public float clampLeft;
    public float clampRight;
    float cameraX;

    // Start is called before the first frame update
    void Start()
    {

        cameraX = transform.position.x;

    }

    // Update is called once per frame
    void Update()
    {

        if (Input.GetKey(KeyCode.RightArrow))
        {

            // The clamp is checked before each step, so the camera can pass a limit by up to one
            // frame's movement.
            if (transform.position.x < clampRight)
                transform.Translate(new Vector3(speed * Time.deltaTime, 0f, 0f));

        }



        if (Input.GetKey(KeyCode.LeftArrow))
        {

            if (transform.position.x > clampLeft)
                transform.Translate(new Vector3(-speed * Time.deltaTime, 0f, 0f));

        }


        if (Input.GetKey(KeyCode.Space))
        {
            Debug.Log(cameraX);

        }





    }

}
