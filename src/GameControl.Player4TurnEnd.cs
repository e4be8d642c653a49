/*
 * Ends player 4's ordinary move. It switches off the colliders on that player's waypoint path and
 * clears the detection state held by the Activefour component and the Activeone markers. It then
 * either gives player 4 a repeat turn with the bonus animation or passes the turn to player 1.
 * Cameras and move-text labels are toggled to match the next mover.
 */
using UnityEngine;

public partial class GameControl : MonoBehaviour {
    private void EndMove4()
    {
        // Turns off the BoxCollider on every waypoint under BoardWaypoints4, so none of them gets
        // physics contacts or raycast hits until other code enables them again.
        for (int i = 0; i < BoardWaypoints4.transform.childCount; ++i)
        {
            GameObject child = BoardWaypoints4.transform.GetChild(i).gameObject;
            if (child != null)
            {
                child.GetComponent<BoxCollider>().enabled = false;
            }
        }
        // Resets the four name slots and four counters on the Activefour component under Dice, so
        // nothing detected during this move carries into the next one.
        Dice.GetComponentInChildren<Activefour>().detect1player = "";
        Dice.GetComponentInChildren<Activefour>().detect2player = "";
        Dice.GetComponentInChildren<Activefour>().detect3player = "";
        Dice.GetComponentInChildren<Activefour>().detect4player = "";
        Dice.GetComponentInChildren<Activefour>().detect1 = 0;
        Dice.GetComponentInChildren<Activefour>().detect2 = 0;
        Dice.GetComponentInChildren<Activefour>().detect3 = 0;
        Dice.GetComponentInChildren<Activefour>().detect4 = 0;
        player4camfoll.GetComponent<Camera>().enabled = false;
        player2camfoll.GetComponent<Camera>().enabled = false;
        player3camfoll.GetComponent<Camera>().enabled = false;
        player1cam.GetComponent<Camera>().enabled = false;
        Dice.GetComponentInChildren<Activeone>().playergone = "";
        Dice.GetComponentInChildren<Activeone>().found12 = "";

        // A repeat turn needs both a six and rohitturn equal to 4; for example, diceSideThrown 6
        // with rohitturn 0 falls to the else branch and hands the turn to player 1.
        if (GameControl.diceSideThrown == 6 && Dice.GetComponentInChildren<Dice>().rohitturn == 4)
        {
            Dice.GetComponent<Dice>().whosTurn = 4;
            player4cam.SetActive(true);
            player4cam.GetComponent<Camera>().enabled = true;
            player4cam.GetComponent<Animator>().enabled = true;
            player5cam.SetActive(false);
            player5cam.GetComponent<Camera>().enabled = false;
            player5cam.GetComponent<Animator>().enabled = false;
            player3cam.SetActive(false);
            player3cam.GetComponent<Camera>().enabled = false;
            player3cam.GetComponent<Animator>().enabled = false;
            player4camfoll.GetComponent<Camera>().enabled = false;
            player2camfoll.GetComponent<Camera>().enabled = false;
            player3camfoll.GetComponent<Camera>().enabled = false;
            player1cam.GetComponent<Camera>().enabled = false;
            player2cam.SetActive(false);
            player2cam.GetComponent<Camera>().enabled = false;
            player2cam.GetComponent<Animator>().enabled = false;

            player1MoveText.gameObject.SetActive(false);
            player2MoveText.gameObject.SetActive(false);
            player3MoveText.gameObject.SetActive(false);
            player4MoveText.gameObject.SetActive(true);
            // CloseBonus runs as a coroutine, so this method returns before the bonus display is
            // closed.
            Lockker.SetActive(true);
            Animator anim = bonus.GetComponent<Animator>();
            anim.SetTrigger("bonus");
            StartCoroutine(CloseBonus());
        }
        else
        {
            // The turn goes to player 1 whatever howmanyplayer holds; player2cam, player3cam and
            // player4cam are deactivated with their Camera and Animator off.
            player4camfoll.GetComponent<Camera>().enabled = false;
            Dice.GetComponent<Dice>().whosTurn = 1;
            player3MoveText.gameObject.SetActive(false);
            player4MoveText.gameObject.SetActive(false);
            player1MoveText.gameObject.SetActive(true);
            player2cam.SetActive(false);
            player2cam.GetComponent<Camera>().enabled = false;
            player2cam.GetComponent<Animator>().enabled = false;
            player3cam.SetActive(false);
            player3cam.GetComponent<Camera>().enabled = false;
            player3cam.GetComponent<Animator>().enabled = false;
            player4cam.SetActive(false);
            player4cam.GetComponent<Camera>().enabled = false;
            player4cam.GetComponent<Animator>().enabled = false;
        }
    }
}
