/*
 * Undoes soundtrack: after Start finds "Dice" and "soundtrackclose" by name, a press re-enables
 * Dice's child AudioSource and hides the soundtrackclose image. Both objects must exist when Start
 * runs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class soundtrackclose22 : MonoBehaviour, IPointerDownHandler
{
    GameObject soundtrackclose;
    GameObject Dice;

    void Start()
    { 
        soundtrackclose = GameObject.Find("soundtrackclose");
        Dice = GameObject.Find("Dice");
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        Dice.GetComponentInChildren<AudioSource>().enabled = true;
        soundtrackclose.GetComponentInChildren<Image>().enabled = false;
    }

}
