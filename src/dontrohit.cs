/*
 * Holds the player count and four player names as public fields that can be edited in the
 * Inspector; getno sets the count and the addplay scripts the names.
 */
using UnityEngine;

public class dontrohit : MonoBehaviour {

    public string player1, player2, player3, player4;
    public int playercount;
}
