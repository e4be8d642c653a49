/*
 * Closes the restart prompt: a press deactivates the RestartImage object that Start cached by
 * name, without reloading anything.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Networking;
using UnityEngine.Events;

public class no : MonoBehaviour, IPointerDownHandler {
    private GameObject restartbutton;

    void Start () {
        restartbutton = GameObject.Find("RestartImage");
    }

    void Update () {
		
	}

    public void OnPointerDown(PointerEventData eventData)
    {
        restartbutton.SetActive(false);

    }
}
