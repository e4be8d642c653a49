/*
 * Runs the timed steps of a capture as coroutines on GameControl. In the first stage, one
 * coroutine per capturing piece waits two seconds and switches that piece's animator to walking.
 * It then fires "dead" on the piece named by Activeone.playergone, puts PlasmaEx on the capturer's
 * path square at Dice.gadbadhai, and starts the second stage for the capturer's player. The second
 * stage, SendCapturedHome3 or SendCapturedHome4, waits 2.5 more seconds and returns the captured
 * piece to its spot. It then zeroes that piece's counters, clears the capturer's detect fields and
 * ends the capture. The chain takes 4.5 seconds of game time in all.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public partial class GameControl : MonoBehaviour
{
    /// <summary>
    /// Second stage when one of player 3's pieces captures. There are branches for the pieces of
    /// players 1, 2 and 4. A name matching none of them still gets moved, animated and ended, but
    /// no counter is reset.
    /// </summary>
    IEnumerator SendCapturedHome3()
    {
        // These 2.5 seconds follow the two-second wait in the first-stage coroutine that started
        // this one.
        yield return new WaitForSeconds(2.5f);
        // The name is read after the wait, so it is whatever Activeone.playergone holds at that
        // moment, even though player 3 made the capture.
        string capturedName = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject captured = GameObject.Find(capturedName);
        // bob on the captured piece's vectorcheck is the spot it is sent back to.
        captured.transform.position = captured.GetComponent<vectorcheck>().bob;
        Animator anim = captured.GetComponent<Animator>();
        // born is set as a bool on the captured piece's animator, not fired as a trigger.
        anim.SetBool("born", true);
        // goaway is set on the foldown component found under RedDragon.
        RedDragon.GetComponentInChildren<foldown>().goaway = true;
        // Player 2's pieces are counted on Activetwo. The lead piece uses slot 1, which means p1
        // and p1index, plus player2StartWaypoint on this class.
        if (capturedName == "Player2")
        {
            Dice.GetComponentInChildren<Activetwo>().p1 = 0;
            Dice.GetComponentInChildren<Activetwo>().p1index = 0;
            player2StartWaypoint = 0;
            // Every branch clears all four detect fields on Activethree, the capturing player's
            // component, rather than on the captured player's.
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        // Clone1 maps to slot 2: p2, p2index and player2clone1StartWaypoint.
        if (capturedName == "Player2Clone1")
        {
            Dice.GetComponentInChildren<Activetwo>().p2 = 0;
            Dice.GetComponentInChildren<Activetwo>().p2index = 0;
            player2clone1StartWaypoint = 0;
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        // Clone2 maps to slot 3: p3 and p3index.
        if (capturedName == "Player2Clone2")
        {
            Dice.GetComponentInChildren<Activetwo>().p3 = 0;
            Dice.GetComponentInChildren<Activetwo>().p3index = 0;
            player2clone2StartWaypoint = 0;
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        // Clone3 maps to slot 4: p4 and p4index.
        if (capturedName == "Player2Clone3")
        {
            Dice.GetComponentInChildren<Activetwo>().p4 = 0;
            Dice.GetComponentInChildren<Activetwo>().p4index = 0;
            player2clone3StartWaypoint = 0;
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        // Player 1's pieces are counted on Activeone, in the same slot order: lead piece, then
        // Clone1 to Clone3.
        if (capturedName == "Player1")
        {
            Dice.GetComponentInChildren<Activeone>().p1 = 0;
            Dice.GetComponentInChildren<Activeone>().p1index = 0;
            player1StartWaypoint = 0;
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        if (capturedName == "Player1Clone1")
        {
            Dice.GetComponentInChildren<Activeone>().p2 = 0;
            Dice.GetComponentInChildren<Activeone>().p2index = 0;
            player1clone1StartWaypoint = 0;
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        if (capturedName == "Player1Clone2")
        {
            Dice.GetComponentInChildren<Activeone>().p3 = 0;
            Dice.GetComponentInChildren<Activeone>().p3index = 0;
            player1clone2StartWaypoint = 0;
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        if (capturedName == "Player1Clone3")
        {
            Dice.GetComponentInChildren<Activeone>().p4 = 0;
            Dice.GetComponentInChildren<Activeone>().p4index = 0;
            player1clone3StartWaypoint = 0;
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        // Player 4's pieces are counted on Activefour, again with the lead piece in slot 1.
        if (capturedName == "Player4")
        {
            Dice.GetComponentInChildren<Activefour>().p1 = 0;
            Dice.GetComponentInChildren<Activefour>().p1index = 0;
            player4StartWaypoint = 0;
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        if (capturedName == "Player4Clone1")
        {
            Dice.GetComponentInChildren<Activefour>().p2 = 0;
            Dice.GetComponentInChildren<Activefour>().p2index = 0;
            player4clone1StartWaypoint = 0;
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        if (capturedName == "Player4Clone2")
        {
            Dice.GetComponentInChildren<Activefour>().p3 = 0;
            Dice.GetComponentInChildren<Activefour>().p3index = 0;
            player4clone2StartWaypoint = 0;
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        if (capturedName == "Player4Clone3")
        {
            Dice.GetComponentInChildren<Activefour>().p4 = 0;
            Dice.GetComponentInChildren<Activefour>().p4index = 0;
            player4clone3StartWaypoint = 0;
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        // EndCapture3 runs after the branches, whether or not one of them matched.
        EndCapture3();
    }
    /// <summary>
    /// Second stage when one of player 4's pieces captures. It has the same steps as
    /// SendCapturedHome3, with branches for the pieces of players 1, 2 and 3, and the detect fields
    /// are cleared on Activefour.
    /// </summary>
    IEnumerator SendCapturedHome4()
    {
        yield return new WaitForSeconds(2.5f);
        // As in the player 3 version, the captured name comes from Activeone after the wait.
        string capturedName = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject captured = GameObject.Find(capturedName);
        captured.transform.position = captured.GetComponent<vectorcheck>().bob;
        Animator anim = captured.GetComponent<Animator>();
        anim.SetBool("born", true);
        RedDragon.GetComponentInChildren<foldown>().goaway = true;
        if (capturedName == "Player2")
        {
            Dice.GetComponentInChildren<Activetwo>().p1 = 0;
            Dice.GetComponentInChildren<Activetwo>().p1index = 0;
            player2StartWaypoint = 0;
            // In this method the four detect fields cleared belong to Activefour.
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        if (capturedName == "Player2Clone1")
        {
            Dice.GetComponentInChildren<Activetwo>().p2 = 0;
            Dice.GetComponentInChildren<Activetwo>().p2index = 0;
            player2clone1StartWaypoint = 0;
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        if (capturedName == "Player2Clone2")
        {
            Dice.GetComponentInChildren<Activetwo>().p3 = 0;
            Dice.GetComponentInChildren<Activetwo>().p3index = 0;
            player2clone2StartWaypoint = 0;
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        if (capturedName == "Player2Clone3")
        {
            Dice.GetComponentInChildren<Activetwo>().p4 = 0;
            Dice.GetComponentInChildren<Activetwo>().p4index = 0;
            player2clone3StartWaypoint = 0;
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        if (capturedName == "Player1")
        {
            Dice.GetComponentInChildren<Activeone>().p1 = 0;
            Dice.GetComponentInChildren<Activeone>().p1index = 0;
            player1StartWaypoint = 0;
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        if (capturedName == "Player1Clone1")
        {
            Dice.GetComponentInChildren<Activeone>().p2 = 0;
            Dice.GetComponentInChildren<Activeone>().p2index = 0;
            player1clone1StartWaypoint = 0;
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        if (capturedName == "Player1Clone2")
        {
            Dice.GetComponentInChildren<Activeone>().p3 = 0;
            Dice.GetComponentInChildren<Activeone>().p3index = 0;
            player1clone2StartWaypoint = 0;
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        if (capturedName == "Player1Clone3")
        {
            Dice.GetComponentInChildren<Activeone>().p4 = 0;
            Dice.GetComponentInChildren<Activeone>().p4index = 0;
            player1clone3StartWaypoint = 0;
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        // Player 3's pieces are counted on Activethree: slot 1 for the lead piece, slots 2 to 4
        // for Clone1 to Clone3.
        if (capturedName == "Player3")
        {
            Dice.GetComponentInChildren<Activethree>().p1 = 0;
            Dice.GetComponentInChildren<Activethree>().p1index = 0;
            player3StartWaypoint = 0;
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        if (capturedName == "Player3Clone1")
        {
            Dice.GetComponentInChildren<Activethree>().p2 = 0;
            Dice.GetComponentInChildren<Activethree>().p2index = 0;
            player3clone1StartWaypoint = 0;
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        if (capturedName == "Player3Clone2")
        {
            Dice.GetComponentInChildren<Activethree>().p3 = 0;
            Dice.GetComponentInChildren<Activethree>().p3index = 0;
            player3clone2StartWaypoint = 0;
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        if (capturedName == "Player3Clone3")
        {
            Dice.GetComponentInChildren<Activethree>().p4 = 0;
            Dice.GetComponentInChildren<Activethree>().p4index = 0;
            player3clone3StartWaypoint = 0;
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        // EndCapture4 closes the capture after any reset.
        EndCapture4();
    }
    /// <summary>
    /// First stage when player 1's lead piece captures. player1 is the capturer, the explosion goes
    /// to a square of BoardWaypoints, and the second stage is SendCapturedHome.
    /// </summary>
    IEnumerator Player1Captures()
    {
        // Nothing changes during these two seconds.
        yield return new WaitForSeconds(2f);
        Animator capturerAnimator = player1.GetComponent<Animator>();
        // Of the four animator bools, only walk ends up true.
        capturerAnimator.SetBool("attack", false);
        capturerAnimator.SetBool("win", false);
        capturerAnimator.SetBool("walk", true);
        capturerAnimator.SetBool("idel", false);
        // Every first-stage coroutine reads the captured name from Activeone.playergone, whichever
        // player captured.
        string capturedName = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject captured = GameObject.Find(capturedName);
        Animator capturedAnimator = captured.GetComponent<Animator>();
        // dead is fired as a trigger on the captured piece's animator.
        capturedAnimator.SetTrigger("dead");
        // gadbadhai, read now from the Dice component, indexes the children of the capturer's path
        // root, so it must be below that root's child count.
        PlasmaEx.transform.position = BoardWaypoints.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        // If PlasmaEx is already active, it is only moved to the new square.
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        // The second stage runs as its own coroutine, and this one ends here.
        StartCoroutine(SendCapturedHome());
    }
    /// <summary>
    /// Same steps as Player1Captures, with Player1Clone1's animator set to walk.
    /// </summary>
    IEnumerator Player1Clone1Captures()
    {
        yield return new WaitForSeconds(2f);
        Animator capturerAnimator = Player1Clone1.GetComponent<Animator>();
        capturerAnimator.SetBool("attack", false);
        capturerAnimator.SetBool("win", false);
        capturerAnimator.SetBool("walk", true);
        capturerAnimator.SetBool("idel", false);
        string capturedName = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject captured = GameObject.Find(capturedName);
        Animator capturedAnimator = captured.GetComponent<Animator>();
        capturedAnimator.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(SendCapturedHome());
    }
    /// <summary>
    /// Same steps with Player1Clone2 as the capturer, still on player 1's path.
    /// </summary>
    IEnumerator Player1Clone2Captures()
    {
        yield return new WaitForSeconds(2f);
        Animator capturerAnimator = Player1Clone2.GetComponent<Animator>();
        capturerAnimator.SetBool("attack", false);
        capturerAnimator.SetBool("win", false);
        capturerAnimator.SetBool("walk", true);
        capturerAnimator.SetBool("idel", false);
        string capturedName = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject captured = GameObject.Find(capturedName);
        Animator capturedAnimator = captured.GetComponent<Animator>();
        capturedAnimator.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(SendCapturedHome());
    }
    /// <summary>
    /// Same steps with Player1Clone3 as the capturer. Player 1's path and SendCapturedHome are used
    /// for all four of that player's pieces.
    /// </summary>
    IEnumerator Player1Clone3Captures()
    {
        yield return new WaitForSeconds(2f);
        Animator capturerAnimator = Player1Clone3.GetComponent<Animator>();
        capturerAnimator.SetBool("attack", false);
        capturerAnimator.SetBool("win", false);
        capturerAnimator.SetBool("walk", true);
        capturerAnimator.SetBool("idel", false);
        string capturedName = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject captured = GameObject.Find(capturedName);
        Animator capturedAnimator = captured.GetComponent<Animator>();
        capturedAnimator.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(SendCapturedHome());
    }
    /// <summary>
    /// Player 2's lead piece captures. The explosion uses BoardWaypoints2 and the second stage is
    /// SendCapturedHome2.
    /// </summary>
    IEnumerator Player2Captures()
    {
        yield return new WaitForSeconds(2f);
        Animator capturerAnimator = player2.GetComponent<Animator>();
        capturerAnimator.SetBool("attack", false);
        capturerAnimator.SetBool("win", false);
        capturerAnimator.SetBool("walk", true);
        capturerAnimator.SetBool("idel", false);
        string capturedName = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject captured = GameObject.Find(capturedName);
        Animator capturedAnimator = captured.GetComponent<Animator>();
        capturedAnimator.SetTrigger("dead");
        // The square index counts along player 2's own path root, not player 1's.
        PlasmaEx.transform.position = BoardWaypoints2.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(SendCapturedHome2());
    }
    /// <summary>
    /// Same as Player2Captures with Player2Clone1 as the capturer.
    /// </summary>
    IEnumerator Player2Clone1Captures()
    {
        yield return new WaitForSeconds(2f);
        Animator capturerAnimator = Player2Clone1.GetComponent<Animator>();
        capturerAnimator.SetBool("attack", false);
        capturerAnimator.SetBool("win", false);
        capturerAnimator.SetBool("walk", true);
        capturerAnimator.SetBool("idel", false);
        string capturedName = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject captured = GameObject.Find(capturedName);
        Animator capturedAnimator = captured.GetComponent<Animator>();
        capturedAnimator.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints2.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(SendCapturedHome2());
    }
    /// <summary>
    /// Same steps with Player2Clone2 as the capturer.
    /// </summary>
    IEnumerator Player2Clone2Captures()
    {
        yield return new WaitForSeconds(2f);
        Animator capturerAnimator = Player2Clone2.GetComponent<Animator>();
        capturerAnimator.SetBool("attack", false);
        capturerAnimator.SetBool("win", false);
        capturerAnimator.SetBool("walk", true);
        capturerAnimator.SetBool("idel", false);
        string capturedName = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject captured = GameObject.Find(capturedName);
        Animator capturedAnimator = captured.GetComponent<Animator>();
        capturedAnimator.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints2.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(SendCapturedHome2());
    }
    /// <summary>
    /// Same steps with Player2Clone3 as the capturer, still ending in SendCapturedHome2.
    /// </summary>
    IEnumerator Player2Clone3Captures()
    {
        yield return new WaitForSeconds(2f);
        Animator capturerAnimator = Player2Clone3.GetComponent<Animator>();
        capturerAnimator.SetBool("attack", false);
        capturerAnimator.SetBool("win", false);
        capturerAnimator.SetBool("walk", true);
        capturerAnimator.SetBool("idel", false);
        string capturedName = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject captured = GameObject.Find(capturedName);
        Animator capturedAnimator = captured.GetComponent<Animator>();
        capturedAnimator.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints2.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(SendCapturedHome2());
    }

    /// <summary>
    /// Player 3's lead piece captures. The explosion uses BoardWaypoints3, and the second stage is
    /// SendCapturedHome3, which resets the captured opponent's counters.
    /// </summary>
    IEnumerator Player3Captures()
    {
        yield return new WaitForSeconds(2f);
        Animator capturerAnimator = player3.GetComponent<Animator>();
        capturerAnimator.SetBool("attack", false);
        capturerAnimator.SetBool("win", false);
        capturerAnimator.SetBool("walk", true);
        capturerAnimator.SetBool("idel", false);
        string capturedName = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject captured = GameObject.Find(capturedName);
        Animator capturedAnimator = captured.GetComponent<Animator>();
        capturedAnimator.SetTrigger("dead");
        // The explosion lands on player 3's path square at the dice's gadbadhai index.
        PlasmaEx.transform.position = BoardWaypoints3.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        // SendCapturedHome3 adds 2.5 seconds, so the reset comes 4.5 seconds after this coroutine
        // started.
        StartCoroutine(SendCapturedHome3());
    }
    /// <summary>
    /// Same as Player3Captures with Player3Clone1 as the capturer.
    /// </summary>
    IEnumerator Player3Clone1Captures()
    {
        yield return new WaitForSeconds(2f);
        Animator capturerAnimator = Player3Clone1.GetComponent<Animator>();
        capturerAnimator.SetBool("attack", false);
        capturerAnimator.SetBool("win", false);
        capturerAnimator.SetBool("walk", true);
        capturerAnimator.SetBool("idel", false);
        string capturedName = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject captured = GameObject.Find(capturedName);
        Animator capturedAnimator = captured.GetComponent<Animator>();
        capturedAnimator.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints3.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(SendCapturedHome3());
    }
    /// <summary>
    /// Same steps with Player3Clone2 as the capturer.
    /// </summary>
    IEnumerator Player3Clone2Captures()
    {
        yield return new WaitForSeconds(2f);
        Animator capturerAnimator = Player3Clone2.GetComponent<Animator>();
        capturerAnimator.SetBool("attack", false);
        capturerAnimator.SetBool("win", false);
        capturerAnimator.SetBool("walk", true);
        capturerAnimator.SetBool("idel", false);
        string capturedName = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject captured = GameObject.Find(capturedName);
        Animator capturedAnimator = captured.GetComponent<Animator>();
        capturedAnimator.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints3.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(SendCapturedHome3());
    }
    /// <summary>
    /// Same steps with Player3Clone3 as the capturer.
    /// </summary>
    IEnumerator Player3Clone3Captures()
    {
        yield return new WaitForSeconds(2f);
        Animator capturerAnimator = Player3Clone3.GetComponent<Animator>();
        capturerAnimator.SetBool("attack", false);
        capturerAnimator.SetBool("win", false);
        capturerAnimator.SetBool("walk", true);
        capturerAnimator.SetBool("idel", false);
        string capturedName = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject captured = GameObject.Find(capturedName);
        Animator capturedAnimator = captured.GetComponent<Animator>();
        capturedAnimator.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints3.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(SendCapturedHome3());
    }
    /// <summary>
    /// Player 4's lead piece captures. The explosion uses BoardWaypoints4 and the second stage is
    /// SendCapturedHome4.
    /// </summary>
    IEnumerator Player4Captures()
    {
        yield return new WaitForSeconds(2f);
        Animator capturerAnimator = player4.GetComponent<Animator>();
        capturerAnimator.SetBool("attack", false);
        capturerAnimator.SetBool("win", false);
        capturerAnimator.SetBool("walk", true);
        capturerAnimator.SetBool("idel", false);
        string capturedName = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject captured = GameObject.Find(capturedName);
        Animator capturedAnimator = captured.GetComponent<Animator>();
        capturedAnimator.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints4.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        // SendCapturedHome4 clears Activefour's detect fields and calls EndCapture4.
        StartCoroutine(SendCapturedHome4());
    }
    /// <summary>
    /// Same as Player4Captures with Player4Clone1 as the capturer.
    /// </summary>
    IEnumerator Player4Clone1Captures()
    {
        yield return new WaitForSeconds(2f);
        Animator capturerAnimator = Player4Clone1.GetComponent<Animator>();
        capturerAnimator.SetBool("attack", false);
        capturerAnimator.SetBool("win", false);
        capturerAnimator.SetBool("walk", true);
        capturerAnimator.SetBool("idel", false);
        string capturedName = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject captured = GameObject.Find(capturedName);
        Animator capturedAnimator = captured.GetComponent<Animator>();
        capturedAnimator.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints4.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(SendCapturedHome4());
    }
    /// <summary>
    /// Same steps with Player4Clone2 as the capturer.
    /// </summary>
    IEnumerator Player4Clone2Captures()
    {
        yield return new WaitForSeconds(2f);
        Animator capturerAnimator = Player4Clone2.GetComponent<Animator>();
        capturerAnimator.SetBool("attack", false);
        capturerAnimator.SetBool("win", false);
        capturerAnimator.SetBool("walk", true);
        capturerAnimator.SetBool("idel", false);
        string capturedName = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject captured = GameObject.Find(capturedName);
        Animator capturedAnimator = captured.GetComponent<Animator>();
        capturedAnimator.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints4.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(SendCapturedHome4());
    }
    /// <summary>
    /// Same steps with Player4Clone3 as the capturer.
    /// </summary>
    IEnumerator Player4Clone3Captures()
    {
        yield return new WaitForSeconds(2f);
        Animator capturerAnimator = Player4Clone3.GetComponent<Animator>();
        capturerAnimator.SetBool("attack", false);
        capturerAnimator.SetBool("win", false);
        capturerAnimator.SetBool("walk", true);
        capturerAnimator.SetBool("idel", false);
        string capturedName = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject captured = GameObject.Find(capturedName);
        Animator capturedAnimator = captured.GetComponent<Animator>();
        capturedAnimator.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints4.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(SendCapturedHome4());
    }
}
