/*
 * Handles the end of each player's turn. EndMove to EndMove4 finish an ordinary move, and
 * EndCapture to EndCapture4 finish a capturing move. Each disables the colliders on that player's
 * waypoint path and clears its Active component's detection fields, then sets Dice's whosTurn, the
 * active camera and the move texts. An EndMove method keeps the turn only on a six while rohitturn
 * names the mover. An EndCapture method always gives the capturer the turn and starts a
 * CaptureBonus coroutine, which settles the move text, bumps a capture counter and plays the
 * bonus.
 */
using System.Collections;
using UnityEngine;

public partial class GameControl : MonoBehaviour {
    /// <summary>
    /// Started by EndCapture, which has already set whosTurn to 1. After a 0.3 second pause it
    /// decides which move text shows: when rohitturn is 1 it confirms player 1's turn and text,
    /// otherwise it shows player 2's text while whosTurn stays at 1.
    /// </summary>
    IEnumerator CaptureBonus () {
        yield return new WaitForSeconds(0.3f);
        if (Dice.GetComponentInChildren<Dice>().rohitturn == 1) {
            Dice.GetComponent<Dice>().whosTurn = 1;
            player1MoveText.gameObject.SetActive (true);
            player2MoveText.gameObject.SetActive (false);
            player3MoveText.gameObject.SetActive (false);
            player4MoveText.gameObject.SetActive (false);
        }
        else {
            player1MoveText.gameObject.SetActive(false);
            player2MoveText.gameObject.SetActive (true);
            player3MoveText.gameObject.SetActive (false);
            player4MoveText.gameObject.SetActive (false);
        }
        // oppokiller1 counts player 1's captures and grows by one on each run of this coroutine.
        oppokiller1 = oppokiller1+1;
        stormeffect.SetActive (false);
        // Takes the first AudioSource found under Dice and sets it to full volume.
        AudioSource killeraudio = Dice.gameObject.GetComponentInChildren<AudioSource>();
        killeraudio.volume = 1.0f;
        // The bonus trigger fires last, and CloseBonus is started as its own coroutine to close
        // the display afterwards.
        Animator animator22 = bonus.GetComponent<Animator>();
        animator22.SetTrigger("bonus");
        StartCoroutine(CloseBonus());
    }
    /// <summary>
    /// Player 2 counterpart of CaptureBonus, started by EndCapture2 with whosTurn already 2; unlike
    /// the other three it deactivates no effect object.
    /// </summary>
    IEnumerator CaptureBonus2 () {
        yield return new WaitForSeconds(0.3f);
       if (Dice.GetComponentInChildren<Dice>().rohitturn == 2) {
            Dice.GetComponent<Dice>().whosTurn = 2;
            player1MoveText.gameObject.SetActive (false);
            player2MoveText.gameObject.SetActive (true);
            player3MoveText.gameObject.SetActive (false);
            player4MoveText.gameObject.SetActive (false);
        }
        else  {
            // The next prompt depends on the player count: with 3 or 4 players player 3's text is
            // shown, and with 2 players player 1's text is shown and only the first two labels are
            // touched.
            if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 3 || Dice.GetComponentInChildren<Dice>().howmanyplayer == 4)
            {
                player1MoveText.gameObject.SetActive (false);
                player2MoveText.gameObject.SetActive (false);
                player3MoveText.gameObject.SetActive (true);
                player4MoveText.gameObject.SetActive (false);   
            }
            // A howmanyplayer value outside 2 to 4 matches neither test, so the labels keep what
            // EndCapture2 set, showing player 2's text.
            if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 2)
            {
                player1MoveText.gameObject.SetActive (true);
                player2MoveText.gameObject.SetActive (false);
            }
        }
        oppokiller2 = oppokiller2+1;
        AudioSource killeraudio = Dice.gameObject.GetComponentInChildren<AudioSource>();
        killeraudio.volume = 1.0f;
        Animator animator22 = bonus.GetComponent<Animator>();
        animator22.SetTrigger("bonus");
        StartCoroutine(CloseBonus());
    }
    /// <summary>
    /// Player 3 counterpart, started by EndCapture3; it also deactivates RainFall.
    /// </summary>
    IEnumerator CaptureBonus3 () {
        yield return new WaitForSeconds(0.3f);
        if (Dice.GetComponentInChildren<Dice>().rohitturn == 3) {
            Dice.GetComponent<Dice>().whosTurn = 3;
            player1MoveText.gameObject.SetActive (false);
            player2MoveText.gameObject.SetActive (false);
            player3MoveText.gameObject.SetActive (true);
            player4MoveText.gameObject.SetActive (false);
        }
        else {
            // With 4 players the prompt moves to player 4; with 3 players it moves to player 1,
            // and player 4's label is left unchanged.
            if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 4)
            {
                player3MoveText.gameObject.SetActive (false);
                player1MoveText.gameObject.SetActive (false);
                player2MoveText.gameObject.SetActive (false);
                player4MoveText.gameObject.SetActive (true);
            }
            if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 3)
            {
                player1MoveText.gameObject.SetActive (true);
                player2MoveText.gameObject.SetActive (false);
                player3MoveText.gameObject.SetActive (false);
            }
        }
        oppokiller3 = oppokiller3+1;
        RainFall.SetActive (false);
        AudioSource killeraudio = Dice.gameObject.GetComponentInChildren<AudioSource>();
        killeraudio.volume = 1.0f;
        Animator animator22 = bonus.GetComponent<Animator>();
        animator22.SetTrigger("bonus");
        StartCoroutine(CloseBonus());
    }
    /// <summary>
    /// Player 4 counterpart, started by EndCapture4. In the rohitturn branch it also enables
    /// player4cam again, which EndCapture4 has already turned on.
    /// </summary>
    IEnumerator CaptureBonus4 () {
        yield return new WaitForSeconds(0.3f);
       if (Dice.GetComponentInChildren<Dice>().rohitturn == 4) {
            Dice.GetComponent<Dice>().whosTurn = 4;  
            player4cam.SetActive(true);
            player4cam.GetComponent<Camera>().enabled = true;
            player4cam.GetComponent<Animator>().enabled = true;
            player1MoveText.gameObject.SetActive (false);
            player2MoveText.gameObject.SetActive (false);
            player3MoveText.gameObject.SetActive (false);
            player4MoveText.gameObject.SetActive (true);
        }
        else {
            // When rohitturn is not 4, the prompt goes to player 1 regardless of howmanyplayer,
            // while whosTurn stays at the 4 set by EndCapture4.
            player3MoveText.gameObject.SetActive (false);
            player1MoveText.gameObject.SetActive (true);
            player2MoveText.gameObject.SetActive (false);
            player4MoveText.gameObject.SetActive (false);
        }  
        oppokiller4 = oppokiller4+1;
        energy.SetActive (false);
        AudioSource killeraudio = Dice.gameObject.GetComponentInChildren<AudioSource>();
        killeraudio.volume = 1.0f;
        Animator animator22 = bonus.GetComponent<Animator>();
        animator22.SetTrigger("bonus");
        StartCoroutine(CloseBonus());
    }
    /// <summary>
    /// Clears rohitturn on the Dice component after a 20 second wait; until then, the EndMove
    /// checks that compare rohitturn with the mover still see the old value.
    /// </summary>
    IEnumerator ResetRohitTurn () {
        yield return new WaitForSeconds(20f);
        Dice.GetComponentInChildren<Dice>().rohitturn = 0;
    }
    /// <summary>
    /// Ends player 1's capturing move. whosTurn is set to 1 unconditionally, so the capture grants
    /// player 1 the next roll. player5cam, not player1cam, is the camera switched on here.
    /// </summary>
    void EndCapture () {
        // Each waypoint on player 1's path loses its BoxCollider until other code turns it back
        // on; the empty else branch does nothing.
        for(int i=0;i<BoardWaypoints.transform.childCount;i++) {
            GameObject wayPoint = BoardWaypoints.transform.GetChild(i).gameObject;
            if(wayPoint!=null) {
                wayPoint.GetComponent<BoxCollider>().enabled = false;
            }
            else {
            }
        }
        player1cam.GetComponent<Camera>().enabled=false;
        // Clears the four detectNplayer strings and four detectN counts on the Activeone
        // component, which hold the per-move state for player 1's path.
        Dice.GetComponentInChildren<Activeone>().detect1player= "";
        Dice.GetComponentInChildren<Activeone>().detect2player= "";
        Dice.GetComponentInChildren<Activeone>().detect3player= "";
        Dice.GetComponentInChildren<Activeone>().detect4player= "";
        Dice.GetComponentInChildren<Activeone>().detect1=0;
        Dice.GetComponentInChildren<Activeone>().detect2=0;
        Dice.GetComponentInChildren<Activeone>().detect3=0;
        Dice.GetComponentInChildren<Activeone>().detect4=0;
        // whosTurn is assigned before the bonus coroutine starts, so the capturing player already
        // holds the turn during the 0.3 second wait.
        Dice.GetComponent<Dice>().whosTurn=1;  
        player5cam.SetActive(true);
        player5cam.GetComponent<Camera>().enabled = true;
        player5cam.GetComponent<Animator>().enabled = true;
        player4camfoll.GetComponent<Camera>().enabled=false;
        player2camfoll.GetComponent<Camera>().enabled=false;
        player3camfoll.GetComponent<Camera>().enabled=false;
        player2cam.SetActive(false);
        player2cam.GetComponent<Camera>().enabled = false;
        player2cam.GetComponent<Animator>().enabled = false;
        player3cam.SetActive(false);
        player3cam.GetComponent<Camera>().enabled = false;
        player3cam.GetComponent<Animator>().enabled = false;
        player4cam.SetActive(false);
        player4cam.GetComponent<Camera>().enabled = false;
        player4cam.GetComponent<Animator>().enabled = false;
        player1MoveText.gameObject.SetActive (true);
        player2MoveText.gameObject.SetActive (false);
        Lockker.SetActive (true);
        Dice.GetComponentInChildren<Activeone>().playergone="";
        Dice.GetComponentInChildren<Activeone>().found12="";
        // CaptureBonus runs after this method returns, so its 0.3 second delay separates the
        // camera switch from the bonus display.
        StartCoroutine(CaptureBonus());
    }
    /// <summary>
    /// Ends player 2's capturing move using BoardWaypoints2 and the Activetwo component; whosTurn
    /// becomes 2 and player2cam is the one activated.
    /// </summary>
    void EndCapture2 () {
        for(int i=0;i<BoardWaypoints2.transform.childCount;i++) {
            GameObject wayPoint = BoardWaypoints2.transform.GetChild(i).gameObject;
            if(wayPoint!=null) {
                wayPoint.GetComponent<BoxCollider>().enabled = false;
            }
            else {
            }
        }
        player2camfoll.GetComponent<Camera>().enabled=false;
        Dice.GetComponentInChildren<Activetwo>().detect1player= "";
        Dice.GetComponentInChildren<Activetwo>().detect2player= "";
        Dice.GetComponentInChildren<Activetwo>().detect3player= "";
        Dice.GetComponentInChildren<Activetwo>().detect4player= "";
        Dice.GetComponentInChildren<Activetwo>().detect1=0;
        Dice.GetComponentInChildren<Activetwo>().detect2=0;
        Dice.GetComponentInChildren<Activetwo>().detect3=0;
        Dice.GetComponentInChildren<Activetwo>().detect4=0;
        Dice.GetComponent<Dice>().whosTurn=2;
        player4camfoll.GetComponent<Camera>().enabled=false;
        player3camfoll.GetComponent<Camera>().enabled=false;
        player1cam.GetComponent<Camera>().enabled=false;
        player3cam.SetActive(false);
        player3cam.GetComponent<Camera>().enabled = false;
        player3cam.GetComponent<Animator>().enabled = false;
        player4cam.SetActive(false);
        player4cam.GetComponent<Camera>().enabled = false;
        player4cam.GetComponent<Animator>().enabled = false;
        player2cam.SetActive(true);
        player2cam.GetComponent<Camera>().enabled = true;
        player2cam.GetComponent<Animator>().enabled = true;
        player5cam.SetActive(false);
        player5cam.GetComponent<Camera>().enabled = false;
        player5cam.GetComponent<Animator>().enabled = false;
        player1MoveText.gameObject.SetActive (false);
        player2MoveText.gameObject.SetActive (true);
        Lockker.SetActive (true);
        // In every EndCapture and EndMove variant, playergone and found12 are cleared on the
        // Activeone component, not on the mover's own Active component.
        Dice.GetComponentInChildren<Activeone>().playergone="";
        Dice.GetComponentInChildren<Activeone>().found12="";
        StartCoroutine(CaptureBonus2());
    }
    /// <summary>
    /// Ends player 3's capturing move using BoardWaypoints3 and Activethree; whosTurn becomes 3 and
    /// player3cam is the scene camera activated.
    /// </summary>
    void EndCapture3 () {
        for(int i=0;i<BoardWaypoints3.transform.childCount;i++) {
            GameObject wayPoint = BoardWaypoints3.transform.GetChild(i).gameObject;
            if(wayPoint!=null) {
                wayPoint.GetComponent<BoxCollider>().enabled = false;
            }
            else {
            }
        }
        player3camfoll.GetComponent<Camera>().enabled=false;
        Dice.GetComponentInChildren<Activethree>().detect1player= "";
        Dice.GetComponentInChildren<Activethree>().detect2player= "";
        Dice.GetComponentInChildren<Activethree>().detect3player= "";
        Dice.GetComponentInChildren<Activethree>().detect4player= "";
        Dice.GetComponentInChildren<Activethree>().detect1=0;
        Dice.GetComponentInChildren<Activethree>().detect2=0;
        Dice.GetComponentInChildren<Activethree>().detect3=0;
        Dice.GetComponentInChildren<Activethree>().detect4=0;
        Dice.GetComponent<Dice>().whosTurn=3;
        player3cam.SetActive(true);
        player3cam.GetComponent<Camera>().enabled = true;
        player3cam.GetComponent<Animator>().enabled = true;
        player4camfoll.GetComponent<Camera>().enabled=false;
        player2camfoll.GetComponent<Camera>().enabled=false;
        player1cam.GetComponent<Camera>().enabled=false;
        player5cam.SetActive(false);
        player5cam.GetComponent<Camera>().enabled = false;
        player5cam.GetComponent<Animator>().enabled = false;
        player2cam.SetActive(false);
        player2cam.GetComponent<Camera>().enabled = false;
        player2cam.GetComponent<Animator>().enabled = false;
        player4cam.SetActive(false);
        player4cam.GetComponent<Camera>().enabled = false;
        player4cam.GetComponent<Animator>().enabled = false;
        player1MoveText.gameObject.SetActive (false);
        player2MoveText.gameObject.SetActive (false);
        player3MoveText.gameObject.SetActive (true);
        Lockker.SetActive (true);
        Dice.GetComponentInChildren<Activeone>().playergone="";
        Dice.GetComponentInChildren<Activeone>().found12="";
        StartCoroutine(CaptureBonus3());
    }
    /// <summary>
    /// Ends player 4's capturing move using BoardWaypoints4 and Activefour, then hands off to
    /// CaptureBonus4 with whosTurn already 4.
    /// </summary>
    void EndCapture4 () {
        for(int i=0;i<BoardWaypoints4.transform.childCount;i++) {
            GameObject wayPoint = BoardWaypoints4.transform.GetChild(i).gameObject;
            if(wayPoint!=null){
                wayPoint.GetComponent<BoxCollider>().enabled = false;
            } else {
            }
        }
        Dice.GetComponentInChildren<Activefour>().detect1player= "";
        Dice.GetComponentInChildren<Activefour>().detect2player= "";
        Dice.GetComponentInChildren<Activefour>().detect3player= "";
        Dice.GetComponentInChildren<Activefour>().detect4player= "";
        Dice.GetComponentInChildren<Activefour>().detect1=0;
        Dice.GetComponentInChildren<Activefour>().detect2=0;
        Dice.GetComponentInChildren<Activefour>().detect3=0;
        Dice.GetComponentInChildren<Activefour>().detect4=0;
        player4camfoll.GetComponent<Camera>().enabled=false;
        player2camfoll.GetComponent<Camera>().enabled=false;
        player3camfoll.GetComponent<Camera>().enabled=false;
        player1cam.GetComponent<Camera>().enabled=false;
        // The follow cameras and player1cam are switched off both before and after this
        // assignment; the turn owner is set before player4cam is activated.
        Dice.GetComponent<Dice>().whosTurn=4;
        player4cam.SetActive(true);
        player4cam.GetComponent<Camera>().enabled = true;
        player4cam.GetComponent<Animator>().enabled = true;
        player5cam.SetActive(false);
        player5cam.GetComponent<Camera>().enabled = false;
        player5cam.GetComponent<Animator>().enabled = false;
        player3cam.SetActive(false);
        player3cam.GetComponent<Camera>().enabled = false;
        player3cam.GetComponent<Animator>().enabled = false;
        player2camfoll.GetComponent<Camera>().enabled=false;
        player3camfoll.GetComponent<Camera>().enabled=false;
        player1cam.GetComponent<Camera>().enabled=false;
        player2cam.SetActive(false);
        player2cam.GetComponent<Camera>().enabled = false;
        player2cam.GetComponent<Animator>().enabled = false;
        player1MoveText.gameObject.SetActive (false);
        player2MoveText.gameObject.SetActive (false);
        player3MoveText.gameObject.SetActive (false);
        player4MoveText.gameObject.SetActive (true);
        Dice.GetComponentInChildren<Activeone>().playergone="";
        Dice.GetComponentInChildren<Activeone>().found12="";
        Lockker.SetActive (true);
        StartCoroutine(CaptureBonus4());
    }
    /// <summary>
    /// Ends player 1's ordinary move. After the collider and Activeone resets, it chooses between a
    /// bonus repeat turn and handing the turn to player 2.
    /// </summary>
    void EndMove () {
        for(int i=0;i<BoardWaypoints.transform.childCount;i++) {
            GameObject wayPoint = BoardWaypoints.transform.GetChild(i).gameObject;
            if(wayPoint!=null) {
                wayPoint.GetComponent<BoxCollider>().enabled = false;
            }
            else {
            }
        }
        player1cam.GetComponent<Camera>().enabled=false;
        Dice.GetComponentInChildren<Activeone>().detect1player= "";
        Dice.GetComponentInChildren<Activeone>().detect2player= "";
        Dice.GetComponentInChildren<Activeone>().detect3player= "";
        Dice.GetComponentInChildren<Activeone>().detect4player= "";
        Dice.GetComponentInChildren<Activeone>().detect1 = 0;
        Dice.GetComponentInChildren<Activeone>().detect2 = 0;
        Dice.GetComponentInChildren<Activeone>().detect3 = 0;
        Dice.GetComponentInChildren<Activeone>().detect4 =0;
        // Both conditions are needed: diceSideThrown 6 with rohitturn 1 keeps whosTurn at 1, while
        // a six with rohitturn 0, or rohitturn 1 with a five, goes to the else branch.
        if (diceSideThrown == 6 && Dice.GetComponentInChildren<Dice>().rohitturn == 1) {
            Dice.GetComponent<Dice>().whosTurn = 1;  
            player5cam.SetActive(true);
            player5cam.GetComponent<Camera>().enabled = true;
            player5cam.GetComponent<Animator>().enabled = true;
            player4camfoll.GetComponent<Camera>().enabled=false;
            player2camfoll.GetComponent<Camera>().enabled=false;
            player3camfoll.GetComponent<Camera>().enabled=false;
            player2cam.SetActive(false);
            player2cam.GetComponent<Camera>().enabled = false;
            player2cam.GetComponent<Animator>().enabled = false;
            player3cam.SetActive(false);
            player3cam.GetComponent<Camera>().enabled = false;
            player3cam.GetComponent<Animator>().enabled = false;
            player4cam.SetActive(false);
            player4cam.GetComponent<Camera>().enabled = false;
            player4cam.GetComponent<Animator>().enabled = false;
            player1MoveText.gameObject.SetActive (true);
            player2MoveText.gameObject.SetActive (false);
            Lockker.SetActive (true);
            Animator animator22 = bonus.GetComponent<Animator>();
            animator22.SetTrigger("bonus");
            StartCoroutine(CloseBonus());
        }
        else {
            // Player 2 always follows player 1 here, with no check of howmanyplayer. On this path
            // the Activeone markers are cleared only in this branch.
            Dice.GetComponent<Dice>().whosTurn = 2;
            player5cam.SetActive(false);
            player5cam.GetComponent<Camera>().enabled = false;
            player5cam.GetComponent<Animator>().enabled = false;
            player1cam.GetComponent<Camera>().enabled=false;
            player1MoveText.gameObject.SetActive (false);
            player2MoveText.gameObject.SetActive (true);
            Dice.GetComponentInChildren<Activeone>().playergone="";
            Dice.GetComponentInChildren<Activeone>().found12="";
        }
    }
    /// <summary>
    /// Ends player 2's ordinary move. Unlike EndMove, it clears the Activeone markers before
    /// branching, so both outcomes reset them.
    /// </summary>
    void EndMove2 () {
        for(int i=0;i<BoardWaypoints2.transform.childCount;i++) {
            GameObject wayPoint = BoardWaypoints2.transform.GetChild(i).gameObject;
            if(wayPoint!=null) {
                wayPoint.GetComponent<BoxCollider>().enabled = false;
            }
            else {
            }
        }
        Dice.GetComponentInChildren<Activetwo>().detect1player= "";
        Dice.GetComponentInChildren<Activetwo>().detect2player= "";
        Dice.GetComponentInChildren<Activetwo>().detect3player= "";
        Dice.GetComponentInChildren<Activetwo>().detect4player= "";
        Dice.GetComponentInChildren<Activetwo>().detect1 = 0;
        Dice.GetComponentInChildren<Activetwo>().detect2 = 0;
        Dice.GetComponentInChildren<Activetwo>().detect3 = 0;
        Dice.GetComponentInChildren<Activetwo>().detect4 = 0;
        Dice.GetComponentInChildren<Activeone>().playergone="";
        Dice.GetComponentInChildren<Activeone>().found12="";
        // A six with rohitturn 2 repeats player 2's turn with player2cam and the bonus, and
        // rohitturn is left as it is.
        if (diceSideThrown == 6  && Dice.GetComponentInChildren<Dice>().rohitturn == 2) {
            Dice.GetComponent<Dice>().whosTurn = 2;
            player4camfoll.GetComponent<Camera>().enabled=false;
            player2camfoll.GetComponent<Camera>().enabled=false;
            player3camfoll.GetComponent<Camera>().enabled=false;
            player1cam.GetComponent<Camera>().enabled=false;
            player3cam.SetActive(false);
            player3cam.GetComponent<Camera>().enabled = false;
            player3cam.GetComponent<Animator>().enabled = false;
            player4cam.SetActive(false);
            player4cam.GetComponent<Camera>().enabled = false;
            player4cam.GetComponent<Animator>().enabled = false;
            player2cam.SetActive(true);
            player2cam.GetComponent<Camera>().enabled = true;
            player2cam.GetComponent<Animator>().enabled = true;
            player5cam.SetActive(false);
            player5cam.GetComponent<Camera>().enabled = false;
            player5cam.GetComponent<Animator>().enabled = false;
            player1MoveText.gameObject.SetActive (false);
            player2MoveText.gameObject.SetActive (true);
            Lockker.SetActive (true);
            Animator animator22 = bonus.GetComponent<Animator>();
            animator22.SetTrigger("bonus");
            StartCoroutine(CloseBonus());
        }
        else {
            // Otherwise the next mover depends on the player count: 3 or 4 players gives whosTurn
            // 3 and any other count gives 1, so a 2 player game returns to player 1.
            if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 3 || Dice.GetComponentInChildren<Dice>().howmanyplayer == 4) {
                Dice.GetComponent<Dice>().whosTurn = 3;
                // rohitturn is reset to 0 in both hand-over branches, so it no longer equals any
                // player number from 1 to 4 until something sets it again.
                Dice.GetComponentInChildren<Dice>().rohitturn = 0;
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(false);
                player3MoveText.gameObject.SetActive(true);
                player4MoveText.gameObject.SetActive(false);
                player2camfoll.GetComponent<Camera>().enabled=false;
            }
            else {
                Dice.GetComponent<Dice>().whosTurn = 1;
                Dice.GetComponentInChildren<Dice>().rohitturn = 0;
                player1MoveText.gameObject.SetActive (true);
                player2MoveText.gameObject.SetActive (false);
            }
        }
    }
    /// <summary>
    /// Ends player 3's ordinary move on BoardWaypoints3, resetting Activethree and the Activeone
    /// markers before choosing the next mover.
    /// </summary>
    void EndMove3 () {
        for(int i=0;i<BoardWaypoints3.transform.childCount;i++) {
            GameObject wayPoint = BoardWaypoints3.transform.GetChild(i).gameObject;
            if(wayPoint!=null) {
                wayPoint.GetComponent<BoxCollider>().enabled = false;
            }
            else {
            }
        }
        Dice.GetComponentInChildren<Activethree>().detect1player= "";
        Dice.GetComponentInChildren<Activethree>().detect2player= "";
        Dice.GetComponentInChildren<Activethree>().detect3player= "";
        Dice.GetComponentInChildren<Activethree>().detect4player= "";
        Dice.GetComponentInChildren<Activethree>().detect1 = 0;
        Dice.GetComponentInChildren<Activethree>().detect2 = 0;
        Dice.GetComponentInChildren<Activethree>().detect3 = 0;
        Dice.GetComponentInChildren<Activethree>().detect4 = 0;
        Dice.GetComponentInChildren<Activeone>().playergone="";
        Dice.GetComponentInChildren<Activeone>().found12="";
        // With a six and rohitturn 3, player 3 keeps the turn, player3cam becomes the active
        // camera and the bonus plays.
        if (diceSideThrown == 6 && Dice.GetComponentInChildren<Dice>().rohitturn == 3) {
            Dice.GetComponent<Dice>().whosTurn = 3;  
            player3cam.SetActive(true);
            player3cam.GetComponent<Camera>().enabled = true;
            player3cam.GetComponent<Animator>().enabled = true;
            player4camfoll.GetComponent<Camera>().enabled=false;
            player2camfoll.GetComponent<Camera>().enabled=false;
            player3camfoll.GetComponent<Camera>().enabled=false;
            player1cam.GetComponent<Camera>().enabled=false;
            player5cam.SetActive(false);
            player5cam.GetComponent<Camera>().enabled = false;
            player5cam.GetComponent<Animator>().enabled = false;
            player2cam.SetActive(false);
            player2cam.GetComponent<Camera>().enabled = false;
            player2cam.GetComponent<Animator>().enabled = false;
            player4cam.SetActive(false);
            player4cam.GetComponent<Camera>().enabled = false;
            player4cam.GetComponent<Animator>().enabled = false;
            player1MoveText.gameObject.SetActive (false);
            player2MoveText.gameObject.SetActive (false);
            player3MoveText.gameObject.SetActive (true);
            Lockker.SetActive (true);
            Animator animator22 = bonus.GetComponent<Animator>();
            animator22.SetTrigger("bonus");
            StartCoroutine(CloseBonus());
        }
        else {
            // Without a repeat turn, a 4 player game passes the turn to player 4 and any other
            // count goes back to player 1; for example, howmanyplayer 3 gives whosTurn 1.
            // rohitturn is not reset on either path.
            if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 4) {
                player3camfoll.GetComponent<Camera>().enabled=false;
               Dice.GetComponent<Dice>().whosTurn = 4;
                player3MoveText.gameObject.SetActive (false);
                player2MoveText.gameObject.SetActive (false);
                player4MoveText.gameObject.SetActive (true);   
            }
            else {
                Dice.GetComponent<Dice>().whosTurn = 1;
                player1MoveText.gameObject.SetActive (true);
                player3MoveText.gameObject.SetActive (false);
            }
        }
    }
}
