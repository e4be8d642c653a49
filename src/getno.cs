/*
 * Turns the number typed into Playertext into the board setup. A press accepts only the exact
 * strings 2, 3 or 4. It stores that count in dontrohit under ganju, hides the count prompt and the
 * pilotmouse pair, and shows one portrait and one piece per player in the order mouse, rock,
 * fallen, witch. Any other text shows the warning instead. Start caches every object by name and
 * then hides most of them, so the scene opens on the prompt alone. The mainmenu scripts undo a
 * chosen setup by reversing these switches.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Networking;
using UnityEngine.Events;

public class getno : MonoBehaviour, IPointerDownHandler {
    public InputField Playertext;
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
    /// GameObject.Find returns only active objects, so each reference is cached before its object
    /// is switched off; after SetActive(false), a lookup by name would return null.
    /// </summary>
    void Start () {
        RawImagemouse = GameObject.Find("RawImagemouse");
        RawImagerock = GameObject.Find("RawImagerock");
        RawImagefallen = GameObject.Find("RawImagefallen");
        RawImagewitch = GameObject.Find("RawImagewitch");

        RawImagemouse.SetActive(false);
        RawImagerock.SetActive(false);
        RawImagefallen.SetActive(false);
        RawImagewitch.SetActive(false);

        warning = GameObject.Find("warning");
        four = GameObject.Find("four");
        two = GameObject.Find("two");
        three = GameObject.Find("three");
        Players = GameObject.Find("Players");
        InputField = GameObject.Find("InputField");
        ganju = GameObject.Find("ganju");
        RawImagemousepilot = GameObject.Find("RawImagemousepilot");
        pilotmouse = GameObject.Find("pilotmouse");
        warning.SetActive(false);

        mouse = GameObject.Find("mouse");
        rock = GameObject.Find("rock");
        fallen = GameObject.Find("fallen");
        witch = GameObject.Find("witch");

        mouse.SetActive(false);
        rock.SetActive(false);
        fallen.SetActive(false);
        witch.SetActive(false);

    }

    void Update () {
		
	}

    /// <summary>
    /// The warning is cleared first, so a valid entry after a bad one leaves no message showing.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        warning.SetActive(false);
        // The match is exact: 2 passes, but 02 or 2 followed by a space falls through to the
        // warning.
        if (Playertext.text == "2" || Playertext.text == "3" || Playertext.text == "4")
        {
            if (Playertext.text == "2")
            {
                two.SetActive(true);
                Players.SetActive(false);
                InputField.SetActive(false);
                ganju.GetComponentInChildren<dontrohit>().playercount = 2;
                RawImagemousepilot.SetActive(false);
                pilotmouse.SetActive(false);
                RawImagemouse.SetActive(true);
                RawImagerock.SetActive(true);
                mouse.SetActive(true);
                rock.SetActive(true);
            }

            // The larger counts turn off the smaller panels before showing their own, while the
            // mouse and rock pieces are shown for every count.
            if (Playertext.text == "3")
            {
                two.SetActive(false);
                three.SetActive(true);
                Players.SetActive(false);
                InputField.SetActive(false);
                ganju.GetComponentInChildren<dontrohit>().playercount = 3;
                RawImagemousepilot.SetActive(false);
                pilotmouse.SetActive(false);
                RawImagemouse.SetActive(true);
                RawImagerock.SetActive(true);
                RawImagefallen.SetActive(true);
                mouse.SetActive(true);
                rock.SetActive(true);
                fallen.SetActive(true);

            }

            // Four players shows every portrait and piece; for example, playercount 4 enables
            // witch and RawImagewitch along with the three used for three players.
            if (Playertext.text == "4")
            {
                two.SetActive(false);
                three.SetActive(false);
                four.SetActive(true);
                Players.SetActive(false);
                InputField.SetActive(false);
                ganju.GetComponentInChildren<dontrohit>().playercount = 4;
                RawImagemousepilot.SetActive(false);
                pilotmouse.SetActive(false);
                RawImagemouse.SetActive(true);
                RawImagerock.SetActive(true);
                RawImagefallen.SetActive(true);
                RawImagewitch.SetActive(true);
                mouse.SetActive(true);
                rock.SetActive(true);
                fallen.SetActive(true);
                witch.SetActive(true);
            }
        }
        else
        {
            warning.SetActive(true);
        }

    }
}
