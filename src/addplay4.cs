/*
 * Checks four typed names on press, warning on a blank or repeated one. Valid names go to
 * dontrohit under ganju, then either the one-time helper scene or a ten-second loading wait before
 * alexcarter.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class addplay4 : MonoBehaviour, IPointerDownHandler
{
    public InputField Playertext;
    public InputField player2text;
    public InputField player3text;
    public InputField player4text;

    GameObject warningplay4;
    GameObject ganju;
    public GameObject loadingicon;
    void Start()
    {
        // Find sees only active objects, so warningplay4 must be active at scene start before
        // being hidden here.
        warningplay4 = GameObject.Find("warningplay4");
        warningplay4.SetActive(false);
        ganju = GameObject.Find("ganju");
    }

    void Update()
    {

    }

    public void OnPointerDown(PointerEventData eventData)
    {
        warningplay4.SetActive(false);
        if (Playertext.text == string.Empty || player2text.text == string.Empty || player3text.text == string.Empty || player4text.text == string.Empty)
        {
            
            warningplay4.SetActive(true);
            warningplay4.GetComponentInChildren<Text>().text = "One of the field is empty. Try again...";
        }
        else if (Playertext.text == player2text.text || player2text.text == Playertext.text || player2text.text == player3text.text || player3text.text == player2text.text || player3text.text == player4text.text || player4text.text == player3text.text || player4text.text == Playertext.text || player3text.text == Playertext.text || player4text.text == player2text.text)
        {
            // Reached when any two names match exactly; all six pairs are tested, some in both
            // orders, and Red and red count as different.
            warningplay4.SetActive(true);
            warningplay4.GetComponentInChildren<Text>().text = "Warning : Duplicate Entry. Try again...";
        }
        else
        {
            // Each line fetches the first dontrohit found on ganju or its children, so all four
            // names land on the same component.
            ganju.GetComponentInChildren<dontrohit>().player1 = Playertext.text;
            ganju.GetComponentInChildren<dontrohit>().player2 = player2text.text;
            ganju.GetComponentInChildren<dontrohit>().player3 = player3text.text;
            ganju.GetComponentInChildren<dontrohit>().player4 = player4text.text;

            if (PlayerPrefs.HasKey("helperhands"))
            {
                loadingicon.SetActive(true); StartCoroutine(LoadBoardLater());
            }
            else
            {
                // Set before the scene change so that the helper scene opens only on the first
                // valid press.
                PlayerPrefs.SetString("helperhands", "1");
                SceneManager.LoadScene("helper");
            }
        }
    }
    IEnumerator LoadBoardLater()
    {
        // The loading icon stays shown through this ten-second wait until the new scene loads.
        yield return new WaitForSeconds(10);
        SceneManager.LoadScene("alexcarter");
    }
}
