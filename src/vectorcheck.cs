/*
 * Stores the object's world position once at Start in bob.
 */
using UnityEngine;

public class vectorcheck: MonoBehaviour
{
    public Vector3 bob;

    void Start()
    {
        bob = gameObject.transform.position;
    }
}
