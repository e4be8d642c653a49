/*
 * Pressing this element activates the assigned restartbutton45 object, which must be set
 * beforehand.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class scorelkmenu : MonoBehaviour, IPointerDownHandler
{
    public GameObject restartbutton45;

    public void OnPointerDown(PointerEventData eventData)
    {
        restartbutton45.SetActive(true);
    }


}
