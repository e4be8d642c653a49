/*
 * Checks three typed names on press and warns if any is blank or two match. Valid names are handed
 * to the dontrohit component under ganju. The helper scene opens on the first valid press per
 * device, and later presses wait ten seconds and then load alexcarter.
 */
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class addplay3 : MonoBehaviour, IPointerDownHandler
{
    public InputField Playertext;
    public InputField player2text;
    public InputField player3text;
    public GameObject loadingicon;

    GameObject warningplay3;
    GameObject ganju;
    void Start()
    {
        // Find sees only active objects, so warningplay3 must be active when the scene starts.
        warningplay3 = GameObject.Find("warningplay3");
        warningplay3.SetActive(false);
        ganju = GameObject.Find("ganju");
    }

    void Update()
    {

    }

    public void OnPointerDown(PointerEventData eventData)
    {
        warningplay3.SetActive(false);
        if (Playertext.text == string.Empty || player2text.text == string.Empty || player3text.text == string.Empty)
        {
            
            warningplay3.SetActive(true);
            warningplay3.GetComponentInChildren<Text>().text = "One of the field is empty. Try again...";
        }
        else if (Playertext.text == player2text.text || player2text.text == Playertext.text || player2text.text == player3text.text || player3text.text == player2text.text || player3text.text == Playertext.text)
        {
            // Reached when any two of the three names match exactly; Red, red and Blue pass, while
            // Red, Blue, Red is caught by the third-to-first test.
            warningplay3.SetActive(true);
            warningplay3.GetComponentInChildren<Text>().text = "Warning : Duplicate Entry. Try again...";
        }
        else
        {
            ganju.GetComponentInChildren<dontrohit>().player1 = Playertext.text;
            ganju.GetComponentInChildren<dontrohit>().player2 = player2text.text;
            ganju.GetComponentInChildren<dontrohit>().player3 = player3text.text;

            // The helperhands key persists in PlayerPrefs, so once set, every later valid press
            // skips the help screen.
            if (PlayerPrefs.HasKey("helperhands"))
            {
                loadingicon.SetActive(true); StartCoroutine(LoadBoardLater());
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
