/*
 * Pressing this element deactivates the assigned Checkramv object, which must be set beforehand.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class vramclose : MonoBehaviour, IPointerDownHandler
{
    public GameObject Checkramv;

     public void OnPointerDown(PointerEventData eventData)
    {
        Checkramv.gameObject.SetActive(false);
    }
}
