/// <summary>
/// Runs the per-frame stop, turn and finish logic for sixteen pieces, four per player, each moved
/// by its own FollowThePath component. When a piece passes its stored start waypoint plus
/// diceSideThrown2, it is stopped and the move prompts follow rohitturn. Its start waypoint is then
/// rebased or reset according to its p flag. The turn goes to a coroutine when found12 matches, or
/// is handed to the next player's camera on any throw but 6. A later pass in the same frame finds
/// pieces at waypoints.Length: the first arrival sets a vivo flag and shows an ad, and four set
/// flags fill the Winerdude screen.
/// </summary>
public partial class GameControl : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Called once per frame. All sixteen stop checks run before any home check, so a piece that
    /// lands past its last waypoint is stopped and rebased first, and then seen as home further
    /// down in the same frame. Every block is a separate if, so several pieces can meet their
    /// conditions and act in one frame. State between frames lives only in the start waypoint
    /// fields, cameraangular and the flags read from the Dice object, so moving blocks around
    /// changes which of them sees whose writes first.
    /// </summary>
    private void Update() {
        // Player 1 Move
        if (player1.GetComponent<FollowThePath>().waypointIndex > player1StartWaypoint + diceSideThrown2) {
            // Fires once the piece is one waypoint past its start plus diceSideThrown2. Example:
            // player1StartWaypoint 5 and diceSideThrown2 3 give a mark of 8, so this runs when
            // waypointIndex reaches 9. The rebase below makes the test false again on the next
            // frame as long as diceSideThrown2 is at least 1; at 0 the test 9 > 8 + 0 stays true
            // and this block runs every frame.
            player1.GetComponent<FollowThePath>().moveAllowed = false;
            // A rohitturn of 1 keeps player 1's prompt and hides player 4's. Any other value moves
            // the prompt to player 2. The prompts are set before the throw of 6 is tested below,
            // so they change whatever was thrown.
            if (Dice.GetComponentInChildren<Dice>().rohitturn == 1) {
                player1MoveText.gameObject.SetActive(true);
                player4MoveText.gameObject.SetActive(false);
            }

            else {

                // All four prompts are written here, so only player 2's is left showing, whatever
                // was visible before.
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(true);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);

            }
            // With Activeone's p1 at 1, the next move is measured from one below the current
            // index. Example: a stop at waypointIndex 9 gives a start of 8. A following
            // diceSideThrown2 of 4 then stops the piece once it passes 12, that is at 13, exactly
            // four waypoints on.
            if (Dice.GetComponent<Activeone>().p1 == 1) {
                player1StartWaypoint = player1.GetComponent<FollowThePath>().waypointIndex - 1;
            }
            else {
                // Chained assignment: waypointIndex is set to 0 first and that 0 is copied into
                // player1StartWaypoint, so the piece's path position and its start both go back to
                // the beginning. With both at 0, the test above needs waypointIndex to exceed
                // diceSideThrown2 before it fires again.
                player1StartWaypoint = player1.GetComponent<FollowThePath>().waypointIndex = 0;
            }
            // The same p1 flag is read a second time. Everything below, the coroutine and the
            // hand-over alike, happens only for a piece whose flag is 1, so a piece just sent back
            // to 0 stops without passing the turn.
            if (Dice.GetComponent<Activeone>().p1 == 1) {
                // found12 is compared with a fixed literal on the Activeone found under Dice, and
                // a match wins over the cat test. The follow camera under player1cam gets a fixed
                // offset, cat becomes 1 and Player1Captures starts. While cat stays 1, the cat == 0
                // branch is skipped by every piece of every player.
                if (Dice.GetComponentInChildren<Activeone>().found12 == "momrohit") {
                    player1cam.GetComponentInChildren<camerascript>().offset = new UnityEngine.Vector3(-3f, 28.4f, 59f);
                    Dice.GetComponentInChildren<Dice>().cat = 1;
                    // Each piece has its own capture coroutine, here Player1Captures.
                    // A new one is started each time this branch is reached.
                    StartCoroutine(Player1Captures());
                }
                else if (Dice.GetComponentInChildren<Dice>().cat == 0) {
                    // On a throw of 6, EndMove is the only step: player2cam is not switched on and
                    // Lockker is not activated.
                    if (diceSideThrown == 6) {
                        EndMove();
                    }
                    else {
                        // player2cam needs three steps because the GameObject, its Camera and its
                        // Animator are switched separately. Activating the object alone leaves a
                        // disabled Camera or Animator off.
                        player2cam.SetActive(true);
                        player2cam.GetComponent<UnityEngine.Camera>().enabled = true;
                        player2cam.GetComponent<UnityEngine.Animator>().enabled = true;
                        // Lockker is activated whenever the turn is handed on, and EndMove follows
                        // it.
                        Lockker.SetActive(true);

                        EndMove();
                    }

                }
            }
        }
        // Same stop test for Player1Clone1 against its own start field. Example:
        // player1clone1StartWaypoint 0 and diceSideThrown2 6 stop it at waypointIndex 7.
        // diceSideThrown2 is shared by all sixteen tests, so a new throw moves every piece's mark
        // at once. A parked piece stays quiet because its start sits one below its index.
        if (Player1Clone1.GetComponent<FollowThePath>().waypointIndex > player1clone1StartWaypoint + diceSideThrown2) {
            Player1Clone1.GetComponent<FollowThePath>().moveAllowed = false;
            // The prompts are handled exactly as for player 1's own piece, so which of player 1's
            // pieces stopped makes no difference to them.
            if (Dice.GetComponentInChildren<Dice>().rohitturn == 1) {
                player1MoveText.gameObject.SetActive(true);
                player4MoveText.gameObject.SetActive(false);
            }
            else {

                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(true);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);

            }
            // Player1Clone1 pairs with Activeone's p2, not p1. The clones use p2, p3 and p4 in
            // order, and the same pairing holds for vivo2 to vivo4 and for the p resets in the
            // home checks below.
            if (Dice.GetComponent<Activeone>().p2 == 1) {
                player1clone1StartWaypoint = Player1Clone1.GetComponent<FollowThePath>().waypointIndex - 1;
            }
            else {
                // Reset path for this clone: its index and player1clone1StartWaypoint both become
                // 0.
                player1clone1StartWaypoint = Player1Clone1.GetComponent<FollowThePath>().waypointIndex = 0;
            }
            if (Dice.GetComponent<Activeone>().p2 == 1) {
                // The found12 test reads the same Activeone value for every piece. Whichever of
                // player 1's pieces stops first while it matches takes this branch and sets cat.
                if (Dice.GetComponentInChildren<Activeone>().found12 == "momrohit") {
                    player1cam.GetComponentInChildren<camerascript>().offset = new UnityEngine.Vector3(-3f, 28.4f, 59f);
                    Dice.GetComponentInChildren<Dice>().cat = 1;
                    // The same fixed offset is written to player1cam's camerascript.
                    StartCoroutine(Player1Clone1Captures());
                }
                else if (Dice.GetComponentInChildren<Dice>().cat == 0) {
                    if (diceSideThrown == 6) {
                        EndMove();
                    }
                    else {
                        // The hand-over to player 2 is the same as for player 1's own piece:
                        // camera object, Camera and Animator, then Lockker, then EndMove.
                        player2cam.SetActive(true);
                        player2cam.GetComponent<UnityEngine.Camera>().enabled = true;
                        player2cam.GetComponent<UnityEngine.Animator>().enabled = true;
                        Lockker.SetActive(true);

                        EndMove();
                    }

                }
            }
        }
        // Player1Clone2's test. Example: a start of 20 and diceSideThrown2 of 2 fire at
        // waypointIndex 23, after which the rebase sets player1clone2StartWaypoint to 22.
        if (Player1Clone2.GetComponent<FollowThePath>().waypointIndex > player1clone2StartWaypoint + diceSideThrown2) {
            Player1Clone2.GetComponent<FollowThePath>().moveAllowed = false;
            if (Dice.GetComponentInChildren<Dice>().rohitturn == 1) {
                player1MoveText.gameObject.SetActive(true);
                player4MoveText.gameObject.SetActive(false);
            }
            else {

                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(true);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);

            }
            // Player1Clone2 pairs with Activeone's p3.
            if (Dice.GetComponent<Activeone>().p3 == 1) {
                player1clone2StartWaypoint = Player1Clone2.GetComponent<FollowThePath>().waypointIndex - 1;
            }
            else {
                // Reset path for Player1Clone2: path index and start both set to 0.
                player1clone2StartWaypoint = Player1Clone2.GetComponent<FollowThePath>().waypointIndex = 0;
            }
            if (Dice.GetComponent<Activeone>().p3 == 1) {
                if (Dice.GetComponentInChildren<Activeone>().found12 == "momrohit") {
                    player1cam.GetComponentInChildren<camerascript>().offset = new UnityEngine.Vector3(-3f, 28.4f, 59f);
                    Dice.GetComponentInChildren<Dice>().cat = 1;
                    StartCoroutine(Player1Clone2Captures());
                }
                else if (Dice.GetComponentInChildren<Dice>().cat == 0) {
                    // The 6 test reads diceSideThrown, while the stop mark above uses
                    // diceSideThrown2. The two fields are read separately, and this method writes
                    // neither.
                    if (diceSideThrown == 6) {
                        EndMove();
                    }
                    else {
                        player2cam.SetActive(true);
                        player2cam.GetComponent<UnityEngine.Camera>().enabled = true;
                        player2cam.GetComponent<UnityEngine.Animator>().enabled = true;
                        Lockker.SetActive(true);

                        EndMove();
                    }

                }
            }
        }
        // Last of player 1's four stop tests, for Player1Clone3 against
        // player1clone3StartWaypoint. Example: a start of 40 and diceSideThrown2 of 5 fire at 46
        // and rebase the start to 45.
        if (Player1Clone3.GetComponent<FollowThePath>().waypointIndex > player1clone3StartWaypoint + diceSideThrown2) {
            Player1Clone3.GetComponent<FollowThePath>().moveAllowed = false;
            if (Dice.GetComponentInChildren<Dice>().rohitturn == 1) {
                player1MoveText.gameObject.SetActive(true);
                player4MoveText.gameObject.SetActive(false);
            }
            else {

                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(true);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);

            }
            // Player1Clone3 pairs with Activeone's p4.
            if (Dice.GetComponent<Activeone>().p4 == 1) {
                player1clone3StartWaypoint = Player1Clone3.GetComponent<FollowThePath>().waypointIndex - 1;
            }
            else {
                // Reset path for Player1Clone3.
                player1clone3StartWaypoint = Player1Clone3.GetComponent<FollowThePath>().waypointIndex = 0;
            }
            if (Dice.GetComponent<Activeone>().p4 == 1) {
                if (Dice.GetComponentInChildren<Activeone>().found12 == "momrohit") {
                    player1cam.GetComponentInChildren<camerascript>().offset = new UnityEngine.Vector3(-3f, 28.4f, 59f);
                    Dice.GetComponentInChildren<Dice>().cat = 1;
                    StartCoroutine(Player1Clone3Captures());
                }
                else if (Dice.GetComponentInChildren<Dice>().cat == 0) {
                    if (diceSideThrown == 6) {
                        EndMove();
                    }
                    else {
                        // The hand-over to player2cam and Lockker, then EndMove, matches player
                        // 1's other three pieces.
                        player2cam.SetActive(true);
                        player2cam.GetComponent<UnityEngine.Camera>().enabled = true;
                        player2cam.GetComponent<UnityEngine.Animator>().enabled = true;
                        Lockker.SetActive(true);

                        EndMove();
                    }

                }
            }
        }
        // End Here

        // Player 2 Move
        if (player2.GetComponent<FollowThePath>().waypointIndex > player2StartWaypoint + diceSideThrown2) {
            // Player 2's own piece uses the same arithmetic as player 1's. Example:
            // player2StartWaypoint 12 and diceSideThrown2 5 stop it at waypointIndex 18, and the
            // rebase then sets the start to 17.
            player2.GetComponent<FollowThePath>().moveAllowed = false;

            // A rohitturn of 2 keeps the prompt on player 2. Any other value moves it on according
            // to howmanyplayer: with 3 or 4 players to player 3, with 2 players back to player 1.
            if (Dice.GetComponentInChildren<Dice>().rohitturn == 2) {
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(true);
            }

            else {

                // For 3 or 4 players all four prompts are written, so only player 3's stays
                // visible.
                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 4 || Dice.GetComponentInChildren<Dice>().howmanyplayer == 3) {
                    player1MoveText.gameObject.SetActive(false);
                    player2MoveText.gameObject.SetActive(false);
                    player3MoveText.gameObject.SetActive(true);
                    player4MoveText.gameObject.SetActive(false);
                }
                // For 2 players only prompts 1 and 2 are written; prompts 3 and 4 keep whatever
                // state they had.
                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 2) {
                    player1MoveText.gameObject.SetActive(true);
                    player2MoveText.gameObject.SetActive(false);
                }

            }

            // Activetwo holds player 2's flags, and p1 here pairs with player2 itself.
            if (Dice.GetComponent<Activetwo>().p1 == 1) {

                player2StartWaypoint = player2.GetComponent<FollowThePath>().waypointIndex - 1;
            }

            else {

                // Reset path: waypointIndex and player2StartWaypoint both become 0.
                player2StartWaypoint = player2.GetComponent<FollowThePath>().waypointIndex = 0;
            }
            if (Dice.GetComponent<Activetwo>().p1 == 1) {
                // Player 2's pieces still read found12 from Activeone, not Activetwo; only the p
                // flags come from Activetwo.
                if (Dice.GetComponentInChildren<Activeone>().found12 == "momrohit") {
                    // A match writes player 2's fixed offset into player2camfoll's camerascript,
                    // sets cat to 1 and starts Player2Captures.
                    player2camfoll.GetComponentInChildren<camerascript>().offset = new UnityEngine.Vector3(74.04f, 26.9f, -6.75f);
                    Dice.GetComponentInChildren<Dice>().cat = 1;
                    StartCoroutine(Player2Captures());
                }
                else if (Dice.GetComponentInChildren<Dice>().cat == 0) {
                    // On a 6, EndMove2 runs alone, with no camera or Lockker change.
                    if (diceSideThrown == 6) {
                        EndMove2();
                    }
                    else {
                        // With 3 or 4 players the turn goes to player3cam, enabled in full, with
                        // Lockker activated before EndMove2.
                        if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 4 || Dice.GetComponentInChildren<Dice>().howmanyplayer == 3) {
                            player3cam.SetActive(true);
                            player3cam.GetComponent<UnityEngine.Camera>().enabled = true;
                            player3cam.GetComponent<UnityEngine.Animator>().enabled = true;
                            Lockker.SetActive(true);

                            EndMove2();
                        }
                        // With 2 players the next turn is player 1's, and player5cam is what gets
                        // enabled. Every path that returns the turn to player 1 from the last seat
                        // enables player5cam.
                        if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 2) {
                            player5cam.SetActive(true);
                            player5cam.GetComponent<UnityEngine.Camera>().enabled = true;
                            player5cam.GetComponent<UnityEngine.Animator>().enabled = true;
                            // EndMove2 runs after player5cam is enabled but before the other
                            // cameras are switched off below.
                            EndMove2();

                            // The Camera components of the three follow cameras and player1cam are
                            // disabled, while their GameObjects stay active.
                            player4camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player2camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player3camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player1cam.GetComponent<UnityEngine.Camera>().enabled = false;

                            // player2cam, player3cam and player4cam are each shut down in full
                            // (GameObject, Camera and Animator), so player5cam is the only one of
                            // these five that this branch leaves on.
                            player2cam.SetActive(false);
                            player2cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player2cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            player3cam.SetActive(false);
                            player3cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player3cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            player4cam.SetActive(false);
                            player4cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player4cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            // Rewrites the 2-player prompts set earlier in this block, so player
                            // 1's prompt shows after the camera switch.
                            player1MoveText.gameObject.SetActive(true);
                            player2MoveText.gameObject.SetActive(false);

                            // Lockker is activated last in this branch.
                            Lockker.SetActive(true);
                        }
                    }

                }
            }
        }
        // Player2Clone1 against player2clone1StartWaypoint. Example: a start of 30 and
        // diceSideThrown2 of 1 fire at 32 and rebase to 31.
        if (Player2Clone1.GetComponent<FollowThePath>().waypointIndex > player2clone1StartWaypoint + diceSideThrown2) {
            Player2Clone1.GetComponent<FollowThePath>().moveAllowed = false;

            // The prompts follow the same rohitturn and howmanyplayer rules as player 2's own
            // piece.
            if (Dice.GetComponentInChildren<Dice>().rohitturn == 2) {
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(true);
            }

            else {

                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 4 || Dice.GetComponentInChildren<Dice>().howmanyplayer == 3) {
                    player1MoveText.gameObject.SetActive(false);
                    player2MoveText.gameObject.SetActive(false);
                    player3MoveText.gameObject.SetActive(true);
                    player4MoveText.gameObject.SetActive(false);
                }
                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 2) {
                    player1MoveText.gameObject.SetActive(true);
                    player2MoveText.gameObject.SetActive(false);
                }

            }
            // Player2Clone1 pairs with Activetwo's p2.
            if (Dice.GetComponent<Activetwo>().p2 == 1) {

                player2clone1StartWaypoint = Player2Clone1.GetComponent<FollowThePath>().waypointIndex - 1;
            }

            else {

                // Reset path for Player2Clone1.
                player2clone1StartWaypoint = Player2Clone1.GetComponent<FollowThePath>().waypointIndex = 0;
            }
            if (Dice.GetComponent<Activetwo>().p2 == 1) {
                if (Dice.GetComponentInChildren<Activeone>().found12 == "momrohit") {
                    player2camfoll.GetComponentInChildren<camerascript>().offset = new UnityEngine.Vector3(74.04f, 26.9f, -6.75f);
                    Dice.GetComponentInChildren<Dice>().cat = 1;
                    // The same offset and cat write as for player 2's own piece.
                    StartCoroutine(Player2Clone1Captures());
                }
                else if (Dice.GetComponentInChildren<Dice>().cat == 0) {
                    if (diceSideThrown == 6) {
                        EndMove2();
                    }
                    else {
                        // With 3 or 4 players: player3cam, Lockker, then EndMove2.
                        if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 4 || Dice.GetComponentInChildren<Dice>().howmanyplayer == 3) {
                            player3cam.SetActive(true);
                            player3cam.GetComponent<UnityEngine.Camera>().enabled = true;
                            player3cam.GetComponent<UnityEngine.Animator>().enabled = true;
                            Lockker.SetActive(true);

                            EndMove2();
                        }
                        // With 2 players: player5cam, EndMove2, then the same full shutdown of the
                        // other cameras as for player 2's own piece.
                        if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 2) {
                            player5cam.SetActive(true);
                            player5cam.GetComponent<UnityEngine.Camera>().enabled = true;
                            player5cam.GetComponent<UnityEngine.Animator>().enabled = true;
                            EndMove2();

                            player4camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player2camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player3camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player1cam.GetComponent<UnityEngine.Camera>().enabled = false;

                            player2cam.SetActive(false);
                            player2cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player2cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            player3cam.SetActive(false);
                            player3cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player3cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            player4cam.SetActive(false);
                            player4cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player4cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            player1MoveText.gameObject.SetActive(true);
                            player2MoveText.gameObject.SetActive(false);

                            Lockker.SetActive(true);
                        }
                    }
                }
            }
        }
        // Player2Clone2 against player2clone2StartWaypoint. Example: a start of 7 and
        // diceSideThrown2 of 3 fire at 11 and rebase to 10.
        if (Player2Clone2.GetComponent<FollowThePath>().waypointIndex > player2clone2StartWaypoint + diceSideThrown2) {
            Player2Clone2.GetComponent<FollowThePath>().moveAllowed = false;

            if (Dice.GetComponentInChildren<Dice>().rohitturn == 2) {
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(true);
            }

            else {

                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 4 || Dice.GetComponentInChildren<Dice>().howmanyplayer == 3) {
                    player1MoveText.gameObject.SetActive(false);
                    player2MoveText.gameObject.SetActive(false);
                    player3MoveText.gameObject.SetActive(true);
                    player4MoveText.gameObject.SetActive(false);
                }
                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 2) {
                    player1MoveText.gameObject.SetActive(true);
                    player2MoveText.gameObject.SetActive(false);
                }

            }
            // Player2Clone2 pairs with Activetwo's p3.
            if (Dice.GetComponent<Activetwo>().p3 == 1) {

                player2clone2StartWaypoint = Player2Clone2.GetComponent<FollowThePath>().waypointIndex - 1;
            }

            else {

                // Reset path for Player2Clone2.
                player2clone2StartWaypoint = Player2Clone2.GetComponent<FollowThePath>().waypointIndex = 0;
            }
            if (Dice.GetComponent<Activetwo>().p3 == 1) {
                if (Dice.GetComponentInChildren<Activeone>().found12 == "momrohit") {
                    player2camfoll.GetComponentInChildren<camerascript>().offset = new UnityEngine.Vector3(74.04f, 26.9f, -6.75f);
                    Dice.GetComponentInChildren<Dice>().cat = 1;
                    StartCoroutine(Player2Clone2Captures());
                }
                else if (Dice.GetComponentInChildren<Dice>().cat == 0) {
                    if (diceSideThrown == 6) {
                        EndMove2();
                    }
                    else {
                        // Hand-over to player 3 with 3 or 4 players, unchanged from player 2's
                        // other pieces.
                        if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 4 || Dice.GetComponentInChildren<Dice>().howmanyplayer == 3) {
                            player3cam.SetActive(true);
                            player3cam.GetComponent<UnityEngine.Camera>().enabled = true;
                            player3cam.GetComponent<UnityEngine.Animator>().enabled = true;
                            Lockker.SetActive(true);

                            EndMove2();
                        }
                        // Hand-back to player 1 with 2 players, unchanged from player 2's other
                        // pieces.
                        if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 2) {
                            player5cam.SetActive(true);
                            player5cam.GetComponent<UnityEngine.Camera>().enabled = true;
                            player5cam.GetComponent<UnityEngine.Animator>().enabled = true;
                            EndMove2();

                            player4camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player2camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player3camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player1cam.GetComponent<UnityEngine.Camera>().enabled = false;

                            player2cam.SetActive(false);
                            player2cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player2cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            player3cam.SetActive(false);
                            player3cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player3cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            player4cam.SetActive(false);
                            player4cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player4cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            player1MoveText.gameObject.SetActive(true);
                            player2MoveText.gameObject.SetActive(false);

                            Lockker.SetActive(true);
                        }
                    }
                }
            }
        }
        // Player2Clone3, the last of player 2's pieces, against player2clone3StartWaypoint.
        if (Player2Clone3.GetComponent<FollowThePath>().waypointIndex > player2clone3StartWaypoint + diceSideThrown2) {
            Player2Clone3.GetComponent<FollowThePath>().moveAllowed = false;

            if (Dice.GetComponentInChildren<Dice>().rohitturn == 2) {
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(true);
            }

            else {

                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 4 || Dice.GetComponentInChildren<Dice>().howmanyplayer == 3) {
                    player1MoveText.gameObject.SetActive(false);
                    player2MoveText.gameObject.SetActive(false);
                    player3MoveText.gameObject.SetActive(true);
                    player4MoveText.gameObject.SetActive(false);
                }
                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 2) {
                    player1MoveText.gameObject.SetActive(true);
                    player2MoveText.gameObject.SetActive(false);
                }

            }
            // Player2Clone3 pairs with Activetwo's p4.
            if (Dice.GetComponent<Activetwo>().p4 == 1) {

                player2clone3StartWaypoint = Player2Clone3.GetComponent<FollowThePath>().waypointIndex - 1;
            }

            else {

                // Reset path for Player2Clone3.
                player2clone3StartWaypoint = Player2Clone3.GetComponent<FollowThePath>().waypointIndex = 0;
            }
            if (Dice.GetComponent<Activetwo>().p4 == 1) {
                if (Dice.GetComponentInChildren<Activeone>().found12 == "momrohit") {
                    player2camfoll.GetComponentInChildren<camerascript>().offset = new UnityEngine.Vector3(74.04f, 26.9f, -6.75f);
                    Dice.GetComponentInChildren<Dice>().cat = 1;
                    StartCoroutine(Player2Clone3Captures());
                }
                else if (Dice.GetComponentInChildren<Dice>().cat == 0) {
                    if (diceSideThrown == 6) {
                        EndMove2();
                    }
                    else {
                        // 3 or 4 players: player3cam and Lockker, then EndMove2.
                        if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 4 || Dice.GetComponentInChildren<Dice>().howmanyplayer == 3) {
                            player3cam.SetActive(true);
                            player3cam.GetComponent<UnityEngine.Camera>().enabled = true;
                            player3cam.GetComponent<UnityEngine.Animator>().enabled = true;
                            Lockker.SetActive(true);

                            EndMove2();
                        }
                        // 2 players: player5cam and the full camera shutdown, then player 1's
                        // prompt and Lockker.
                        if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 2) {
                            player5cam.SetActive(true);
                            player5cam.GetComponent<UnityEngine.Camera>().enabled = true;
                            player5cam.GetComponent<UnityEngine.Animator>().enabled = true;
                            EndMove2();

                            player4camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player2camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player3camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player1cam.GetComponent<UnityEngine.Camera>().enabled = false;

                            player2cam.SetActive(false);
                            player2cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player2cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            player3cam.SetActive(false);
                            player3cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player3cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            player4cam.SetActive(false);
                            player4cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player4cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            player1MoveText.gameObject.SetActive(true);
                            player2MoveText.gameObject.SetActive(false);

                            Lockker.SetActive(true);
                        }
                    }
                }
            }
        }
        // End Here

        // Player 3 Move
        if (player3.GetComponent<FollowThePath>().waypointIndex > player3StartWaypoint + diceSideThrown2) {
            // Player 3's own piece, same test. Example: player3StartWaypoint 0 and diceSideThrown2
            // 6 fire at waypointIndex 7 and rebase the start to 6.
            player3.GetComponent<FollowThePath>().moveAllowed = false;
            // A rohitturn of 3 keeps the prompt on player 3. Otherwise 4 players move it to player
            // 4 and 3 players move it back to player 1.
            if (Dice.GetComponentInChildren<Dice>().rohitturn == 3) {
                player2MoveText.gameObject.SetActive(false);
                player3MoveText.gameObject.SetActive(true);
            }

            else {
                // With 4 players all four prompts are written, leaving player 4's visible.
                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 4) {
                    player3MoveText.gameObject.SetActive(false);
                    player1MoveText.gameObject.SetActive(false);
                    player2MoveText.gameObject.SetActive(false);
                    player4MoveText.gameObject.SetActive(true);
                }
                // With 3 players prompts 1 to 3 are written and player 4's is left as it was.
                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 3) {
                    player1MoveText.gameObject.SetActive(true);
                    player2MoveText.gameObject.SetActive(false);
                    player3MoveText.gameObject.SetActive(false);
                }

            }

            // Activethree's p1 pairs with player3 itself.
            if (Dice.GetComponent<Activethree>().p1 == 1) {

                player3StartWaypoint = player3.GetComponent<FollowThePath>().waypointIndex - 1;
            }

            else {

                // Reset path: index and player3StartWaypoint both set to 0.
                player3StartWaypoint = player3.GetComponent<FollowThePath>().waypointIndex = 0;
            }
            if (Dice.GetComponent<Activethree>().p1 == 1) {
                if (Dice.GetComponentInChildren<Activeone>().found12 == "momrohit") {
                    // A found12 match writes player 3's fixed offset into player3camfoll's
                    // camerascript, sets cat to 1 and starts Player3Captures.
                    player3camfoll.GetComponentInChildren<camerascript>().offset = new UnityEngine.Vector3(16.46f, 18.2f, -41.6f);
                    Dice.GetComponentInChildren<Dice>().cat = 1;
                    StartCoroutine(Player3Captures());
                }
                else if (Dice.GetComponentInChildren<Dice>().cat == 0) {
                    // On a 6, player 3's branch first shuts player3cam down in full (object,
                    // Camera and Animator), then calls EndMove3. Players 1, 2 and 4 leave the
                    // cameras alone on a 6.
                    if (diceSideThrown == 6) {
                        player3cam.SetActive(false);
                        player3cam.GetComponent<UnityEngine.Camera>().enabled = false;
                        player3cam.GetComponent<UnityEngine.Animator>().enabled = false;
                        EndMove3();
                    }
                    else {
                        // With 4 players the turn goes to player4cam, enabled in full, then
                        // Lockker and EndMove3.
                        if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 4) {
                            player4cam.SetActive(true);
                            player4cam.GetComponent<UnityEngine.Camera>().enabled = true;
                            player4cam.GetComponent<UnityEngine.Animator>().enabled = true;

                            Lockker.SetActive(true);
                            EndMove3();
                        }
                        // With 3 players the turn returns to player 1 through player5cam, with the
                        // same shutdown of the follow cameras and player2cam to player4cam used by
                        // player 2 in a 2-player game.
                        if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 3) {
                            player5cam.SetActive(true);
                            player5cam.GetComponent<UnityEngine.Camera>().enabled = true;
                            player5cam.GetComponent<UnityEngine.Animator>().enabled = true;
                            EndMove3();

                            player4camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player2camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player3camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player1cam.GetComponent<UnityEngine.Camera>().enabled = false;

                            player2cam.SetActive(false);
                            player2cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player2cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            player3cam.SetActive(false);
                            player3cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player3cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            player4cam.SetActive(false);
                            player4cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player4cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            // Prompts 1 to 3 are written again after the switch, so player 1's
                            // shows and player 3's is cleared as well as player 2's.
                            player1MoveText.gameObject.SetActive(true);
                            player2MoveText.gameObject.SetActive(false);
                            player3MoveText.gameObject.SetActive(false);
                            Lockker.SetActive(true);

                        }

                    }


                }
            }
        }
        // Player3Clone1 against player3clone1StartWaypoint. Example: a start of 18 and
        // diceSideThrown2 of 4 fire at 23 and rebase to 22.
        if (Player3Clone1.GetComponent<FollowThePath>().waypointIndex > player3clone1StartWaypoint + diceSideThrown2) {
            Player3Clone1.GetComponent<FollowThePath>().moveAllowed = false;
            if (Dice.GetComponentInChildren<Dice>().rohitturn == 3) {
                player2MoveText.gameObject.SetActive(false);
                player3MoveText.gameObject.SetActive(true);
            }

            else {
                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 4) {
                    player3MoveText.gameObject.SetActive(false);
                    player1MoveText.gameObject.SetActive(false);
                    player2MoveText.gameObject.SetActive(false);
                    player4MoveText.gameObject.SetActive(true);
                }
                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 3) {
                    player1MoveText.gameObject.SetActive(true);
                    player2MoveText.gameObject.SetActive(false);
                    player3MoveText.gameObject.SetActive(false);
                }

            }

            // Player3Clone1 pairs with Activethree's p2.
            if (Dice.GetComponent<Activethree>().p2 == 1) {

                player3clone1StartWaypoint = Player3Clone1.GetComponent<FollowThePath>().waypointIndex - 1;
            }

            else {

                // Reset path for Player3Clone1.
                player3clone1StartWaypoint = Player3Clone1.GetComponent<FollowThePath>().waypointIndex = 0;
            }
            if (Dice.GetComponent<Activethree>().p2 == 1) {
                if (Dice.GetComponentInChildren<Activeone>().found12 == "momrohit") {
                    player3camfoll.GetComponentInChildren<camerascript>().offset = new UnityEngine.Vector3(16.46f, 18.2f, -41.6f);
                    Dice.GetComponentInChildren<Dice>().cat = 1;
                    StartCoroutine(Player3Clone1Captures());
                }
                else if (Dice.GetComponentInChildren<Dice>().cat == 0) {
                    // On a 6, player3cam is shut down before EndMove3, as for player 3's own
                    // piece.
                    if (diceSideThrown == 6) {
                        player3cam.SetActive(false);
                        player3cam.GetComponent<UnityEngine.Camera>().enabled = false;
                        player3cam.GetComponent<UnityEngine.Animator>().enabled = false;
                        EndMove3();
                    }
                    else {
                        // 4 players: player4cam, Lockker, EndMove3.
                        if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 4) {
                            player4cam.SetActive(true);
                            player4cam.GetComponent<UnityEngine.Camera>().enabled = true;
                            player4cam.GetComponent<UnityEngine.Animator>().enabled = true;

                            Lockker.SetActive(true);
                            EndMove3();
                        }
                        // 3 players: player5cam and the full shutdown, then player 1's prompt and
                        // Lockker.
                        if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 3) {
                            player5cam.SetActive(true);
                            player5cam.GetComponent<UnityEngine.Camera>().enabled = true;
                            player5cam.GetComponent<UnityEngine.Animator>().enabled = true;
                            EndMove3();

                            player4camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player2camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player3camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player1cam.GetComponent<UnityEngine.Camera>().enabled = false;

                            player2cam.SetActive(false);
                            player2cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player2cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            player3cam.SetActive(false);
                            player3cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player3cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            player4cam.SetActive(false);
                            player4cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player4cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            player1MoveText.gameObject.SetActive(true);
                            player2MoveText.gameObject.SetActive(false);
                            player3MoveText.gameObject.SetActive(false);
                            Lockker.SetActive(true);

                        }

                    }

                }
            }
        }
        // Player3Clone2 against player3clone2StartWaypoint.
        if (Player3Clone2.GetComponent<FollowThePath>().waypointIndex > player3clone2StartWaypoint + diceSideThrown2) {
            Player3Clone2.GetComponent<FollowThePath>().moveAllowed = false;
            if (Dice.GetComponentInChildren<Dice>().rohitturn == 3) {
                player2MoveText.gameObject.SetActive(false);
                player3MoveText.gameObject.SetActive(true);
            }

            else {
                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 4) {
                    player3MoveText.gameObject.SetActive(false);
                    player1MoveText.gameObject.SetActive(false);
                    player2MoveText.gameObject.SetActive(false);
                    player4MoveText.gameObject.SetActive(true);
                }
                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 3) {
                    player1MoveText.gameObject.SetActive(true);
                    player2MoveText.gameObject.SetActive(false);
                    player3MoveText.gameObject.SetActive(false);
                }

            }

            // Player3Clone2 pairs with Activethree's p3.
            if (Dice.GetComponent<Activethree>().p3 == 1) {

                player3clone2StartWaypoint = Player3Clone2.GetComponent<FollowThePath>().waypointIndex - 1;
            }

            else {

                // Reset path for Player3Clone2.
                player3clone2StartWaypoint = Player3Clone2.GetComponent<FollowThePath>().waypointIndex = 0;
            }
            if (Dice.GetComponent<Activethree>().p3 == 1) {
                if (Dice.GetComponentInChildren<Activeone>().found12 == "momrohit") {
                    player3camfoll.GetComponentInChildren<camerascript>().offset = new UnityEngine.Vector3(16.46f, 18.2f, -41.6f);
                    Dice.GetComponentInChildren<Dice>().cat = 1;
                    StartCoroutine(Player3Clone2Captures());
                }
                else if (Dice.GetComponentInChildren<Dice>().cat == 0) {
                    if (diceSideThrown == 6) {
                        player3cam.SetActive(false);
                        player3cam.GetComponent<UnityEngine.Camera>().enabled = false;
                        player3cam.GetComponent<UnityEngine.Animator>().enabled = false;
                        EndMove3();
                    }
                    else {
                        // The hand-over by player count is unchanged from player 3's other pieces.
                        if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 4) {
                            player4cam.SetActive(true);
                            player4cam.GetComponent<UnityEngine.Camera>().enabled = true;
                            player4cam.GetComponent<UnityEngine.Animator>().enabled = true;

                            Lockker.SetActive(true);
                            EndMove3();
                        }
                        if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 3) {
                            player5cam.SetActive(true);
                            player5cam.GetComponent<UnityEngine.Camera>().enabled = true;
                            player5cam.GetComponent<UnityEngine.Animator>().enabled = true;
                            EndMove3();

                            player4camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player2camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player3camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player1cam.GetComponent<UnityEngine.Camera>().enabled = false;

                            player2cam.SetActive(false);
                            player2cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player2cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            player3cam.SetActive(false);
                            player3cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player3cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            player4cam.SetActive(false);
                            player4cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player4cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            player1MoveText.gameObject.SetActive(true);
                            player2MoveText.gameObject.SetActive(false);
                            player3MoveText.gameObject.SetActive(false);
                            Lockker.SetActive(true);

                        }

                    }

                }
            }
        }
        // Player3Clone3, the last of player 3's pieces. Example: a start of 50 and diceSideThrown2
        // of 2 fire at 53 and rebase to 52.
        if (Player3Clone3.GetComponent<FollowThePath>().waypointIndex > player3clone3StartWaypoint + diceSideThrown2) {
            Player3Clone3.GetComponent<FollowThePath>().moveAllowed = false;
            if (Dice.GetComponentInChildren<Dice>().rohitturn == 3) {
                player2MoveText.gameObject.SetActive(false);
                player3MoveText.gameObject.SetActive(true);
            }

            else {
                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 4) {
                    player3MoveText.gameObject.SetActive(false);
                    player1MoveText.gameObject.SetActive(false);
                    player2MoveText.gameObject.SetActive(false);
                    player4MoveText.gameObject.SetActive(true);
                }
                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 3) {
                    player1MoveText.gameObject.SetActive(true);
                    player2MoveText.gameObject.SetActive(false);
                    player3MoveText.gameObject.SetActive(false);
                }

            }


            // Player3Clone3 pairs with Activethree's p4.
            if (Dice.GetComponent<Activethree>().p4 == 1) {

                player3clone3StartWaypoint = Player3Clone3.GetComponent<FollowThePath>().waypointIndex - 1;
            }

            else {

                // Reset path for Player3Clone3.
                player3clone3StartWaypoint = Player3Clone3.GetComponent<FollowThePath>().waypointIndex = 0;
            }
            if (Dice.GetComponent<Activethree>().p4 == 1) {
                if (Dice.GetComponentInChildren<Activeone>().found12 == "momrohit") {
                    player3camfoll.GetComponentInChildren<camerascript>().offset = new UnityEngine.Vector3(16.46f, 18.2f, -41.6f);
                    Dice.GetComponentInChildren<Dice>().cat = 1;
                    StartCoroutine(Player3Clone3Captures());
                }
                else if (Dice.GetComponentInChildren<Dice>().cat == 0) {
                    if (diceSideThrown == 6) {
                        player3cam.SetActive(false);
                        player3cam.GetComponent<UnityEngine.Camera>().enabled = false;
                        player3cam.GetComponent<UnityEngine.Animator>().enabled = false;
                        EndMove3();
                    }
                    else {
                        if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 4) {
                            player4cam.SetActive(true);
                            player4cam.GetComponent<UnityEngine.Camera>().enabled = true;
                            player4cam.GetComponent<UnityEngine.Animator>().enabled = true;

                            Lockker.SetActive(true);
                            EndMove3();
                        }
                        // 3 players: player 1's turn is restored through player5cam, as in the
                        // other three player 3 blocks.
                        if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 3) {
                            player5cam.SetActive(true);
                            player5cam.GetComponent<UnityEngine.Camera>().enabled = true;
                            player5cam.GetComponent<UnityEngine.Animator>().enabled = true;
                            EndMove3();

                            player4camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player2camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player3camfoll.GetComponent<UnityEngine.Camera>().enabled = false;
                            player1cam.GetComponent<UnityEngine.Camera>().enabled = false;

                            player2cam.SetActive(false);
                            player2cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player2cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            player3cam.SetActive(false);
                            player3cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player3cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            player4cam.SetActive(false);
                            player4cam.GetComponent<UnityEngine.Camera>().enabled = false;
                            player4cam.GetComponent<UnityEngine.Animator>().enabled = false;

                            player1MoveText.gameObject.SetActive(true);
                            player2MoveText.gameObject.SetActive(false);
                            player3MoveText.gameObject.SetActive(false);
                            Lockker.SetActive(true);

                        }

                    }
                }
            }
        }


        // Player 4 Move
        if (player4.GetComponent<FollowThePath>().waypointIndex > player4StartWaypoint + diceSideThrown2) {
            // Player 4's own piece. Player 4 is the last seat, so the prompt and camera choices in
            // this block never read howmanyplayer.
            player4.GetComponent<FollowThePath>().moveAllowed = false;

            // A rohitturn of 4 keeps the prompt on player 4. Any other value returns it to player
            // 1, with the other three prompts hidden.
            if (Dice.GetComponentInChildren<Dice>().rohitturn == 4) {
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(true);
            }
            else {

                player3MoveText.gameObject.SetActive(false);
                player1MoveText.gameObject.SetActive(true);
                player2MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);

            }


            // Activefour's p1 pairs with player4 itself.
            if (Dice.GetComponent<Activefour>().p1 == 1) {

                player4StartWaypoint = player4.GetComponent<FollowThePath>().waypointIndex - 1;
            }

            else {

                // Reset path: index and player4StartWaypoint both become 0.
                player4StartWaypoint = player4.GetComponent<FollowThePath>().waypointIndex = 0;
            }
            if (Dice.GetComponent<Activefour>().p1 == 1) {
                if (Dice.GetComponentInChildren<Activeone>().found12 == "momrohit") {
                    // A found12 match writes player 4's fixed offset into player4camfoll's
                    // camerascript, sets cat to 1 and starts Player4Captures.
                    player4camfoll.GetComponentInChildren<camerascript>().offset = new UnityEngine.Vector3(-53.2f, 30.4f, -1.7f);
                    Dice.GetComponentInChildren<Dice>().cat = 1;
                    StartCoroutine(Player4Captures());
                }
                else if (Dice.GetComponentInChildren<Dice>().cat == 0) {
                    // On a 6, EndMove4 alone, with no camera change.
                    if (diceSideThrown == 6) {
                        EndMove4();
                    }
                    else {
                        // Otherwise the turn goes back to player 1 through player5cam, then
                        // Lockker and EndMove4. This path leaves the follow cameras and player2cam
                        // to player4cam as they are.
                        player5cam.SetActive(true);
                        player5cam.GetComponent<UnityEngine.Camera>().enabled = true;
                        player5cam.GetComponent<UnityEngine.Animator>().enabled = true;

                        Lockker.SetActive(true);
                        EndMove4();
                    }
                }
            }
        }
        // Player4Clone1 against player4clone1StartWaypoint. Example: a start of 3 and
        // diceSideThrown2 of 6 fire at 10 and rebase to 9.
        if (Player4Clone1.GetComponent<FollowThePath>().waypointIndex > player4clone1StartWaypoint + diceSideThrown2) {
            Player4Clone1.GetComponent<FollowThePath>().moveAllowed = false;

            if (Dice.GetComponentInChildren<Dice>().rohitturn == 4) {
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(true);
            }
            else {

                player3MoveText.gameObject.SetActive(false);
                player1MoveText.gameObject.SetActive(true);
                player2MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);

            }

            // Player4Clone1 pairs with Activefour's p2.
            if (Dice.GetComponent<Activefour>().p2 == 1) {

                player4clone1StartWaypoint = Player4Clone1.GetComponent<FollowThePath>().waypointIndex - 1;
            }

            else {

                // Reset path for Player4Clone1.
                player4clone1StartWaypoint = Player4Clone1.GetComponent<FollowThePath>().waypointIndex = 0;
            }
            if (Dice.GetComponent<Activefour>().p2 == 1) {
                if (Dice.GetComponentInChildren<Activeone>().found12 == "momrohit") {
                    player4camfoll.GetComponentInChildren<camerascript>().offset = new UnityEngine.Vector3(-53.2f, 30.4f, -1.7f);
                    Dice.GetComponentInChildren<Dice>().cat = 1;
                    StartCoroutine(Player4Clone1Captures());
                }
                else if (Dice.GetComponentInChildren<Dice>().cat == 0) {
                    if (diceSideThrown == 6) {
                        EndMove4();
                    }
                    else {
                        // The hand-back to player 1 through player5cam is the same as for player
                        // 4's own piece.
                        player5cam.SetActive(true);
                        player5cam.GetComponent<UnityEngine.Camera>().enabled = true;
                        player5cam.GetComponent<UnityEngine.Animator>().enabled = true;

                        Lockker.SetActive(true);
                        EndMove4();
                    }
                }
            }
        }
        // Player4Clone2 against player4clone2StartWaypoint.
        if (Player4Clone2.GetComponent<FollowThePath>().waypointIndex > player4clone2StartWaypoint + diceSideThrown2) {
            Player4Clone2.GetComponent<FollowThePath>().moveAllowed = false;

            if (Dice.GetComponentInChildren<Dice>().rohitturn == 4) {
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(true);
            }
            else {

                player3MoveText.gameObject.SetActive(false);
                player1MoveText.gameObject.SetActive(true);
                player2MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);

            }
            // Player4Clone2 pairs with Activefour's p3.
            if (Dice.GetComponent<Activefour>().p3 == 1) {

                player4clone2StartWaypoint = Player4Clone2.GetComponent<FollowThePath>().waypointIndex - 1;
            }

            else {

                // Reset path for Player4Clone2.
                player4clone2StartWaypoint = Player4Clone2.GetComponent<FollowThePath>().waypointIndex = 0;
            }
            if (Dice.GetComponent<Activefour>().p3 == 1) {
                if (Dice.GetComponentInChildren<Activeone>().found12 == "momrohit") {
                    player4camfoll.GetComponentInChildren<camerascript>().offset = new UnityEngine.Vector3(-53.2f, 30.4f, -1.7f);
                    Dice.GetComponentInChildren<Dice>().cat = 1;
                    StartCoroutine(Player4Clone2Captures());
                }
                else if (Dice.GetComponentInChildren<Dice>().cat == 0) {
                    if (diceSideThrown == 6) {
                        EndMove4();
                    }
                    else {
                        player5cam.SetActive(true);
                        player5cam.GetComponent<UnityEngine.Camera>().enabled = true;
                        player5cam.GetComponent<UnityEngine.Animator>().enabled = true;

                        Lockker.SetActive(true);
                        EndMove4();
                    }
                }
            }
        }
        // Player4Clone3, the last of the sixteen stop tests. Example: a start of 25 and
        // diceSideThrown2 of 1 fire at 27 and rebase to 26.
        if (Player4Clone3.GetComponent<FollowThePath>().waypointIndex > player4clone3StartWaypoint + diceSideThrown2) {
            Player4Clone3.GetComponent<FollowThePath>().moveAllowed = false;

            if (Dice.GetComponentInChildren<Dice>().rohitturn == 4) {
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(true);
            }
            else {

                player3MoveText.gameObject.SetActive(false);
                player1MoveText.gameObject.SetActive(true);
                player2MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);

            }

            // Player4Clone3 pairs with Activefour's p4.
            if (Dice.GetComponent<Activefour>().p4 == 1) {

                player4clone3StartWaypoint = Player4Clone3.GetComponent<FollowThePath>().waypointIndex - 1;
            }

            else {

                // Reset path for Player4Clone3.
                player4clone3StartWaypoint = Player4Clone3.GetComponent<FollowThePath>().waypointIndex = 0;
            }
            if (Dice.GetComponent<Activefour>().p4 == 1) {
                if (Dice.GetComponentInChildren<Activeone>().found12 == "momrohit") {
                    player4camfoll.GetComponentInChildren<camerascript>().offset = new UnityEngine.Vector3(-53.2f, 30.4f, -1.7f);
                    Dice.GetComponentInChildren<Dice>().cat = 1;
                    StartCoroutine(Player4Clone3Captures());
                }
                else if (Dice.GetComponentInChildren<Dice>().cat == 0) {
                    if (diceSideThrown == 6) {
                        EndMove4();
                    }
                    else {
                        // player5cam, Lockker and EndMove4 hand the turn back to player 1.
                        player5cam.SetActive(true);
                        player5cam.GetComponent<UnityEngine.Camera>().enabled = true;
                        player5cam.GetComponent<UnityEngine.Animator>().enabled = true;

                        Lockker.SetActive(true);
                        EndMove4();
                    }
                }
            }
        }
        // End Here

        // Winer Conditon After Touching All Obstical

        // Player 1 Player Win
        if (player1.GetComponent<FollowThePath>().waypointIndex == player1.GetComponent<FollowThePath>().waypoints.Length) {
            // Runs while player 1's own piece sits at waypoints.Length, one past the last waypoint
            // index. The all-four test comes first, so the piece that completes the set does not
            // win on arrival. With vivo2 to vivo4 already 1, this frame fails the test and the
            // branch below sets vivo1. On the next frame the piece is still at waypoints.Length,
            // and the winner branch runs.
            if (Dice.GetComponent<Activeone>().vivo1 == 1 && Dice.GetComponent<Activeone>().vivo2 == 1 && Dice.GetComponent<Activeone>().vivo3 == 1 && Dice.GetComponent<Activeone>().vivo4 == 1) {
                // Winerdude is activated before the lookups below, because GameObject.Find returns
                // only active objects.
                Winerdude.SetActive(true);
                // The six win-screen objects are looked up by name each time this branch runs, and
                // the fields are overwritten with the results.
                winplayer1 = UnityEngine.GameObject.Find("winplayer1");
                winplayer2 = UnityEngine.GameObject.Find("winplayer2");
                winplayer3 = UnityEngine.GameObject.Find("winplayer3");
                winplayer4 = UnityEngine.GameObject.Find("winplayer4");
                winner = UnityEngine.GameObject.Find("winner");
                oppokill = UnityEngine.GameObject.Find("oppokill");
                // Each winplayer lookup is null-checked because an inactive object is not found.
                // Once this pass hides winplayer2 to winplayer4, a later pass gets null for them
                // and these guards skip them.
                if (winplayer1 != null) {
                    winplayer1.SetActive(true);
                }
                if (winplayer2 != null) {
                    winplayer2.SetActive(false);
                }
                if (winplayer3 != null) {
                    winplayer3.SetActive(false);
                }
                if (winplayer4 != null) {
                    winplayer4.SetActive(false);
                }

                // The winner text takes player1 from the dontrohit component under ganju. The
                // count shown under oppokill is oppokiller1 as text.
                winner.GetComponentInChildren<UnityEngine.UI.Text>().text = ganju.GetComponentInChildren<dontrohit>().player1;
                oppokill.GetComponentInChildren<UnityEngine.UI.Text>().text = oppokiller1.ToString();

                // All four move prompts are hidden once a winner is on screen.
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(false);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);
                gameOver = true;
                gameOver = false;
                // The winner branches are the places in this method that deactivate Lockker.
                Lockker.SetActive(false);
                // This branch is entered again on every frame while the piece stays at
                // waypoints.Length. cameraangular goes from 0 to 1 here and nothing in this method
                // sets it back, so SaveScores runs only on the first pass.
                if (cameraangular == 0) {
                    SaveScores();
                    cameraangular = 1;
                }
                StartCoroutine(ShowRatePrompt());
            }


            else if (Dice.GetComponent<Activeone>().vivo1 == 0) {
                // First arrival of player 1's own piece. vivo1 goes to 1, so this branch cannot
                // run again for it, and once any vivo flag is still 0 neither branch fires for
                // this piece on later frames.
                Dice.GetComponent<Activeone>().vivo1 = 1;
                // The turn passes to player2cam in full, as in player 1's stop blocks.
                player2cam.SetActive(true);
                player2cam.GetComponent<UnityEngine.Camera>().enabled = true;
                player2cam.GetComponent<UnityEngine.Animator>().enabled = true;
                // p1 is cleared through GetComponentInChildren, which checks Dice itself before
                // its children, so it reaches the Activeone read above when Dice carries one. With
                // p1 at 0, any later firing of this piece's stop block takes the reset branch and
                // passes no turn.
                Dice.GetComponentInChildren<Activeone>().p1 = 0;
                // Player 2's prompt is shown on its own, matching the camera switch.
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(true);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);

                // EndMove runs before the ad is requested.
                EndMove();
                   // floorlight.Instance is used to request an interstitial ad each time a piece
                   // first gets home.
                   floorlight.Instance.ShowInterstitialAd();
                // Playerinn's Animator gets the "inn" trigger, and playerinnclose is started right
                // after it.
                UnityEngine.Animator anim2 = Playerinn.GetComponent<UnityEngine.Animator>();
                anim2.SetTrigger("inn");
                StartCoroutine(playerinnclose());
            }

        }

        // Cloen 1 Player Win
        if (Player1Clone1.GetComponent<FollowThePath>().waypointIndex == Player1Clone1.GetComponent<FollowThePath>().waypoints.Length) {
            // Player1Clone1 at waypoints.Length uses the same all-four test and winner screen as
            // player 1's own piece; its first arrival is tracked by vivo2.
            if (Dice.GetComponent<Activeone>().vivo1 == 1 && Dice.GetComponent<Activeone>().vivo2 == 1 && Dice.GetComponent<Activeone>().vivo3 == 1 && Dice.GetComponent<Activeone>().vivo4 == 1) {
                Winerdude.SetActive(true);
                winplayer1 = UnityEngine.GameObject.Find("winplayer1");
                winplayer2 = UnityEngine.GameObject.Find("winplayer2");
                winplayer3 = UnityEngine.GameObject.Find("winplayer3");
                winplayer4 = UnityEngine.GameObject.Find("winplayer4");
                winner = UnityEngine.GameObject.Find("winner");
                oppokill = UnityEngine.GameObject.Find("oppokill");
                if (winplayer1 != null) {
                    winplayer1.SetActive(true);
                }
                if (winplayer2 != null) {
                    winplayer2.SetActive(false);
                }
                if (winplayer3 != null) {
                    winplayer3.SetActive(false);
                }
                if (winplayer4 != null) {
                    winplayer4.SetActive(false);
                }

                winner.GetComponentInChildren<UnityEngine.UI.Text>().text = ganju.GetComponentInChildren<dontrohit>().player1;
                oppokill.GetComponentInChildren<UnityEngine.UI.Text>().text = oppokiller1.ToString();
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(false);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);
                gameOver = true;
                gameOver = false;
                Lockker.SetActive(false);
                if (cameraangular == 0) {
                    SaveScores();
                    cameraangular = 1;
                }
                StartCoroutine(ShowRatePrompt());
            }
            else if (Dice.GetComponent<Activeone>().vivo2 == 0) {
                // vivo2 marks Player1Clone1 as home, and p2 is cleared below to match.
                Dice.GetComponent<Activeone>().vivo2 = 1;
                player2cam.SetActive(true);
                player2cam.GetComponent<UnityEngine.Camera>().enabled = true;
                player2cam.GetComponent<UnityEngine.Animator>().enabled = true;
                // Clearing p2 makes Player1Clone1's stop block take its reset branch from now on.
                Dice.GetComponentInChildren<Activeone>().p2 = 0;
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(true);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);

                EndMove();
                floorlight.Instance.ShowInterstitialAd();
                UnityEngine.Animator anim2 = Playerinn.GetComponent<UnityEngine.Animator>();
                anim2.SetTrigger("inn");
                StartCoroutine(playerinnclose());
            }
        }

        // Cloen 2 Player Win
        if (Player1Clone2.GetComponent<FollowThePath>().waypointIndex == Player1Clone2.GetComponent<FollowThePath>().waypoints.Length) {
            // Player1Clone2 home check; vivo3 tracks its first arrival.
            if (Dice.GetComponent<Activeone>().vivo1 == 1 && Dice.GetComponent<Activeone>().vivo2 == 1 && Dice.GetComponent<Activeone>().vivo3 == 1 && Dice.GetComponent<Activeone>().vivo4 == 1) {
                Winerdude.SetActive(true);
                winplayer1 = UnityEngine.GameObject.Find("winplayer1");
                winplayer2 = UnityEngine.GameObject.Find("winplayer2");
                winplayer3 = UnityEngine.GameObject.Find("winplayer3");
                winplayer4 = UnityEngine.GameObject.Find("winplayer4");
                winner = UnityEngine.GameObject.Find("winner");
                oppokill = UnityEngine.GameObject.Find("oppokill");
                if (winplayer1 != null) {
                    winplayer1.SetActive(true);
                }
                if (winplayer2 != null) {
                    winplayer2.SetActive(false);
                }
                if (winplayer3 != null) {
                    winplayer3.SetActive(false);
                }
                if (winplayer4 != null) {
                    winplayer4.SetActive(false);
                }

                // The winner text and count are player 1's, whichever of the four pieces completed
                // the set.
                winner.GetComponentInChildren<UnityEngine.UI.Text>().text = ganju.GetComponentInChildren<dontrohit>().player1;
                oppokill.GetComponentInChildren<UnityEngine.UI.Text>().text = oppokiller1.ToString();
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(false);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);
                gameOver = true;
                gameOver = false;
                Lockker.SetActive(false);
                if (cameraangular == 0) {
                    SaveScores();
                    cameraangular = 1;
                }
                StartCoroutine(ShowRatePrompt());
            }
            else if (Dice.GetComponent<Activeone>().vivo3 == 0) {
                // vivo3 and p3 belong to Player1Clone2. The hand-over to player 2, the ad and the
                // Playerinn trigger follow as for the other pieces.
                Dice.GetComponent<Activeone>().vivo3 = 1;
                player2cam.SetActive(true);
                player2cam.GetComponent<UnityEngine.Camera>().enabled = true;
                player2cam.GetComponent<UnityEngine.Animator>().enabled = true;
                Dice.GetComponentInChildren<Activeone>().p3 = 0;
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(true);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);

                EndMove();
                floorlight.Instance.ShowInterstitialAd();
                UnityEngine.Animator anim2 = Playerinn.GetComponent<UnityEngine.Animator>();
                anim2.SetTrigger("inn");
                StartCoroutine(playerinnclose());
            }
        }

        // Cloen 3 Player Win
        if (Player1Clone3.GetComponent<FollowThePath>().waypointIndex == Player1Clone3.GetComponent<FollowThePath>().waypoints.Length) {
            // Player1Clone3 home check; vivo4 tracks its first arrival.
            if (Dice.GetComponent<Activeone>().vivo1 == 1 && Dice.GetComponent<Activeone>().vivo2 == 1 && Dice.GetComponent<Activeone>().vivo3 == 1 && Dice.GetComponent<Activeone>().vivo4 == 1) {
                Winerdude.SetActive(true);
                winplayer1 = UnityEngine.GameObject.Find("winplayer1");
                winplayer2 = UnityEngine.GameObject.Find("winplayer2");
                winplayer3 = UnityEngine.GameObject.Find("winplayer3");
                winplayer4 = UnityEngine.GameObject.Find("winplayer4");
                winner = UnityEngine.GameObject.Find("winner");
                oppokill = UnityEngine.GameObject.Find("oppokill");
                if (winplayer1 != null) {
                    winplayer1.SetActive(true);
                }
                if (winplayer2 != null) {
                    winplayer2.SetActive(false);
                }
                if (winplayer3 != null) {
                    winplayer3.SetActive(false);
                }
                if (winplayer4 != null) {
                    winplayer4.SetActive(false);
                }

                winner.GetComponentInChildren<UnityEngine.UI.Text>().text = ganju.GetComponentInChildren<dontrohit>().player1;
                oppokill.GetComponentInChildren<UnityEngine.UI.Text>().text = oppokiller1.ToString();
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(false);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);
                gameOver = true;
                gameOver = false;
                Lockker.SetActive(false);
                if (cameraangular == 0) {
                    SaveScores();
                    cameraangular = 1;
                }
                StartCoroutine(ShowRatePrompt());
            }
            else if (Dice.GetComponent<Activeone>().vivo4 == 0) {
                // vivo4 and p4 belong to Player1Clone3.
                Dice.GetComponent<Activeone>().vivo4 = 1;
                player2cam.SetActive(true);
                player2cam.GetComponent<UnityEngine.Camera>().enabled = true;
                player2cam.GetComponent<UnityEngine.Animator>().enabled = true;
                Dice.GetComponentInChildren<Activeone>().p4 = 0;
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(true);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);

                EndMove();
                floorlight.Instance.ShowInterstitialAd();
                UnityEngine.Animator anim2 = Playerinn.GetComponent<UnityEngine.Animator>();
                anim2.SetTrigger("inn");
                StartCoroutine(playerinnclose());
            }
        }

        // Player 2 Player Win
        if (player2.GetComponent<FollowThePath>().waypointIndex == player2.GetComponent<FollowThePath>().waypoints.Length) {
            // Player 2's pieces use Activetwo's vivo1 to vivo4 for the same sequence: set the flag
            // on first arrival, show the winner once all four are set.
            if (Dice.GetComponent<Activetwo>().vivo1 == 1 && Dice.GetComponent<Activetwo>().vivo2 == 1 && Dice.GetComponent<Activetwo>().vivo3 == 1 && Dice.GetComponent<Activetwo>().vivo4 == 1) {
                Winerdude.SetActive(true);
                winplayer1 = UnityEngine.GameObject.Find("winplayer1");
                winplayer2 = UnityEngine.GameObject.Find("winplayer2");
                winplayer3 = UnityEngine.GameObject.Find("winplayer3");
                winplayer4 = UnityEngine.GameObject.Find("winplayer4");
                winner = UnityEngine.GameObject.Find("winner");
                oppokill = UnityEngine.GameObject.Find("oppokill");
                // winplayer2 is the one left visible for player 2.
                if (winplayer1 != null) {
                    winplayer1.SetActive(false);
                }
                if (winplayer2 != null) {
                    winplayer2.SetActive(true);
                }
                if (winplayer3 != null) {
                    winplayer3.SetActive(false);
                }
                if (winplayer4 != null) {
                    winplayer4.SetActive(false);
                }

                // The winner name is player2 from the dontrohit component under ganju, and the
                // count is oppokiller2.
                winner.GetComponentInChildren<UnityEngine.UI.Text>().text = ganju.GetComponentInChildren<dontrohit>().player2;
                oppokill.GetComponentInChildren<UnityEngine.UI.Text>().text = oppokiller2.ToString();

                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(false);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);
                gameOver = true;
                gameOver = false;
                Lockker.SetActive(false);
                if (cameraangular == 0) {
                    // SaveScores2 is guarded by the same cameraangular field as player 1's call.
                    // Whichever player's winner pass comes first is the one that runs a SaveScores
                    // method.
                    SaveScores2();
                    cameraangular = 1;
                }
                StartCoroutine(ShowRatePrompt());
            }
            else if (Dice.GetComponent<Activetwo>().vivo1 == 0) {
                // First arrival of player 2's own piece: vivo1 is set, the next player's camera is
                // enabled and p1 is cleared. The ad, the Playerinn trigger and playerinnclose come
                // before the prompt is chosen.
                Dice.GetComponent<Activetwo>().vivo1 = 1;
                // With 2 players the next camera is player5cam, player 1's view; else player3cam.
                UnityEngine.GameObject nextcam = Dice.GetComponentInChildren<Dice>().howmanyplayer == 2 ? player5cam : player3cam;
                nextcam.SetActive(true);
                nextcam.GetComponent<UnityEngine.Camera>().enabled = true;
                nextcam.GetComponent<UnityEngine.Animator>().enabled = true;
                Dice.GetComponentInChildren<Activetwo>().p1 = 0;
                floorlight.Instance.ShowInterstitialAd();
                UnityEngine.Animator anim2 = Playerinn.GetComponent<UnityEngine.Animator>();
                anim2.SetTrigger("inn");
                StartCoroutine(playerinnclose());
                // With 2 players the prompt returns to player 1 and EndMove2 runs.
                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 2) {
                    player1MoveText.gameObject.SetActive(true);
                    player2MoveText.gameObject.SetActive(false);
                    EndMove2();
                }
                // With 4 players the prompt moves to player 3, shown on its own, and EndMove2
                // runs.
                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 4) {
                    player1MoveText.gameObject.SetActive(false);
                    player2MoveText.gameObject.SetActive(false);
                    player3MoveText.gameObject.SetActive(true);
                    player4MoveText.gameObject.SetActive(false);
                    EndMove2();
                }
            }
        }

        // Player 2cone1 Player Win
        if (Player2Clone1.GetComponent<FollowThePath>().waypointIndex == Player2Clone1.GetComponent<FollowThePath>().waypoints.Length) {
            // Player2Clone1 home check; vivo2 tracks its first arrival.
            if (Dice.GetComponent<Activetwo>().vivo1 == 1 && Dice.GetComponent<Activetwo>().vivo2 == 1 && Dice.GetComponent<Activetwo>().vivo3 == 1 && Dice.GetComponent<Activetwo>().vivo4 == 1) {
                Winerdude.SetActive(true);
                winplayer1 = UnityEngine.GameObject.Find("winplayer1");
                winplayer2 = UnityEngine.GameObject.Find("winplayer2");
                winplayer3 = UnityEngine.GameObject.Find("winplayer3");
                winplayer4 = UnityEngine.GameObject.Find("winplayer4");
                winner = UnityEngine.GameObject.Find("winner");
                oppokill = UnityEngine.GameObject.Find("oppokill");
                if (winplayer1 != null) {
                    winplayer1.SetActive(false);
                }
                if (winplayer2 != null) {
                    winplayer2.SetActive(true);
                }
                if (winplayer3 != null) {
                    winplayer3.SetActive(false);
                }
                if (winplayer4 != null) {
                    winplayer4.SetActive(false);
                }

                // Player 2's name and oppokiller2 are shown whichever of player 2's pieces
                // completed the set.
                winner.GetComponentInChildren<UnityEngine.UI.Text>().text = ganju.GetComponentInChildren<dontrohit>().player2;
                oppokill.GetComponentInChildren<UnityEngine.UI.Text>().text = oppokiller2.ToString();
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(false);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);
                gameOver = true;
                gameOver = false;
                Lockker.SetActive(false);
                if (cameraangular == 0) {
                    SaveScores2();
                    cameraangular = 1;
                }
                StartCoroutine(ShowRatePrompt());
            }
            else if (Dice.GetComponent<Activetwo>().vivo2 == 0) {
                // vivo2 and p2 belong to Player2Clone1; the next camera is enabled as for player 2's
                // own piece.
                Dice.GetComponent<Activetwo>().vivo2 = 1;
                UnityEngine.GameObject nextcam = Dice.GetComponentInChildren<Dice>().howmanyplayer == 2 ? player5cam : player3cam;
                nextcam.SetActive(true);
                nextcam.GetComponent<UnityEngine.Camera>().enabled = true;
                nextcam.GetComponent<UnityEngine.Animator>().enabled = true;
                Dice.GetComponentInChildren<Activetwo>().p2 = 0;
                floorlight.Instance.ShowInterstitialAd();
                UnityEngine.Animator anim2 = Playerinn.GetComponent<UnityEngine.Animator>();
                anim2.SetTrigger("inn");
                StartCoroutine(playerinnclose());
                // The prompt and EndMove2 depend on howmanyplayer, as in player 2's own home
                // branch.
                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 2) {
                    player1MoveText.gameObject.SetActive(true);
                    player2MoveText.gameObject.SetActive(false);
                    EndMove2();
                }
                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 4) {
                    player1MoveText.gameObject.SetActive(false);
                    player2MoveText.gameObject.SetActive(false);
                    player3MoveText.gameObject.SetActive(true);
                    player4MoveText.gameObject.SetActive(false);
                    EndMove2();
                }
            }
        }

        // Player 2clone2 Player Win
        if (Player2Clone2.GetComponent<FollowThePath>().waypointIndex == Player2Clone2.GetComponent<FollowThePath>().waypoints.Length) {
            // Player2Clone2 home check; vivo3 tracks its first arrival.
            if (Dice.GetComponent<Activetwo>().vivo1 == 1 && Dice.GetComponent<Activetwo>().vivo2 == 1 && Dice.GetComponent<Activetwo>().vivo3 == 1 && Dice.GetComponent<Activetwo>().vivo4 == 1) {
                Winerdude.SetActive(true);
                winplayer1 = UnityEngine.GameObject.Find("winplayer1");
                winplayer2 = UnityEngine.GameObject.Find("winplayer2");
                winplayer3 = UnityEngine.GameObject.Find("winplayer3");
                winplayer4 = UnityEngine.GameObject.Find("winplayer4");
                winner = UnityEngine.GameObject.Find("winner");
                oppokill = UnityEngine.GameObject.Find("oppokill");
                if (winplayer1 != null) {
                    winplayer1.SetActive(false);
                }
                if (winplayer2 != null) {
                    winplayer2.SetActive(true);
                }
                if (winplayer3 != null) {
                    winplayer3.SetActive(false);
                }
                if (winplayer4 != null) {
                    winplayer4.SetActive(false);
                }

                winner.GetComponentInChildren<UnityEngine.UI.Text>().text = ganju.GetComponentInChildren<dontrohit>().player2;
                oppokill.GetComponentInChildren<UnityEngine.UI.Text>().text = oppokiller2.ToString();
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(false);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);
                gameOver = true;
                gameOver = false;
                Lockker.SetActive(false);
                if (cameraangular == 0) {
                    SaveScores2();
                    cameraangular = 1;
                }
                StartCoroutine(ShowRatePrompt());
            }
            else if (Dice.GetComponent<Activetwo>().vivo3 == 0) {
                // vivo3 and p3 belong to Player2Clone2.
                Dice.GetComponent<Activetwo>().vivo3 = 1;
                UnityEngine.GameObject nextcam = Dice.GetComponentInChildren<Dice>().howmanyplayer == 2 ? player5cam : player3cam;
                nextcam.SetActive(true);
                nextcam.GetComponent<UnityEngine.Camera>().enabled = true;
                nextcam.GetComponent<UnityEngine.Animator>().enabled = true;
                Dice.GetComponentInChildren<Activetwo>().p3 = 0;
                floorlight.Instance.ShowInterstitialAd();
                UnityEngine.Animator anim2 = Playerinn.GetComponent<UnityEngine.Animator>();
                anim2.SetTrigger("inn");
                StartCoroutine(playerinnclose());
                // With 2 players the prompt goes back to player 1; with 4, to player 3.
                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 2) {
                    player1MoveText.gameObject.SetActive(true);
                    player2MoveText.gameObject.SetActive(false);
                    EndMove2();
                }
                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 4) {
                    player1MoveText.gameObject.SetActive(false);
                    player2MoveText.gameObject.SetActive(false);
                    player3MoveText.gameObject.SetActive(true);
                    player4MoveText.gameObject.SetActive(false);
                    EndMove2();
                }
            }
        }

        // Player 2Clone3 Player Win
        if (Player2Clone3.GetComponent<FollowThePath>().waypointIndex == Player2Clone3.GetComponent<FollowThePath>().waypoints.Length) {
            // Player2Clone3 home check; vivo4 tracks its first arrival.
            if (Dice.GetComponent<Activetwo>().vivo1 == 1 && Dice.GetComponent<Activetwo>().vivo2 == 1 && Dice.GetComponent<Activetwo>().vivo3 == 1 && Dice.GetComponent<Activetwo>().vivo4 == 1) {
                Winerdude.SetActive(true);
                winplayer1 = UnityEngine.GameObject.Find("winplayer1");
                winplayer2 = UnityEngine.GameObject.Find("winplayer2");
                winplayer3 = UnityEngine.GameObject.Find("winplayer3");
                winplayer4 = UnityEngine.GameObject.Find("winplayer4");
                winner = UnityEngine.GameObject.Find("winner");
                oppokill = UnityEngine.GameObject.Find("oppokill");
                if (winplayer1 != null) {
                    winplayer1.SetActive(false);
                }
                if (winplayer2 != null) {
                    winplayer2.SetActive(true);
                }
                if (winplayer3 != null) {
                    winplayer3.SetActive(false);
                }
                if (winplayer4 != null) {
                    winplayer4.SetActive(false);
                }

                winner.GetComponentInChildren<UnityEngine.UI.Text>().text = ganju.GetComponentInChildren<dontrohit>().player2;
                oppokill.GetComponentInChildren<UnityEngine.UI.Text>().text = oppokiller2.ToString();
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(false);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);
                gameOver = true;
                gameOver = false;
                Lockker.SetActive(false);
                if (cameraangular == 0) {
                    SaveScores2();
                    cameraangular = 1;
                }
                StartCoroutine(ShowRatePrompt());
            }
            else if (Dice.GetComponent<Activetwo>().vivo4 == 0) {
                // vivo4 and p4 belong to Player2Clone3.
                Dice.GetComponent<Activetwo>().vivo4 = 1;
                UnityEngine.GameObject nextcam = Dice.GetComponentInChildren<Dice>().howmanyplayer == 2 ? player5cam : player3cam;
                nextcam.SetActive(true);
                nextcam.GetComponent<UnityEngine.Camera>().enabled = true;
                nextcam.GetComponent<UnityEngine.Animator>().enabled = true;
                Dice.GetComponentInChildren<Activetwo>().p4 = 0;
                floorlight.Instance.ShowInterstitialAd();
                UnityEngine.Animator anim2 = Playerinn.GetComponent<UnityEngine.Animator>();
                anim2.SetTrigger("inn");
                StartCoroutine(playerinnclose());
                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 2) {
                    player1MoveText.gameObject.SetActive(true);
                    player2MoveText.gameObject.SetActive(false);
                    EndMove2();
                }
                if (Dice.GetComponentInChildren<Dice>().howmanyplayer == 4) {
                    player1MoveText.gameObject.SetActive(false);
                    player2MoveText.gameObject.SetActive(false);
                    player3MoveText.gameObject.SetActive(true);
                    player4MoveText.gameObject.SetActive(false);
                    EndMove2();
                }
            }
        }

        // Player 3 Player Win
        if (player3.GetComponent<FollowThePath>().waypointIndex == player3.GetComponent<FollowThePath>().waypoints.Length) {
            // Player 3's pieces are tracked by Activethree's vivo1 to vivo4, with the all-four
            // test first as for the other players.
            if (Dice.GetComponent<Activethree>().vivo1 == 1 && Dice.GetComponent<Activethree>().vivo2 == 1 && Dice.GetComponent<Activethree>().vivo3 == 1 && Dice.GetComponent<Activethree>().vivo4 == 1) {
                Winerdude.SetActive(true);
                winplayer1 = UnityEngine.GameObject.Find("winplayer1");
                winplayer2 = UnityEngine.GameObject.Find("winplayer2");
                winplayer3 = UnityEngine.GameObject.Find("winplayer3");
                winplayer4 = UnityEngine.GameObject.Find("winplayer4");
                winner = UnityEngine.GameObject.Find("winner");
                oppokill = UnityEngine.GameObject.Find("oppokill");
                if (winplayer1 != null) {
                    winplayer1.SetActive(false);
                }
                if (winplayer2 != null) {
                    winplayer2.SetActive(false);
                }
                // winplayer3 is the one left visible for player 3.
                if (winplayer3 != null) {
                    winplayer3.SetActive(true);
                }
                if (winplayer4 != null) {
                    winplayer4.SetActive(false);
                }

                // The winner name is player3 from the dontrohit component under ganju, and the
                // count is oppokiller3.
                winner.GetComponentInChildren<UnityEngine.UI.Text>().text = ganju.GetComponentInChildren<dontrohit>().player3;
                oppokill.GetComponentInChildren<UnityEngine.UI.Text>().text = oppokiller3.ToString();
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(false);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);
                gameOver = true;
                gameOver = false;
                Lockker.SetActive(false);
                if (cameraangular == 0) {
                    // SaveScores3 runs only if cameraangular is still 0, which is the case only on
                    // the first winner pass of any player.
                    SaveScores3();
                    cameraangular = 1;
                }
                StartCoroutine(ShowRatePrompt());
            }
            else if (Dice.GetComponent<Activethree>().vivo1 == 0) {
                // First arrival of player 3's own piece: vivo1 is set, the next player's camera is
                // enabled and p1 is cleared. Player 4's prompt is shown with 4 players, then
                // EndMove3 runs, followed by the ad and the Playerinn trigger.
                Dice.GetComponent<Activethree>().vivo1 = 1;
                // The hand-over goes to player4cam and player 4's prompt with 4 players; with 3,
                // to player5cam, and EndMove3 shows player 1's prompt.
                UnityEngine.GameObject nextcam = Dice.GetComponentInChildren<Dice>().howmanyplayer == 3 ? player5cam : player4cam;
                nextcam.SetActive(true);
                nextcam.GetComponent<UnityEngine.Camera>().enabled = true;
                nextcam.GetComponent<UnityEngine.Animator>().enabled = true;
                Dice.GetComponentInChildren<Activethree>().p1 = 0;
                player3MoveText.gameObject.SetActive(false);
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(Dice.GetComponentInChildren<Dice>().howmanyplayer == 4);
                EndMove3();
                floorlight.Instance.ShowInterstitialAd();
                UnityEngine.Animator anim2 = Playerinn.GetComponent<UnityEngine.Animator>();
                anim2.SetTrigger("inn");
                StartCoroutine(playerinnclose());
            }
        }

        // Player 3clone1 Player Win
        if (Player3Clone1.GetComponent<FollowThePath>().waypointIndex == Player3Clone1.GetComponent<FollowThePath>().waypoints.Length) {
            // Player3Clone1 home check; vivo2 tracks its first arrival.
            if (Dice.GetComponent<Activethree>().vivo1 == 1 && Dice.GetComponent<Activethree>().vivo2 == 1 && Dice.GetComponent<Activethree>().vivo3 == 1 && Dice.GetComponent<Activethree>().vivo4 == 1) {
                Winerdude.SetActive(true);
                winplayer1 = UnityEngine.GameObject.Find("winplayer1");
                winplayer2 = UnityEngine.GameObject.Find("winplayer2");
                winplayer3 = UnityEngine.GameObject.Find("winplayer3");
                winplayer4 = UnityEngine.GameObject.Find("winplayer4");
                winner = UnityEngine.GameObject.Find("winner");
                oppokill = UnityEngine.GameObject.Find("oppokill");
                if (winplayer1 != null) {
                    winplayer1.SetActive(false);
                }
                if (winplayer2 != null) {
                    winplayer2.SetActive(false);
                }
                if (winplayer3 != null) {
                    winplayer3.SetActive(true);
                }
                if (winplayer4 != null) {
                    winplayer4.SetActive(false);
                }

                winner.GetComponentInChildren<UnityEngine.UI.Text>().text = ganju.GetComponentInChildren<dontrohit>().player3;
                oppokill.GetComponentInChildren<UnityEngine.UI.Text>().text = oppokiller3.ToString();
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(false);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);
                gameOver = true;
                gameOver = false;
                Lockker.SetActive(false);
                if (cameraangular == 0) {
                    SaveScores3();
                    cameraangular = 1;
                }
                StartCoroutine(ShowRatePrompt());
            }
            else if (Dice.GetComponent<Activethree>().vivo2 == 0) {
                // vivo2 and p2 belong to Player3Clone1; the hand-over goes as for player 3's own
                // piece.
                Dice.GetComponent<Activethree>().vivo2 = 1;
                UnityEngine.GameObject nextcam = Dice.GetComponentInChildren<Dice>().howmanyplayer == 3 ? player5cam : player4cam;
                nextcam.SetActive(true);
                nextcam.GetComponent<UnityEngine.Camera>().enabled = true;
                nextcam.GetComponent<UnityEngine.Animator>().enabled = true;
                Dice.GetComponentInChildren<Activethree>().p2 = 0;
                player3MoveText.gameObject.SetActive(false);
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(Dice.GetComponentInChildren<Dice>().howmanyplayer == 4);
                EndMove3();
                floorlight.Instance.ShowInterstitialAd();
                UnityEngine.Animator anim2 = Playerinn.GetComponent<UnityEngine.Animator>();
                anim2.SetTrigger("inn");
                StartCoroutine(playerinnclose());
            }
        }

        // Player 3clone2 Player Win
        if (Player3Clone2.GetComponent<FollowThePath>().waypointIndex == Player3Clone2.GetComponent<FollowThePath>().waypoints.Length) {
            // Player3Clone2 home check; vivo3 tracks its first arrival.
            if (Dice.GetComponent<Activethree>().vivo1 == 1 && Dice.GetComponent<Activethree>().vivo2 == 1 && Dice.GetComponent<Activethree>().vivo3 == 1 && Dice.GetComponent<Activethree>().vivo4 == 1) {
                Winerdude.SetActive(true);
                winplayer1 = UnityEngine.GameObject.Find("winplayer1");
                winplayer2 = UnityEngine.GameObject.Find("winplayer2");
                winplayer3 = UnityEngine.GameObject.Find("winplayer3");
                winplayer4 = UnityEngine.GameObject.Find("winplayer4");
                winner = UnityEngine.GameObject.Find("winner");
                oppokill = UnityEngine.GameObject.Find("oppokill");
                if (winplayer1 != null) {
                    winplayer1.SetActive(false);
                }
                if (winplayer2 != null) {
                    winplayer2.SetActive(false);
                }
                if (winplayer3 != null) {
                    winplayer3.SetActive(true);
                }
                if (winplayer4 != null) {
                    winplayer4.SetActive(false);
                }

                winner.GetComponentInChildren<UnityEngine.UI.Text>().text = ganju.GetComponentInChildren<dontrohit>().player3;
                oppokill.GetComponentInChildren<UnityEngine.UI.Text>().text = oppokiller3.ToString();
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(false);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);
                gameOver = true;
                gameOver = false;
                Lockker.SetActive(false);
                if (cameraangular == 0) {
                    SaveScores3();
                    cameraangular = 1;
                }
                StartCoroutine(ShowRatePrompt());
            }
            else if (Dice.GetComponent<Activethree>().vivo3 == 0) {
                // vivo3 and p3 belong to Player3Clone2.
                Dice.GetComponent<Activethree>().vivo3 = 1;
                UnityEngine.GameObject nextcam = Dice.GetComponentInChildren<Dice>().howmanyplayer == 3 ? player5cam : player4cam;
                nextcam.SetActive(true);
                nextcam.GetComponent<UnityEngine.Camera>().enabled = true;
                nextcam.GetComponent<UnityEngine.Animator>().enabled = true;
                Dice.GetComponentInChildren<Activethree>().p3 = 0;
                player3MoveText.gameObject.SetActive(false);
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(Dice.GetComponentInChildren<Dice>().howmanyplayer == 4);
                EndMove3();
                floorlight.Instance.ShowInterstitialAd();
                UnityEngine.Animator anim2 = Playerinn.GetComponent<UnityEngine.Animator>();
                anim2.SetTrigger("inn");
                StartCoroutine(playerinnclose());
            }
        }

        // Player 3clone3 Player Win
        if (Player3Clone3.GetComponent<FollowThePath>().waypointIndex == Player3Clone3.GetComponent<FollowThePath>().waypoints.Length) {
            // Player3Clone3 home check; vivo4 tracks its first arrival.
            if (Dice.GetComponent<Activethree>().vivo1 == 1 && Dice.GetComponent<Activethree>().vivo2 == 1 && Dice.GetComponent<Activethree>().vivo3 == 1 && Dice.GetComponent<Activethree>().vivo4 == 1) {
                Winerdude.SetActive(true);
                winplayer1 = UnityEngine.GameObject.Find("winplayer1");
                winplayer2 = UnityEngine.GameObject.Find("winplayer2");
                winplayer3 = UnityEngine.GameObject.Find("winplayer3");
                winplayer4 = UnityEngine.GameObject.Find("winplayer4");
                winner = UnityEngine.GameObject.Find("winner");
                oppokill = UnityEngine.GameObject.Find("oppokill");
                if (winplayer1 != null) {
                    winplayer1.SetActive(false);
                }
                if (winplayer2 != null) {
                    winplayer2.SetActive(false);
                }
                if (winplayer3 != null) {
                    winplayer3.SetActive(true);
                }
                if (winplayer4 != null) {
                    winplayer4.SetActive(false);
                }

                winner.GetComponentInChildren<UnityEngine.UI.Text>().text = ganju.GetComponentInChildren<dontrohit>().player3;
                oppokill.GetComponentInChildren<UnityEngine.UI.Text>().text = oppokiller3.ToString();
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(false);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);
                gameOver = true;
                gameOver = false;
                Lockker.SetActive(false);
                if (cameraangular == 0) {
                    SaveScores3();
                    cameraangular = 1;
                }
                StartCoroutine(ShowRatePrompt());
            }
            else if (Dice.GetComponent<Activethree>().vivo4 == 0) {
                // vivo4 and p4 belong to Player3Clone3.
                Dice.GetComponent<Activethree>().vivo4 = 1;
                UnityEngine.GameObject nextcam = Dice.GetComponentInChildren<Dice>().howmanyplayer == 3 ? player5cam : player4cam;
                nextcam.SetActive(true);
                nextcam.GetComponent<UnityEngine.Camera>().enabled = true;
                nextcam.GetComponent<UnityEngine.Animator>().enabled = true;
                Dice.GetComponentInChildren<Activethree>().p4 = 0;
                player3MoveText.gameObject.SetActive(false);
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(Dice.GetComponentInChildren<Dice>().howmanyplayer == 4);
                EndMove3();
                floorlight.Instance.ShowInterstitialAd();
                UnityEngine.Animator anim2 = Playerinn.GetComponent<UnityEngine.Animator>();
                anim2.SetTrigger("inn");
                StartCoroutine(playerinnclose());
            }
        }

        // Player 4 Player Win
        if (player4.GetComponent<FollowThePath>().waypointIndex == player4.GetComponent<FollowThePath>().waypoints.Length) {
            // Player 4's pieces are tracked by Activefour's vivo1 to vivo4.
            if (Dice.GetComponent<Activefour>().vivo1 == 1 && Dice.GetComponent<Activefour>().vivo2 == 1 && Dice.GetComponent<Activefour>().vivo3 == 1 && Dice.GetComponent<Activefour>().vivo4 == 1) {
                Winerdude.SetActive(true);
                winplayer1 = UnityEngine.GameObject.Find("winplayer1");
                winplayer2 = UnityEngine.GameObject.Find("winplayer2");
                winplayer3 = UnityEngine.GameObject.Find("winplayer3");
                winplayer4 = UnityEngine.GameObject.Find("winplayer4");
                winner = UnityEngine.GameObject.Find("winner");
                oppokill = UnityEngine.GameObject.Find("oppokill");
                if (winplayer1 != null) {
                    winplayer1.SetActive(false);
                }
                if (winplayer2 != null) {
                    winplayer2.SetActive(false);
                }
                if (winplayer3 != null) {
                    winplayer3.SetActive(false);
                }
                // winplayer4 is the one left visible for player 4.
                if (winplayer4 != null) {
                    winplayer4.SetActive(true);
                }

                // The winner name is player4 from the dontrohit component under ganju, and the
                // count is oppokiller4.
                winner.GetComponentInChildren<UnityEngine.UI.Text>().text = ganju.GetComponentInChildren<dontrohit>().player4;
                oppokill.GetComponentInChildren<UnityEngine.UI.Text>().text = oppokiller4.ToString();
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(false);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);
                // In player 4's winner branches SaveScores4 runs before gameOver and Lockker are
                // set; the other players set those first. The cameraangular guard is the same.
                if (cameraangular == 0) {
                    SaveScores4();
                    cameraangular = 1;
                }
                gameOver = true;
                gameOver = false;
                Lockker.SetActive(false);
                StartCoroutine(ShowRatePrompt());
            }

            else if (Dice.GetComponent<Activefour>().vivo1 == 0) {
                // First arrival of player 4's own piece: vivo1 is set and the turn goes back to
                // player 1 through player5cam. p1 is cleared, player 1's prompt is shown alone,
                // and EndMove4, the ad and the Playerinn trigger follow.
                Dice.GetComponent<Activefour>().vivo1 = 1;
                player5cam.SetActive(true);
                player5cam.GetComponent<UnityEngine.Camera>().enabled = true;
                player5cam.GetComponent<UnityEngine.Animator>().enabled = true;
                Dice.GetComponentInChildren<Activefour>().p1 = 0;
                player3MoveText.gameObject.SetActive(false);
                player1MoveText.gameObject.SetActive(true);
                player2MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);
                EndMove4();
                floorlight.Instance.ShowInterstitialAd();
                UnityEngine.Animator anim2 = Playerinn.GetComponent<UnityEngine.Animator>();
                anim2.SetTrigger("inn");
                StartCoroutine(playerinnclose());
            }

        }

        // Player 4clone1 Player Win
        if (Player4Clone1.GetComponent<FollowThePath>().waypointIndex == Player4Clone1.GetComponent<FollowThePath>().waypoints.Length) {
            // Player4Clone1 home check; vivo2 tracks its first arrival.
            if (Dice.GetComponent<Activefour>().vivo1 == 1 && Dice.GetComponent<Activefour>().vivo2 == 1 && Dice.GetComponent<Activefour>().vivo3 == 1 && Dice.GetComponent<Activefour>().vivo4 == 1) {
                Winerdude.SetActive(true);
                winplayer1 = UnityEngine.GameObject.Find("winplayer1");
                winplayer2 = UnityEngine.GameObject.Find("winplayer2");
                winplayer3 = UnityEngine.GameObject.Find("winplayer3");
                winplayer4 = UnityEngine.GameObject.Find("winplayer4");
                winner = UnityEngine.GameObject.Find("winner");
                oppokill = UnityEngine.GameObject.Find("oppokill");
                if (winplayer1 != null) {
                    winplayer1.SetActive(false);
                }
                if (winplayer2 != null) {
                    winplayer2.SetActive(false);
                }
                if (winplayer3 != null) {
                    winplayer3.SetActive(false);
                }
                if (winplayer4 != null) {
                    winplayer4.SetActive(true);
                }

                winner.GetComponentInChildren<UnityEngine.UI.Text>().text = ganju.GetComponentInChildren<dontrohit>().player4;
                oppokill.GetComponentInChildren<UnityEngine.UI.Text>().text = oppokiller4.ToString();
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(false);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);
                if (cameraangular == 0) {
                    SaveScores4();
                    cameraangular = 1;
                }
                gameOver = true;
                gameOver = false;
                Lockker.SetActive(false);
                StartCoroutine(ShowRatePrompt());
            }

            else if (Dice.GetComponent<Activefour>().vivo2 == 0) {
                // vivo2 and p2 belong to Player4Clone1; player5cam hands the turn back to player
                // 1.
                Dice.GetComponent<Activefour>().vivo2 = 1;
                player5cam.SetActive(true);
                player5cam.GetComponent<UnityEngine.Camera>().enabled = true;
                player5cam.GetComponent<UnityEngine.Animator>().enabled = true;
                Dice.GetComponentInChildren<Activefour>().p2 = 0;
                player3MoveText.gameObject.SetActive(false);
                player1MoveText.gameObject.SetActive(true);
                player2MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);
                EndMove4();
                floorlight.Instance.ShowInterstitialAd();
                UnityEngine.Animator anim2 = Playerinn.GetComponent<UnityEngine.Animator>();
                anim2.SetTrigger("inn");
                StartCoroutine(playerinnclose());
            }

        }

        // Player 4clone2 Player Win
        if (Player4Clone2.GetComponent<FollowThePath>().waypointIndex == Player4Clone2.GetComponent<FollowThePath>().waypoints.Length) {
            // Player4Clone2 home check; vivo3 tracks its first arrival.
            if (Dice.GetComponent<Activefour>().vivo1 == 1 && Dice.GetComponent<Activefour>().vivo2 == 1 && Dice.GetComponent<Activefour>().vivo3 == 1 && Dice.GetComponent<Activefour>().vivo4 == 1) {
                Winerdude.SetActive(true);
                winplayer1 = UnityEngine.GameObject.Find("winplayer1");
                winplayer2 = UnityEngine.GameObject.Find("winplayer2");
                winplayer3 = UnityEngine.GameObject.Find("winplayer3");
                winplayer4 = UnityEngine.GameObject.Find("winplayer4");
                winner = UnityEngine.GameObject.Find("winner");
                oppokill = UnityEngine.GameObject.Find("oppokill");
                if (winplayer1 != null) {
                    winplayer1.SetActive(false);
                }
                if (winplayer2 != null) {
                    winplayer2.SetActive(false);
                }
                if (winplayer3 != null) {
                    winplayer3.SetActive(false);
                }
                if (winplayer4 != null) {
                    winplayer4.SetActive(true);
                }

                winner.GetComponentInChildren<UnityEngine.UI.Text>().text = ganju.GetComponentInChildren<dontrohit>().player4;
                oppokill.GetComponentInChildren<UnityEngine.UI.Text>().text = oppokiller4.ToString();
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(false);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);
                if (cameraangular == 0) {
                    SaveScores4();
                    cameraangular = 1;
                }
                gameOver = true;
                gameOver = false;
                Lockker.SetActive(false);
                StartCoroutine(ShowRatePrompt());
            }

            else if (Dice.GetComponent<Activefour>().vivo3 == 0) {
                // vivo3 and p3 belong to Player4Clone2.
                Dice.GetComponent<Activefour>().vivo3 = 1;
                player5cam.SetActive(true);
                player5cam.GetComponent<UnityEngine.Camera>().enabled = true;
                player5cam.GetComponent<UnityEngine.Animator>().enabled = true;
                Dice.GetComponentInChildren<Activefour>().p3 = 0;
                player3MoveText.gameObject.SetActive(false);
                player1MoveText.gameObject.SetActive(true);
                player2MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);
                EndMove4();
                floorlight.Instance.ShowInterstitialAd();
                UnityEngine.Animator anim2 = Playerinn.GetComponent<UnityEngine.Animator>();
                anim2.SetTrigger("inn");
                StartCoroutine(playerinnclose());
            }

        }

        // Player 4clone3 Player Win
        if (Player4Clone3.GetComponent<FollowThePath>().waypointIndex == Player4Clone3.GetComponent<FollowThePath>().waypoints.Length) {
            // Player4Clone3 home check, the last block in Update; vivo4 tracks its first arrival.
            if (Dice.GetComponent<Activefour>().vivo1 == 1 && Dice.GetComponent<Activefour>().vivo2 == 1 && Dice.GetComponent<Activefour>().vivo3 == 1 && Dice.GetComponent<Activefour>().vivo4 == 1) {
                Winerdude.SetActive(true);
                winplayer1 = UnityEngine.GameObject.Find("winplayer1");
                winplayer2 = UnityEngine.GameObject.Find("winplayer2");
                winplayer3 = UnityEngine.GameObject.Find("winplayer3");
                winplayer4 = UnityEngine.GameObject.Find("winplayer4");
                winner = UnityEngine.GameObject.Find("winner");
                oppokill = UnityEngine.GameObject.Find("oppokill");
                if (winplayer1 != null) {
                    winplayer1.SetActive(false);
                }
                if (winplayer2 != null) {
                    winplayer2.SetActive(false);
                }
                if (winplayer3 != null) {
                    winplayer3.SetActive(false);
                }
                if (winplayer4 != null) {
                    winplayer4.SetActive(true);
                }

                winner.GetComponentInChildren<UnityEngine.UI.Text>().text = ganju.GetComponentInChildren<dontrohit>().player4;
                oppokill.GetComponentInChildren<UnityEngine.UI.Text>().text = oppokiller4.ToString();
                player1MoveText.gameObject.SetActive(false);
                player2MoveText.gameObject.SetActive(false);
                player3MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);
                if (cameraangular == 0) {
                    SaveScores4();
                    cameraangular = 1;
                }
                gameOver = true;
                gameOver = false;
                Lockker.SetActive(false);
                StartCoroutine(ShowRatePrompt());
            }

            else if (Dice.GetComponent<Activefour>().vivo4 == 0) {
                // vivo4 and p4 belong to Player4Clone3. The same player5cam, prompt, EndMove4, ad
                // and Playerinn steps follow.
                Dice.GetComponent<Activefour>().vivo4 = 1;
                player5cam.SetActive(true);
                player5cam.GetComponent<UnityEngine.Camera>().enabled = true;
                player5cam.GetComponent<UnityEngine.Animator>().enabled = true;
                Dice.GetComponentInChildren<Activefour>().p4 = 0;
                player3MoveText.gameObject.SetActive(false);
                player1MoveText.gameObject.SetActive(true);
                player2MoveText.gameObject.SetActive(false);
                player4MoveText.gameObject.SetActive(false);
                EndMove4();
                floorlight.Instance.ShowInterstitialAd();
                UnityEngine.Animator anim2 = Playerinn.GetComponent<UnityEngine.Animator>();
                anim2.SetTrigger("inn");
                // playerinnclose starts last, after the ad request and the "inn" trigger, as in
                // every first-arrival branch.
                StartCoroutine(playerinnclose());
            }

        }
        // End Here
    }
}
