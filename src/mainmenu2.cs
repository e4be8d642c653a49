/*
 * Backs out of the three-player setup when pressed. It hides the mouse, rock and fallen portraits
 * and pieces, and shows the count prompt, its InputField and the pilotmouse pair again, so getno
 * can take a new entry.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Networking;
using UnityEngine.Events;

public class mainmenu2 : MonoBehaviour, IPointerDownHandler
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
    /// References are cached at start because GameObject.Find finds only active objects; getno
    /// hides fallen and RawImagefallen in its own Start, so these lookups rely on running while
    /// those objects are still active.
    /// </summary>
    void Start()
    {
        RawImagemouse = GameObject.Find("RawImagemouse");
        RawImagerock = GameObject.Find("RawImagerock");
        RawImagefallen = GameObject.Find("RawImagefallen");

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

    }


    /// <summary>
    /// This reverses the three-player branch of getno; the playercount value in dontrohit is not
    /// reset.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {

        RawImagemouse.SetActive(false);
        RawImagerock.SetActive(false);
        RawImagefallen.SetActive(false);

        mouse.SetActive(false);
        rock.SetActive(false);
        fallen.SetActive(false);
        Players.SetActive(true);
        InputField.SetActive(true);
        RawImagemousepilot.SetActive(true);
        pilotmouse.SetActive(true);
    }
}
