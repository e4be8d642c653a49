/*
 * Backs out of the two-player setup on a press. It hides the mouse and rock portraits and pieces
 * that getno showed, and brings back the Players label, the InputField and the pilotmouse pair, so
 * a new count can be entered. Start looks up only the objects this press uses.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Networking;
using UnityEngine.Events;

public class mainmenu : MonoBehaviour, IPointerDownHandler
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
    /// These lookups by name need the objects to be active when Start runs, because GameObject.Find
    /// skips inactive ones.
    /// </summary>
    void Start()
    {
        RawImagemouse = GameObject.Find("RawImagemouse");
        RawImagerock = GameObject.Find("RawImagerock");
      
        two = GameObject.Find("two");
       
        Players = GameObject.Find("Players");
        InputField = GameObject.Find("InputField");
        ganju = GameObject.Find("ganju");
        RawImagemousepilot = GameObject.Find("RawImagemousepilot");
        pilotmouse = GameObject.Find("pilotmouse");

        mouse = GameObject.Find("mouse");
        rock = GameObject.Find("rock");
    }


    /// <summary>
    /// The count stored in dontrohit is left as it was; only visibility changes.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {

        RawImagemouse.SetActive(false);
        RawImagerock.SetActive(false);
       
        mouse.SetActive(false);
        rock.SetActive(false);
        Players.SetActive(true);
        InputField.SetActive(true);
        RawImagemousepilot.SetActive(true);
        pilotmouse.SetActive(true);

    }
}
