/*
 * Start finds the "Dice" and "soundtrackclose" objects by name. A press then disables Dice's child
 * AudioSource and shows the soundtrackclose image, and soundtrackclose22 undoes both.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;


    public class soundtrack : MonoBehaviour, IPointerDownHandler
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
            Dice.GetComponentInChildren<AudioSource>().enabled = false;
            soundtrackclose.GetComponentInChildren<Image>().enabled = true;

        }

    }
