/*
 * Fills this object's Text label with the player4 name held by the dontrohit component under ganju
 * when the scene starts.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Networking;
using UnityEngine.Events;

public class GETNAME4 : MonoBehaviour
{
    private GameObject ganju;



    void Start()
    {

        ganju = GameObject.Find("ganju");

        string player4 = ganju.GetComponentInChildren<dontrohit>().player4;
        // A label that already has text keeps it, so only a blank label is filled.
        if (gameObject.GetComponentInChildren<Text>().text == string.Empty)
        {
            gameObject.GetComponentInChildren<Text>().text = player4;
     
        }
    }

    // Update is called once per frame
    void Update()
    {


    }
}
