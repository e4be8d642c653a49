/*
 * Checks two typed player names on press and warns on a blank or repeated one. Valid names go to
 * the dontrohit component under ganju. The first valid press on a device opens the helper scene,
 * and later ones show a loading icon and load alexcarter after ten seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class addplay2 : MonoBehaviour, IPointerDownHandler
{
    public InputField Playertext;
    public InputField player2text;
    public GameObject loadingicon;

    GameObject warningplay2;
    GameObject ganju;
    void Start()
    {
        // GameObject.Find sees only active objects, so warningplay2 must start active; it is
        // hidden right after.
        warningplay2 = GameObject.Find("warningplay2");
        warningplay2.SetActive(false);
        ganju = GameObject.Find("ganju");
    }

    void Update()
    {

    }

    public void OnPointerDown(PointerEventData eventData)
    {
        // Cleared first so that a later valid press leaves no stale warning.
        warningplay2.SetActive(false);
        // Only a truly empty field counts as blank, so a name of spaces passes.
        if (Playertext.text == string.Empty || player2text.text == string.Empty)
        {
            
            warningplay2.SetActive(true);
            warningplay2.GetComponentInChildren<Text>().text = "One of the field is empty. Try again...";
        }
        else if (Playertext.text == player2text.text || player2text.text == Playertext.text)
        {
            warningplay2.SetActive(true);
            warningplay2.GetComponentInChildren<Text>().text = "Warning : Duplicate Entry. Try again...";

        }
        else
        {
            ganju.GetComponentInChildren<dontrohit>().player1 = Playertext.text;
            ganju.GetComponentInChildren<dontrohit>().player2 = player2text.text;

            if (PlayerPrefs.HasKey("helperhands"))
            {
                loadingicon.SetActive(true);
                StartCoroutine(LoadBoardLater());
            }
            else
            {
                PlayerPrefs.SetString("helperhands", "1");
                SceneManager.LoadScene("helper");
            }
        }
    }
    IEnumerator LoadBoardLater()
    {
        yield return new WaitForSeconds(10);
        SceneManager.LoadScene("alexcarter");
    }
}
