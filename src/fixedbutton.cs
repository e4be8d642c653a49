/*
 * Tracks whether this object is being held down, in Pressed, for other scripts to poll. UI pointer
 * down and up events set and clear it directly. A mouse click on the object's collider sets it,
 * and a coroutine clears it 0.1 seconds later.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;

public class fixedbutton : MonoBehaviour, IPointerUpHandler, IPointerDownHandler
{
    [HideInInspector] public bool Pressed;
    GameObject Dice;
    void Start()
    {

        Dice = GameObject.Find("Dice");
    }

    void Update()
    {

    }
    #region IPointerDownHandler implementation
    public void OnPointerDown(PointerEventData eventData)
    {
        Pressed = true; //If pressed changes to true
    }
    #endregion

    #region IPointerUpHandler implementation
    public void OnPointerUp(PointerEventData eventData)
    {
        Pressed = false; // If lifted changes to false
    }
    #endregion


    IEnumerator ReleaseAfterClick()
    {
        yield return new WaitForSeconds(0.1f);
        // Calling OnMouseUp here clears Pressed after the delay even if the mouse is still held,
        // so a click reads as pressed only briefly.
        OnMouseUp();
    }

    void OnMouseDown()
    {

        Pressed = true; //If pressed changes to true
        StartCoroutine(ReleaseAfterClick());
    }
    void OnMouseUp()
    {
        Pressed = false; // If lifted changes to false
    }


}
