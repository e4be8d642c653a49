/*
 * Opens the menu tagged combatmenu by firing its Animator trigger on when pressed, then fires off
 * five seconds later from a coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Networking;
using UnityEngine.Events;

public class jomenu : MonoBehaviour, IPointerDownHandler
{
    private GameObject restartbutton;
    private Animator anim;

    void Start()
    {
        anim = GetComponent<Animator>();
        restartbutton = GameObject.FindWithTag("combatmenu");
  
    }

    void Update()
    {

    }

    public void OnPointerDown(PointerEventData eventData)
    {
        restartbutton.GetComponentInChildren<Animator>().SetTrigger("on");
        StartCoroutine(CloseMenuLater());
        // Turning off raycastTarget stops further presses on this object until the coroutine turns
        // it back on, so the on and off triggers can't pile up.
        GetComponentInChildren<Image>().raycastTarget = false;
    }

    IEnumerator CloseMenuLater()
    {
        yield return new WaitForSeconds(5);
        restartbutton.GetComponentInChildren<Animator>().SetTrigger("off");
        GetComponentInChildren<Image>().raycastTarget = true;
    }
}
