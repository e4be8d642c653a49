/*
 * Holds four player names as public strings that can be edited in the Inspector.
 */
using UnityEngine;

public class landu : MonoBehaviour {

    public string player1, player2, player3, player4;
}
