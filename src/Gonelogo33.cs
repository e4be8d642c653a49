/*
 * Hides its own GameObject 3.5 seconds after Start, so it is shown once and then switched off.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Gonelogo33 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(HideLogo());
    }
    IEnumerator HideLogo()
    {
        yield return new WaitForSeconds(3.5f);
        this.gameObject.SetActive(false);
    }
}
