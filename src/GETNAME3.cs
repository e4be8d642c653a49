/*
 * Fills this object's Text label with the player3 name held by the dontrohit component under ganju
 * when the scene starts.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Networking;
using UnityEngine.Events;

public class GETNAME3 : MonoBehaviour
{
    private GameObject ganju;

  


    void Start()
    {

        ganju = GameObject.Find("ganju");

        string player3 = ganju.GetComponentInChildren<dontrohit>().player3;
        // A label that already has text keeps it.
        if (gameObject.GetComponentInChildren<Text>().text == string.Empty)
        {
            gameObject.GetComponentInChildren<Text>().text = player3;

        }
    }

    // Update is called once per frame
    void Update()
    {


    }
}
