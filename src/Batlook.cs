/*
 * An attribute that stores nothing, and a component that steps its object once toward target plus
 * offset, then faces the target every frame.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
public sealed class MonoPInvokeCallbackAttribute : System.Attribute
{
    public MonoPInvokeCallbackAttribute(System.Type type)
    {
    }
}

public class Batlook : MonoBehaviour
{
    public Vector3 offset;
    public Transform target;
    public float smoothSpeed = 0.125f;

    void Start()
    {
        Vector3 desiredPosition = target.position + offset;
        // Lerp runs only once, so at 0.125 an object at x 0 heading for x 8 stops at x 1.
        Vector3 smoothedPosition = Vector3.Lerp(transform.position, desiredPosition, smoothSpeed);
        transform.position = smoothedPosition;
    }
    // Update is called once per frame
    void Update()
    {
        transform.LookAt(target);
    }
}
