/*
 * Copies the player count from the dontrohit component under ganju into the Dice component's
 * howmanyplayer when the scene starts, and puts the player1 name on this object's Text.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Networking;
using UnityEngine.Events;

public class GETNAME : MonoBehaviour {
    private GameObject ganju;
    private GameObject Dice;


    void Start () {

        ganju = GameObject.Find("ganju");
        Dice = GameObject.Find("Dice");
        int playercount = ganju.GetComponentInChildren<dontrohit>().playercount;
        Dice.gameObject.GetComponentInChildren<Dice>().howmanyplayer = playercount;

        string player1 = ganju.GetComponentInChildren<dontrohit>().player1;
        // Text already set in the scene is kept; only an empty label takes the stored name.
        if (gameObject.GetComponentInChildren<Text>().text == string.Empty)
        {
            gameObject.GetComponentInChildren<Text>().text = player1;
            
        }
    }
	
	// Update is called once per frame
	void Update () {
        
        
    }
}
