/*
 * Undoes the four-player setup on a press. All four portraits and pieces are hidden, and the
 * Players label, the InputField and the pilotmouse pair come back, which returns the scene to the
 * state getno leaves after its Start. The stored player count is left unchanged.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Networking;
using UnityEngine.Events;

public class mainmenu3 : MonoBehaviour, IPointerDownHandler
{

    private GameObject warning;
    private GameObject four;
    private GameObject two;
    private GameObject three;
    private GameObject Players;
    private GameObject InputField;
    private GameObject ganju;
    private GameObject RawImagemousepilot;
    private GameObject pilotmouse;
    private GameObject mouse;
    private GameObject rock;
    private GameObject fallen;
    private GameObject witch;
    private GameObject RawImagemouse;
    private GameObject RawImagerock;
    private GameObject RawImagefallen;
    private GameObject RawImagewitch;

    /// <summary>
    /// Every object is found by name here and kept, because GameObject.Find cannot see inactive
    /// objects and all of these are switched on and off later; the four, two and three panels are
    /// looked up as well.
    /// </summary>
    void Start()
    {
        RawImagemouse = GameObject.Find("RawImagemouse");
        RawImagerock = GameObject.Find("RawImagerock");
        RawImagefallen = GameObject.Find("RawImagefallen");
        RawImagewitch = GameObject.Find("RawImagewitch");
        four = GameObject.Find("four");
        two = GameObject.Find("two");
        three = GameObject.Find("three");

        Players = GameObject.Find("Players");
        InputField = GameObject.Find("InputField");
        ganju = GameObject.Find("ganju");
        RawImagemousepilot = GameObject.Find("RawImagemousepilot");
        pilotmouse = GameObject.Find("pilotmouse");

        mouse = GameObject.Find("mouse");
        rock = GameObject.Find("rock");
        fallen = GameObject.Find("fallen");
        witch = GameObject.Find("witch");
    }


    /// <summary>
    /// The order of these calls does not matter, since each one only sets visibility.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {

        RawImagemouse.SetActive(false);
        RawImagerock.SetActive(false);
        RawImagefallen.SetActive(false);
        RawImagewitch.SetActive(false);
        Players.SetActive(true);
        mouse.SetActive(false);
        rock.SetActive(false);
        fallen.SetActive(false);
        witch.SetActive(false);
        InputField.SetActive(true);
        RawImagemousepilot.SetActive(true);
        pilotmouse.SetActive(true);
    }
}
