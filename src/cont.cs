/*
 * Caps the frame rate at 40 in Awake, then keeps this GameObject across scene loads.
 */
using System;

using UnityEngine;



public class cont : MonoBehaviour
{
    public cont()
    {
    }
    private void Start()
    {
        UnityEngine.Object.DontDestroyOnLoad(gameObject);
    }
    private void Awake()
    {
        Application.targetFrameRate = 40;
    }
}
