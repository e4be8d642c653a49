/*
 * A component whose Start and Update are empty, so it does nothing.
 */
using UnityEngine;

public class Fps : MonoBehaviour
{
    float deltatime;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
