/*
 * Runs the dice for a turn-based board game of up to four players, with four slots per player (p1
 * to p4 on that player's Active component), and switches cameras and on-screen markers to match
 * each result. Start caches scene objects by name and hides every arrow and dog object. Update (an
 * on-screen fixedbutton) and OnMouseDown (a click on the dice) both start RollTheDice, and
 * coroutineAllowed keeps a second roll from starting while one runs. RollTheDice animates the
 * sprite, publishes the value through GameControl, and runs the block for the player in whosTurn:
 * it reads Activeone, Activetwo, Activethree or Activefour, places the shared helloworld markers
 * on the target waypoints and enables their colliders. It then either shows that player's overview
 * camera or hands the view and move text to the next player, and finally advances whosTurn.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sits on the dice sprite object and needs a SpriteRenderer there. It also needs Activeone,
/// Activetwo, Activethree, Activefour and a Dice on this object or its children, because
/// RollTheDice reaches them through GetComponentInChildren, which includes the object itself. The
/// scene must also hold an object named Dice that carries a Dice component: now1, who1 to who4 and
/// whosTurn are often read and written through that object rather than through this component.
/// </summary>
public class Dice : MonoBehaviour {
    /// <summary>
    /// Player whose roll is next, 1 to 4. RollTheDice runs only the block that matches this value
    /// and then advances it: after player 4 it is set to 1, otherwise it is incremented. A block
    /// that sets it to 0 therefore makes the next turn 1, which is how two- and three-player games
    /// wrap back to player 1.
    /// </summary>
    public int whosTurn = 1;
    /// <summary>
    /// Player count, tested only against 2, 3 and 4. It decides where the turn wraps back to player
    /// 1: after player 2 when it is 2, after player 3 when it is 3, and after player 4 in every
    /// case, because player 4's block ignores it.
    /// </summary>
    public int howmanyplayer = 2;

    /// <summary>
    /// Dice face sprites loaded in Start. The rolled value is the index of the last sprite shown
    /// plus one, so the sprite at index k has to show the face k+1, and at least six sprites are
    /// needed because indices 0 to 5 are used.
    /// </summary>
    private Sprite[] diceSides;
    private SpriteRenderer rend;

    /// <summary>
    /// whoN belongs to player N. On a roll under six it is recomputed to 1 if any of that player's
    /// p1 to p4 equals 1, and to 0 otherwise. Together with now1 it chooses between the overview
    /// camera and handing the turn on; six rolls never compute it.
    /// </summary>
    public int who1, who2, who3, who4;
    /// <summary>
    /// Becomes 1 as soon as any marker is placed for the current roll. Each turn block zeroes it
    /// first so that a value from the previous roll cannot carry over. The six branch zeroes it
    /// again after switching to the overview camera.
    /// </summary>
    public int now1;
    /// <summary>
    /// cat is zeroed, on the Dice found in the children, at the start of every turn block.
    /// </summary>
    public int cat, dog;
    private Vector3 maanja;
    public bool godhelp;
    public bool Pressed;
    public int dicebbl;
    /// <summary>
    /// Zeroed on the Dice of the object named Dice at the start of every turn block.
    /// </summary>
    public int rohitturn;
    /// <summary>
    /// Arrow for slot 1 of each player (Arrow1 for player 1 up to Arrow4 for player 4). Start
    /// caches them while they are still active and then hides them; RollTheDice shows one again
    /// when its slot gets a legal target.
    /// </summary>
    private GameObject Arrow1, Arrow2, Arrow3, Arrow4;
    /// <summary>
    /// Cleared as the first step of RollTheDice and set again as its last step. Update and
    /// OnMouseDown start a roll only while it is true, so rolls never overlap.
    /// </summary>
    private bool coroutineAllowed = true;
    /// <summary>
    /// playerNcam objects carry a Camera and an Animator and are switched on to show whose turn
    /// comes next; player2cam to player4cam go to players 2 to 4. player5cam is switched on when
    /// the turn wraps back to player 1.
    /// </summary>
    private GameObject Player2, player2cam, player3cam, player4cam, player5cam;
    private GameObject Play1Arrow1clone1;
    private GameObject Play1Arrow1clone2;
    private GameObject Play1Arrow1clone3;
    private GameObject player2camfoll;
    private GameObject player3camfoll;
    private GameObject player4camfoll;
    private GameObject player1cam;
    private GameObject Play2Arrow2clone3;
    private GameObject Play2Arrow2clone1;
    private GameObject Play2Arrow2clone2;
    /// <summary>
    /// Overview cameras, one per player, in order: Camera123 for player 1, Camera1234 for 2,
    /// Camera12345 for 3 and Camera123456 for 4. When that player has a move, its camera is put at
    /// a fixed hard-coded position and rotation and enabled.
    /// </summary>
    private GameObject Maincamera22;
    private GameObject Maincamera23;
    private GameObject Maincamera24;
    private GameObject Maincamera25;
    /// <summary>
    /// Looked up by name again right before each use. Its Camera is disabled and then enabled again
    /// 0.2 seconds later by EnableDiceCamera.
    /// </summary>
    private GameObject DiceCamera;
    private GameObject Play3Arrow3clone1;
    private GameObject Play3Arrow3clone2;
    private GameObject Play3Arrow3clone3;
    private GameObject Play3effect3;
    /// <summary>
    /// Waypoint track for each player, from BoardWaypoints for player 1 to BoardWaypoints4 for
    /// player 4. The child index is the square number. On a six, child 1 is where a slot whose p
    /// flag is 0 is shown. A computed target is used only when it is below 46, which keeps GetChild
    /// within the indices this code accepts.
    /// </summary>
    private GameObject BoardWaypoints;
    private GameObject BoardWaypoints2;
    private GameObject BoardWaypoints3;
    private GameObject BoardWaypoints4;
    private GameObject BoardWaypoints44;
    private GameObject Play4Arrow4clone1;
    private GameObject Play4Arrow4clone2;
    private GameObject Play4Arrow4clone3;
    private GameObject dice;
    private GameObject dice2;
    private GameObject Player3;
    private GameObject Player1;
    private GameObject Gatep1;
    /// <summary>
    /// One marker per slot, from helloworld22 for slot 1 to helloworld25 for slot 4, shared by all
    /// players. Each turn first puts all four back to the position held in their vectorcheck.bob,
    /// then moves each movable slot's marker onto its target waypoint.
    /// </summary>
    private GameObject helloworld22;
    private GameObject helloworld23;
    private GameObject helloworld24;
    private GameObject helloworld25;
    private GameObject vec1;
    private GameObject vec2;
    private GameObject vec3;
    /// <summary>
    /// Dog objects, four per player, in the same slot order as the arrows. Start caches and hides
    /// them; RollTheDice shows one beside the matching arrow when that slot can move.
    /// </summary>
    private GameObject Player1dog;
    private GameObject Player1Clone1dog;
    private GameObject Player1Clone2dog;
    private GameObject Player1Clone3dog;
    private GameObject Player2dog;
    private GameObject Player2Clone1dog;
    private GameObject Player2Clone2dog;
    private GameObject Player2Clone3dog;
    private GameObject Player3dog;
    private GameObject Player3Clone1dog;
    private GameObject Player3Clone2dog;
    private GameObject Player3Clone3dog;
    private GameObject Player4dog;
    private GameObject Player4Clone1dog;
    private GameObject Player4Clone2dog;
    private GameObject Player4Clone3dog;
    private GameObject oppokill;

    /// <summary>
    /// Static, so every Dice instance shares these references and each call to Start overwrites
    /// them. When the turn is handed on without a move, the text of the player whose turn comes
    /// next is made active.
    /// </summary>
    private static GameObject player1MoveText;
    private static GameObject player2MoveText;
    private static GameObject player3MoveText;
    private static GameObject player4MoveText;
    /// <summary>
    /// Static. Hidden at the start of every turn block and shown again each time the turn is handed
    /// on without a move.
    /// </summary>
    private static GameObject Lockker;
    /// <summary>
    /// Static. Deactivated at the start of player 1's turn if it is still active; the other
    /// players' blocks leave it alone.
    /// </summary>
    private static GameObject maincamera;
    /// <summary>
    /// Its Pressed flag is polled every frame in Update and cleared only when a roll actually
    /// starts.
    /// </summary>
    public fixedbutton fixedbutton;
    private string hot;
    private GameObject target22;
    public GameObject storm;
    public GameObject clouds;
    public GameObject mete;
    public GameObject energy;
    public int gadbadhai;
    public string player;
    /// <summary>
    /// Zeroed only at the start of player 2's turn.
    /// </summary>
    public int melody;

    // Use this for initialization
    void Start() {
        //sides of the dice
        rend = GetComponent<SpriteRenderer>();
        // LoadAll returns every Sprite under Resources/DiceSides. The array has to hold at least
        // six entries, because index 5 is shown next and each roll picks an index from 0 to 5.
        diceSides = Resources.LoadAll<Sprite>("DiceSides/");
        //start state is set to be side 5
        rend.sprite = diceSides[5];
        // GameObject.Find returns only active objects, so every object named here has to be active
        // when the scene starts. The references are cached now because the arrows and dogs are
        // deactivated at the end of Start and could no longer be found by name afterwards.
        Arrow1 = GameObject.Find("Arrow1");
        Arrow2 = GameObject.Find("Arrow2");
        Arrow3 = GameObject.Find("Arrow3");
        Arrow4 = GameObject.Find("Arrow4");
        player2cam = GameObject.Find("player2cam");
        player3cam = GameObject.Find("player3cam");
        player4cam = GameObject.Find("player4cam");
        player5cam = GameObject.Find("player5cam");
        // The overview camera names map to players in order: Camera123 to player 1, Camera1234 to
        // player 2, Camera12345 to player 3 and Camera123456 to player 4.
        Maincamera22 = GameObject.Find("Camera123");
        Maincamera23 = GameObject.Find("Camera1234");
        Maincamera24 = GameObject.Find("Camera12345");
        Maincamera25 = GameObject.Find("Camera123456");
        BoardWaypoints = GameObject.Find("BoardWaypoints");
        BoardWaypoints2 = GameObject.Find("BoardWaypoints2");
        BoardWaypoints3 = GameObject.Find("BoardWaypoints3");
        BoardWaypoints4 = GameObject.Find("BoardWaypoints4");
        Player1 = GameObject.Find("Player1");
        maincamera = GameObject.Find("Main Camera");
        player4camfoll = GameObject.Find("player4camfoll");
        player3camfoll = GameObject.Find("player3camfoll");
        player2camfoll = GameObject.Find("player2camfoll");
        dice = GameObject.Find("Dice");
        helloworld22 = GameObject.Find("helloworld22");
        helloworld23 = GameObject.Find("helloworld23");
        helloworld24 = GameObject.Find("helloworld24");
        helloworld25 = GameObject.Find("helloworld25");
        player1cam = GameObject.Find("player1cam");

        Play1Arrow1clone1 = GameObject.Find("Play1Arrow1clone1");
        Play1Arrow1clone2 = GameObject.Find("Play1Arrow1clone2");
        Play1Arrow1clone3 = GameObject.Find("Play1Arrow1clone3");

        Play2Arrow2clone1 = GameObject.Find("Play2Arrow2clone1");
        Play2Arrow2clone2 = GameObject.Find("Play2Arrow2clone2");
        Play2Arrow2clone3 = GameObject.Find("Play2Arrow2clone3");

        Play3Arrow3clone1 = GameObject.Find("Play3Arrow3clone1");
        Play3Arrow3clone2 = GameObject.Find("Play3Arrow3clone2");
        Play3Arrow3clone3 = GameObject.Find("Play3Arrow3clone3");

        Play4Arrow4clone1 = GameObject.Find("Play4Arrow4clone1");
        Play4Arrow4clone2 = GameObject.Find("Play4Arrow4clone2");
        Play4Arrow4clone3 = GameObject.Find("Play4Arrow4clone3");

        // Move texts and Lockker are only looked up here. Their visibility stays as the scene sets
        // it until the first time a turn is handed on.
        player1MoveText = GameObject.Find("Player1MoveText");
        player2MoveText = GameObject.Find("Player2MoveText");
        player3MoveText = GameObject.Find("Player3MoveText");
        player4MoveText = GameObject.Find("Player4MoveText");
        Lockker = GameObject.Find("Lockker");

        // Four dog objects per player, ordered slot 1 (PlayerNdog) then Clone1 to Clone3 for slots
        // 2 to 4; the arrows below follow the same order.
        Player1dog = GameObject.Find("Player1dog");
        Player1Clone1dog = GameObject.Find("Player1Clone1dog");
        Player1Clone2dog = GameObject.Find("Player1Clone2dog");
        Player1Clone3dog = GameObject.Find("Player1Clone3dog");

        Player2dog = GameObject.Find("Player2dog");
        Player2Clone1dog = GameObject.Find("Player2Clone1dog");
        Player2Clone2dog = GameObject.Find("Player2Clone2dog");
        Player2Clone3dog = GameObject.Find("Player2Clone3dog");

        Player3dog = GameObject.Find("Player3dog");
        Player3Clone1dog = GameObject.Find("Player3Clone1dog");
        Player3Clone2dog = GameObject.Find("Player3Clone2dog");
        Player3Clone3dog = GameObject.Find("Player3Clone3dog");

        Player4dog = GameObject.Find("Player4dog");
        Player4Clone1dog = GameObject.Find("Player4Clone1dog");
        Player4Clone2dog = GameObject.Find("Player4Clone2dog");
        Player4Clone3dog = GameObject.Find("Player4Clone3dog");

        // Hide all sixteen dog objects so that no slot looks movable before the first roll. A
        // missing object would make Find return null, and this call would then throw.
        Player2dog.SetActive(false);
        Player2Clone1dog.SetActive(false);
        Player2Clone2dog.SetActive(false);
        Player2Clone3dog.SetActive(false);
        //PLayer1 
        Player1dog.SetActive(false);
        Player1Clone1dog.SetActive(false);
        Player1Clone2dog.SetActive(false);
        Player1Clone3dog.SetActive(false);
        //PLayer3 
        Player3dog.SetActive(false);
        Player3Clone1dog.SetActive(false);
        Player3Clone2dog.SetActive(false);
        Player3Clone3dog.SetActive(false);
        //Player4
        Player4dog.SetActive(false);
        Player4Clone1dog.SetActive(false);
        Player4Clone2dog.SetActive(false);
        Player4Clone3dog.SetActive(false);

        // Hide all sixteen arrows as well. RollTheDice only switches arrows and dogs on; it never
        // switches them off.
        Arrow1.SetActive(false);
        Arrow2.SetActive(false);
        Arrow3.SetActive(false);
        Arrow4.SetActive(false);
        Play1Arrow1clone1.SetActive(false);
        Play1Arrow1clone2.SetActive(false);
        Play1Arrow1clone3.SetActive(false);
        Play2Arrow2clone1.SetActive(false);
        Play2Arrow2clone2.SetActive(false);
        Play2Arrow2clone3.SetActive(false);
        Play3Arrow3clone1.SetActive(false);
        Play3Arrow3clone2.SetActive(false);
        Play3Arrow3clone3.SetActive(false);
        Play4Arrow4clone1.SetActive(false);
        Play4Arrow4clone2.SetActive(false);
        Play4Arrow4clone3.SetActive(false);
    }

    /// <summary>
    /// Waits 0.2 seconds and then enables the Camera on DiceCamera. RollTheDice disables that
    /// camera just before starting this coroutine. DiceCamera has to be assigned by then, and each
    /// caller does this with Find right before the call.
    /// </summary>
    IEnumerator EnableDiceCamera() {
        // The short wait keeps the dice view off while the overview camera takes over.
        yield return new WaitForSeconds(0.2f);
        DiceCamera.GetComponent<Camera>().enabled = true;
    }

    /// <summary>
    /// Coroutine that plays the roll animation, publishes the value and then runs the turn logic
    /// for whosTurn. The four player blocks follow the same pattern and differ in the Active
    /// component, the waypoint track, the arrows and dogs, the cameras and where the turn goes
    /// next. A six may move slots whose vivo value is 0, including slots whose p flag is 0. A roll
    /// under six may move only slots whose p flag equals 1.
    /// </summary>
    private IEnumerator RollTheDice() {
        // Cleared before the first yield. StartCoroutine runs the body up to that yield at once,
        // so another start attempt in the same frame from Update or OnMouseDown already sees
        // false.
        coroutineAllowed = false;

        // The loop below runs 21 times (i from 0 to 20) with a 0.02 second wait each time, so the
        // animation lasts at least about 0.42 seconds. The side chosen on the last pass is the
        // result.
        int randomDiceSide = 0;
        //MAKING THE DICE CHANGE IMAGES
        for (int i = 0; i <= 20; i++) {
            //A random side from 0 - 5 is chosen
            randomDiceSide = UnityEngine.Random.Range(0, 6);
            //update the dice sprite image to the randomSide
            rend.sprite = diceSides[randomDiceSide];

            //Wait for 0.02 seconds before changing side
            yield return new WaitForSeconds(0.02f);
        }
        // Range(0, 6) with int arguments never returns 6, so the side index is 0 to 5 and the
        // published value is 1 to 6. For example, a last index of 5 gives 6, which takes the six
        // branches below.
        GameControl.diceSideThrown = randomDiceSide + 1;
        // Both GameControl fields get the same value.
        GameControl.diceSideThrown2 = randomDiceSide + 1;

        //PLAYER 1
        GetComponentInChildren<Activeone>().dicerohit = GameControl.diceSideThrown;
        // Player 1's block, which reads Activeone. Activeone.dicerohit, set just above, gets the
        // value on every roll whatever whosTurn holds.
        if (whosTurn == 1) {
            // Only player 1's turn checks the Main Camera, and it deactivates it only if it is
            // still active.
            if (maincamera.activeInHierarchy) {
                maincamera.SetActive(false);
            }
            // Reset for the turn: hide Lockker, clear Activeone's playergone and found12, and zero
            // cat, now1 and rohitturn. This way the now1 tests below see only placements made on
            // this roll.
            Lockker.SetActive(false);
            GetComponentInChildren<Activeone>().playergone = string.Empty;
            GetComponentInChildren<Activeone>().found12 = string.Empty;
            GetComponentInChildren<Dice>().cat = 0;
            GetComponentInChildren<Dice>().now1 = 0;
            dice.GetComponentInChildren<Dice>().rohitturn = 0;

            // Every shared marker goes back to its vectorcheck.bob position before any is placed
            // again. A slot that gets no target this roll therefore keeps its marker there.
            Vector3 homePos = helloworld22.gameObject.GetComponent<vectorcheck>().bob;
            helloworld22.transform.position = new Vector3(homePos.x, homePos.y, homePos.z);
            homePos = helloworld23.gameObject.GetComponent<vectorcheck>().bob;
            helloworld23.transform.position = new Vector3(homePos.x, homePos.y, homePos.z);
            homePos = helloworld24.gameObject.GetComponent<vectorcheck>().bob;
            helloworld24.transform.position = new Vector3(homePos.x, homePos.y, homePos.z);
            homePos = helloworld25.gameObject.GetComponent<vectorcheck>().bob;
            helloworld25.transform.position = new Vector3(homePos.x, homePos.y, homePos.z);

            // A six. Each slot whose vivo value is 0 is tried. A slot whose p flag is 0 goes to
            // the entry square, and any other slot moves six squares on.
            if (GameControl.diceSideThrown == 6) {
                if (GetComponentInChildren<Activeone>().vivo1 == 0) {
                    // p1 equal to 0 puts the marker on child 1 of the track. There is no bound
                    // check in this case and no collider is enabled.
                    if (GetComponentInChildren<Activeone>().p1 == 0) {
                        Arrow1.SetActive(true);
                        Player1dog.SetActive(true);
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld22.transform.position = BoardWaypoints.gameObject.transform.GetChild(1).GetComponent<Transform>().position;
                    } else {
                        // Otherwise the target is the stored p1index plus the roll. For example,
                        // p1index 38 plus 6 gives 44, which is below 46 and is used. p1index 40
                        // gives 46, and the slot is skipped with no arrow, dog or marker.
                        var square = GetComponentInChildren<Activeone>().p1index;
                        var targetSquare = GameControl.diceSideThrown + square;
                        if (targetSquare < 46) {
                            // Enabling the target waypoint's BoxCollider lets that square react.
                            // The arrow and dog show which slot can move, and now1 records that at
                            // least one move exists.
                            BoardWaypoints.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                            Arrow1.SetActive(true);
                            Player1dog.SetActive(true);
                            dice.GetComponent<Dice>().now1 = 1;
                            helloworld22.transform.position = BoardWaypoints.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        }
                    }
                }
                // Same rule for slot 2, using vivo2, p2 and p2index, with Play1Arrow1clone1,
                // Player1Clone1dog and marker helloword23.
                if (GetComponentInChildren<Activeone>().vivo2 == 0) {
                    if (GetComponentInChildren<Activeone>().p2 == 0) {
                        Play1Arrow1clone1.SetActive(true);
                        Player1Clone1dog.SetActive(true);
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld23.transform.position = BoardWaypoints.gameObject.transform.GetChild(1).GetComponent<Transform>().position;
                    } else {
                        var square = GetComponentInChildren<Activeone>().p2index;
                        var targetSquare = GameControl.diceSideThrown + square;
                        if (targetSquare < 46) {
                            BoardWaypoints.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                            Play1Arrow1clone1.SetActive(true);
                            Player1Clone1dog.SetActive(true);
                            dice.GetComponent<Dice>().now1 = 1;
                            helloworld23.transform.position = BoardWaypoints.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        }
                    }
                }
                // Same rule for slot 3, using vivo3, p3 and p3index, with Play1Arrow1clone2,
                // Player1Clone2dog and marker helloworld24.
                if (GetComponentInChildren<Activeone>().vivo3 == 0) {
                    if (GetComponentInChildren<Activeone>().p3 == 0) {
                        Play1Arrow1clone2.SetActive(true);
                        Player1Clone2dog.SetActive(true);
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld24.transform.position = BoardWaypoints.gameObject.transform.GetChild(1).GetComponent<Transform>().position;
                    } else {
                        var square = GetComponentInChildren<Activeone>().p3index;
                        var targetSquare = GameControl.diceSideThrown + square;
                        if (targetSquare < 46) {
                            BoardWaypoints.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                            Play1Arrow1clone2.SetActive(true);
                            Player1Clone2dog.SetActive(true);
                            dice.GetComponent<Dice>().now1 = 1;
                            helloworld24.transform.position = BoardWaypoints.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        }
                    }
                }
                // Same rule for slot 4, using vivo4, p4 and p4index, with Play1Arrow1clone3,
                // Player1Clone3dog and marker helloworld25.
                if (GetComponentInChildren<Activeone>().vivo4 == 0) {
                    if (GetComponentInChildren<Activeone>().p4 == 0) {
                        Play1Arrow1clone3.SetActive(true);
                        Player1Clone3dog.SetActive(true);
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld25.transform.position = BoardWaypoints.gameObject.transform.GetChild(1).GetComponent<Transform>().position;
                    } else {
                        var square = GetComponentInChildren<Activeone>().p4index;
                        var targetSquare = GameControl.diceSideThrown + square;
                        if (targetSquare < 46) {
                            BoardWaypoints.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                            Play1Arrow1clone3.SetActive(true);
                            Player1Clone3dog.SetActive(true);
                            dice.GetComponent<Dice>().now1 = 1;
                            helloworld25.transform.position = BoardWaypoints.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        }
                    }
                }

                // At least one slot got a target. Switch to Camera123 at player 1's fixed
                // viewpoint, zero now1 and make the dice camera blink off for 0.2 seconds.
                if (dice.GetComponent<Dice>().now1 == 1) {
                    // player5cam is switched off only when it is active; it is the view turned on
                    // when the turn wraps to player 1.
                    if (player5cam.activeInHierarchy) {
                        player5cam.SetActive(false);
                        player5cam.GetComponent<Camera>().enabled = false;
                        player5cam.GetComponent<Animator>().enabled = false;
                    }
                    Maincamera22.gameObject.transform.position = new Vector3(390.0071f, 652.4256f, -64.61739f);
                    Maincamera22.gameObject.transform.rotation = Quaternion.Euler(40.222f, 69.16801f, 0f);
                    // popon on camera123 is set to 1 each time an overview camera is switched to.
                    Maincamera22.GetComponent<camera123>().popon = 1;
                    Maincamera22.GetComponent<Camera>().enabled = true;
                    dice.GetComponent<Dice>().now1 = 0;
                    // The dice camera is disabled now and enabled again 0.2 seconds later by
                    // EnableDiceCamera.
                    DiceCamera = GameObject.Find("DiceCamera");
                    DiceCamera.GetComponentInChildren<Camera>().enabled = false;
                    StartCoroutine(EnableDiceCamera());
                } else {

                    // No slot could move on this six, so the view goes to player 2. The code
                    // enables player2cam, disables player5cam, shows only player 2's move text and
                    // shows Lockker. There is no howmanyplayer check, so player 2 always comes
                    // after player 1.
                    player2cam.SetActive(true);
                    player2cam.GetComponent<Camera>().enabled = true;
                    player2cam.GetComponent<Animator>().enabled = true;
                    player5cam.SetActive(false);
                    player5cam.GetComponent<Camera>().enabled = false;
                    player5cam.GetComponent<Animator>().enabled = false;
                    player1MoveText.gameObject.SetActive(false);
                    player2MoveText.gameObject.SetActive(true);
                    player3MoveText.gameObject.SetActive(false);
                    player4MoveText.gameObject.SetActive(false);
                    Lockker.SetActive(true);
                }

                // dicehot on Activeone gets the roll whether or not anything moved.
                GetComponentInChildren<Activeone>().dicehot = GameControl.diceSideThrown;
            } else if (GameControl.diceSideThrown < 6) {
                // Under six, only slots whose p flag equals 1 can move. Each uses the same target
                // rule as on a six, and who1 and now1 are both set once its marker is placed.
                if (GetComponentInChildren<Activeone>().p1 == 1) {
                    int square = GetComponentInChildren<Activeone>().p1index;
                    int targetSquare = GameControl.diceSideThrown + square;
                    if (targetSquare < 46) {
                        BoardWaypoints.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                        Arrow1.SetActive(true);
                        Player1dog.SetActive(true);
                        dice.GetComponent<Dice>().who1 = 1;
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld22.transform.position = BoardWaypoints.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                    }
                    // Here dicehot is set whenever p1 equals 1, even when the target was 46 or
                    // more and nothing was placed.
                    GetComponentInChildren<Activeone>().dicehot = GameControl.diceSideThrown;
                }

                // Slots 2 to 4 repeat this with p2 to p4, their indices, their arrows and dogs and
                // markers helloworld23 to helloworld25.
                if (GetComponentInChildren<Activeone>().p2 == 1) {
                    int square = GetComponentInChildren<Activeone>().p2index;
                    int targetSquare = GameControl.diceSideThrown + square;
                    if (targetSquare < 46) {
                        BoardWaypoints.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                        Play1Arrow1clone1.SetActive(true);
                        Player1Clone1dog.SetActive(true);
                        dice.GetComponent<Dice>().who1 = 1;
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld23.transform.position = BoardWaypoints.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                    }
                    GetComponentInChildren<Activeone>().dicehot = GameControl.diceSideThrown;
                }

                if (GetComponentInChildren<Activeone>().p3 == 1) {
                    int square = GetComponentInChildren<Activeone>().p3index;
                    int targetSquare = GameControl.diceSideThrown + square;
                    if (targetSquare < 46) {
                        BoardWaypoints.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                        Play1Arrow1clone2.SetActive(true);
                        Player1Clone2dog.SetActive(true);
                        dice.GetComponent<Dice>().who1 = 1;
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld24.transform.position = BoardWaypoints.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;

                    }
                    GetComponentInChildren<Activeone>().dicehot = GameControl.diceSideThrown;
                }

                if (GetComponentInChildren<Activeone>().p4 == 1) {
                    int square = GetComponentInChildren<Activeone>().p4index;
                    int targetSquare = GameControl.diceSideThrown + square;
                    if (targetSquare < 46) {
                        BoardWaypoints.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                        Play1Arrow1clone3.SetActive(true);
                        Player1Clone3dog.SetActive(true);
                        dice.GetComponent<Dice>().who1 = 1;
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld25.transform.position = BoardWaypoints.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                    }
                    GetComponentInChildren<Activeone>().dicehot = GameControl.diceSideThrown;
                }
                // who1 is recomputed from all four flags. The loop writes 0 for each flag that is
                // not 1 and stops at the first 1, so the result is 1 exactly when some flag equals
                // 1. For example, flags {0, 0, 1, 0} write 0, then 0, then 1 and stop.
                int p11 = GetComponentInChildren<Activeone>().p1;
                int p222 = GetComponentInChildren<Activeone>().p2;
                int p332 = GetComponentInChildren<Activeone>().p3;
                int p442 = GetComponentInChildren<Activeone>().p4;
                int[] array5 = { p11, p222, p332, p442 };
                var ret5 = 1;
                foreach (int itm5 in array5) {
                    if (itm5.Equals(ret5)) {
                        GetComponent<Dice>().who1 = 1;
                        break;
                    } else {
                        GetComponent<Dice>().who1 = 0;
                    }
                }

                // A move needs both conditions. A slot whose flag is 1 but whose target was 46 or
                // more leaves now1 at 0, so that roll hands the turn on. Unlike the six branch,
                // now1 is not zeroed here; the reset at the next turn does that.
                if (dice.GetComponent<Dice>().who1 == 1 && dice.GetComponent<Dice>().now1 == 1) {
                    if (player5cam.activeInHierarchy) {
                        player5cam.SetActive(false);
                        player5cam.GetComponent<Camera>().enabled = false;
                        player5cam.GetComponent<Animator>().enabled = false;
                    }
                    Maincamera22.gameObject.transform.position = new Vector3(390.0071f, 652.4256f, -64.61739f);
                    Maincamera22.gameObject.transform.rotation = Quaternion.Euler(40.222f, 69.16801f, 0f);
                    // Here Camera123 is also activated with SetActive before its Camera is
                    // enabled.
                    Maincamera22.SetActive(true);
                    Maincamera22.GetComponent<camera123>().popon = 1;
                    Maincamera22.GetComponent<Camera>().enabled = true;
                    DiceCamera = GameObject.Find("DiceCamera");
                    DiceCamera.GetComponentInChildren<Camera>().enabled = false;
                    StartCoroutine(EnableDiceCamera());
                } else {
                    // No move: hand the view to player 2, the same way as the six branch does with
                    // no move.
                    player2cam.SetActive(true);
                    player2cam.GetComponent<Camera>().enabled = true;
                    player2cam.GetComponent<Animator>().enabled = true;
                    player5cam.SetActive(false);
                    player5cam.GetComponent<Camera>().enabled = false;
                    player5cam.GetComponent<Animator>().enabled = false;
                    player1MoveText.gameObject.SetActive(false);
                    player2MoveText.gameObject.SetActive(true);
                    player3MoveText.gameObject.SetActive(false);
                    player4MoveText.gameObject.SetActive(false);
                    Lockker.SetActive(true);
                }
            }
        }

        // PLAYER 2-------------------------------------------------------------------------
        if (whosTurn == 2) {
            // Player 2's block. It zeroes melody and then applies the same reset as player 1,
            // still clearing the strings on Activeone.
            GetComponentInChildren<Dice>().melody = 0;
            Lockker.SetActive(false);
            GetComponentInChildren<Activeone>().playergone = string.Empty;
            GetComponentInChildren<Activeone>().found12 = string.Empty;
            GetComponentInChildren<Dice>().cat = 0;
            GetComponentInChildren<Dice>().now1 = 0;
            dice.GetComponentInChildren<Dice>().rohitturn = 0;

            Vector3 homePos = helloworld22.gameObject.GetComponent<vectorcheck>().bob;
            helloworld22.transform.position = new Vector3(homePos.x, homePos.y, homePos.z);
            homePos = helloworld23.gameObject.GetComponent<vectorcheck>().bob;
            helloworld23.transform.position = new Vector3(homePos.x, homePos.y, homePos.z);
            homePos = helloworld24.gameObject.GetComponent<vectorcheck>().bob;
            helloworld24.transform.position = new Vector3(homePos.x, homePos.y, homePos.z);
            homePos = helloworld25.gameObject.GetComponent<vectorcheck>().bob;
            helloworld25.transform.position = new Vector3(homePos.x, homePos.y, homePos.z);
            // Six for player 2. The per-slot rule is the same as player 1's, using Activetwo,
            // BoardWaypoints2, Arrow2 and the Play2Arrow2 clones, and the Player2 dogs.
            if (GameControl.diceSideThrown == 6) {
                // Slot 1 of player 2, tested through Activetwo.vivo1 and p1.
                if (GetComponentInChildren<Activetwo>().vivo1 == 0) {
                    if (GetComponentInChildren<Activetwo>().p1 == 0) {
                        Arrow2.SetActive(true);
                        Player2dog.SetActive(true);
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld22.transform.position = BoardWaypoints2.gameObject.transform.GetChild(1).GetComponent<Transform>().position;
                    } else {
                        var square = GetComponentInChildren<Activetwo>().p1index;
                        var targetSquare = GameControl.diceSideThrown + square;
                        if (targetSquare < 46) {
                            BoardWaypoints2.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                            Arrow2.SetActive(true);
                            Player2dog.SetActive(true);
                            dice.GetComponent<Dice>().now1 = 1;
                            helloworld22.transform.position = BoardWaypoints2.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        }
                    }
                }
                // Slot 2 of player 2, with Play2Arrow2clone1, Player2Clone1dog and marker
                // helloworld23.
                if (GetComponentInChildren<Activetwo>().vivo2 == 0) {
                    if (GetComponentInChildren<Activetwo>().p2 == 0) {
                        Play2Arrow2clone1.SetActive(true);
                        Player2Clone1dog.SetActive(true);
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld23.transform.position = BoardWaypoints2.gameObject.transform.GetChild(1).GetComponent<Transform>().position;
                    } else {
                        var square = GetComponentInChildren<Activetwo>().p2index;
                        var targetSquare = GameControl.diceSideThrown + square;
                        if (targetSquare < 46) {
                            BoardWaypoints2.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                            Play2Arrow2clone1.SetActive(true);
                            Player2Clone1dog.SetActive(true);
                            dice.GetComponent<Dice>().now1 = 1;
                            helloworld23.transform.position = BoardWaypoints2.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        }
                    }
                }
                // Slot 3 of player 2, with Play2Arrow2clone2, Player2Clone2dog and marker
                // helloworld24.
                if (GetComponentInChildren<Activetwo>().vivo3 == 0) {
                    if (GetComponentInChildren<Activetwo>().p3 == 0) {
                        Play2Arrow2clone2.SetActive(true);
                        Player2Clone2dog.SetActive(true);
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld24.transform.position = BoardWaypoints2.gameObject.transform.GetChild(1).GetComponent<Transform>().position;
                    } else {
                        var square = GetComponentInChildren<Activetwo>().p3index;
                        var targetSquare = GameControl.diceSideThrown + square;
                        if (targetSquare < 46) {
                            BoardWaypoints2.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                            Play2Arrow2clone2.SetActive(true);
                            Player2Clone2dog.SetActive(true);
                            dice.GetComponent<Dice>().now1 = 1;
                            helloworld24.transform.position = BoardWaypoints2.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        }
                    }
                } if (GetComponentInChildren<Activetwo>().vivo4 == 0) {
                    // Slot 4 of player 2, with Play2Arrow2clone3, Player2Clone3dog and marker
                    // helloworld25.
                    if (GetComponentInChildren<Activetwo>().p4 == 0) {
                        Play2Arrow2clone3.SetActive(true);
                        Player2Clone3dog.SetActive(true);
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld25.transform.position = BoardWaypoints2.gameObject.transform.GetChild(1).GetComponent<Transform>().position;
                    } else {
                        var square = GetComponentInChildren<Activetwo>().p4index;
                        var targetSquare = GameControl.diceSideThrown + square;
                        if (targetSquare < 46) {
                            BoardWaypoints2.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                            Play2Arrow2clone3.SetActive(true);
                            Player2Clone3dog.SetActive(true);
                            dice.GetComponent<Dice>().now1 = 1;
                            helloworld25.transform.position = BoardWaypoints2.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        }
                    }
                }
                // A move exists. Switch from player2cam to Camera1234 at player 2's fixed
                // viewpoint and make the dice camera blink.
                if (dice.GetComponent<Dice>().now1 == 1) {
                    if (player2cam.activeInHierarchy) {
                        player2cam.SetActive(false);
                        player2cam.GetComponent<Camera>().enabled = false;
                        player2cam.GetComponent<Animator>().enabled = false;
                    }
                    Maincamera23.gameObject.transform.position = new Vector3(552.3692f, 652.4256f, 206.5323f);
                    Maincamera23.gameObject.transform.rotation = Quaternion.Euler(40.909f, 169.55f, 0f);
                    Maincamera23.GetComponent<camera123>().popon = 1;
                    Maincamera23.GetComponent<Camera>().enabled = true;
                    dice.GetComponent<Dice>().now1 = 0;
                    // With two players whosTurn is set to 0 so that the turn wraps. Trace:
                    // whosTurn 2 becomes 0 here, the whosTurn == 3 and == 4 checks both fail, and
                    // the final increment gives 1.
                    if (howmanyplayer == 2) {
                        dice.GetComponent<Dice>().whosTurn = 0;
                    }
                    DiceCamera = GameObject.Find("DiceCamera");
                    DiceCamera.GetComponentInChildren<Camera>().enabled = false;
                    StartCoroutine(EnableDiceCamera());
                } else {
                    // No move with three or four players: replace player2cam with player3cam and
                    // show only player 3's move text and Lockker.
                    if (howmanyplayer == 3 || howmanyplayer == 4) {
                        if (player2cam.activeInHierarchy) {
                            player2cam.SetActive(false);
                            player2cam.GetComponent<Camera>().enabled = false;
                            player2cam.GetComponent<Animator>().enabled = false;
                        }
                        player3cam.SetActive(true);
                        player3cam.GetComponent<Camera>().enabled = true;
                        player3cam.GetComponent<Animator>().enabled = true;
                        player1MoveText.gameObject.SetActive(false);
                        player2MoveText.gameObject.SetActive(false);
                        player3MoveText.gameObject.SetActive(true);
                        player4MoveText.gameObject.SetActive(false);
                        Lockker.SetActive(true);
                    }
                    // No move with two players: wrap to player 1. whosTurn goes to 0 so that the
                    // increment at the end gives 1. player5cam is enabled, and the follow cameras,
                    // player1cam and player2cam to player4cam are turned off.
                    if (howmanyplayer == 2) {
                        dice.GetComponent<Dice>().whosTurn = 0;

                        player5cam.SetActive(true);
                        player5cam.GetComponent<Camera>().enabled = true;
                        player5cam.GetComponent<Animator>().enabled = true;

                        // The follow cameras and player1cam are disabled through their Camera
                        // components only; their objects stay active.
                        player4camfoll.GetComponent<Camera>().enabled = false;
                        player2camfoll.GetComponent<Camera>().enabled = false;
                        player3camfoll.GetComponent<Camera>().enabled = false;
                        player1cam.GetComponent<Camera>().enabled = false;

                        player2cam.SetActive(false);
                        player2cam.GetComponent<Camera>().enabled = false;
                        player2cam.GetComponent<Animator>().enabled = false;

                        player3cam.SetActive(false);
                        player3cam.GetComponent<Camera>().enabled = false;
                        player3cam.GetComponent<Animator>().enabled = false;

                        player4cam.SetActive(false);
                        player4cam.GetComponent<Camera>().enabled = false;
                        player4cam.GetComponent<Animator>().enabled = false;

                        player1MoveText.gameObject.SetActive(true);
                        player2MoveText.gameObject.SetActive(false);
                        Lockker.SetActive(true);


                    }
                }

                // dicehot on Activetwo gets the roll whether or not anything moved.
                GetComponentInChildren<Activetwo>().dicehot = GameControl.diceSideThrown;
            } else if (GameControl.diceSideThrown < 6) {
                // Under six for player 2. Unlike player 1, dicehot is set only inside the bound
                // check, so it changes only when a slot with flag 1 has a target below 46.
                if (GetComponentInChildren<Activetwo>().p1 == 1) {
                    int square = GetComponentInChildren<Activetwo>().p1index;
                    int targetSquare = GameControl.diceSideThrown + square;
                    if (targetSquare < 46) {
                        BoardWaypoints2.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                        Arrow2.SetActive(true);
                        Player2dog.SetActive(true);
                        dice.GetComponent<Dice>().who2 = 1;
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld22.transform.position = BoardWaypoints2.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        // who2 and now1 are set together with the placement.
                        GetComponentInChildren<Activetwo>().dicehot = GameControl.diceSideThrown;
                    }
                }
                if (GetComponentInChildren<Activetwo>().p2 == 1) {
                    int square = GetComponentInChildren<Activetwo>().p2index;
                    int targetSquare = GameControl.diceSideThrown + square;
                    if (targetSquare < 46) {
                        BoardWaypoints2.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                        Play2Arrow2clone1.SetActive(true);
                        Player2Clone1dog.SetActive(true);
                        dice.GetComponent<Dice>().who2 = 1;
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld23.transform.position = BoardWaypoints2.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        GetComponentInChildren<Activetwo>().dicehot = GameControl.diceSideThrown;
                    }
                }
                if (GetComponentInChildren<Activetwo>().p3 == 1) {
                    int square = GetComponentInChildren<Activetwo>().p3index;
                    int targetSquare = GameControl.diceSideThrown + square;
                    if (targetSquare < 46) {
                        BoardWaypoints2.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                        Play2Arrow2clone2.SetActive(true);
                        Player2Clone2dog.SetActive(true);
                        dice.GetComponent<Dice>().who2 = 1;
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld24.transform.position = BoardWaypoints2.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        GetComponentInChildren<Activetwo>().dicehot = GameControl.diceSideThrown;
                    }
                }
                if (GetComponentInChildren<Activetwo>().p4 == 1) {
                    int square = GetComponentInChildren<Activetwo>().p4index;
                    int targetSquare = GameControl.diceSideThrown + square;
                    if (targetSquare < 46) {
                        BoardWaypoints2.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                        Play2Arrow2clone3.SetActive(true);
                        Player2Clone3dog.SetActive(true);
                        dice.GetComponent<Dice>().who2 = 1;
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld25.transform.position = BoardWaypoints2.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        GetComponentInChildren<Activetwo>().dicehot = GameControl.diceSideThrown;
                    }
                }
                // who2 is recomputed the same way as who1: it is 1 exactly when one of Activetwo's
                // p1 to p4 equals 1.
                int p1 = GetComponentInChildren<Activetwo>().p1;
                int p2 = GetComponentInChildren<Activetwo>().p2;
                int p3 = GetComponentInChildren<Activetwo>().p3;
                int p4 = GetComponentInChildren<Activetwo>().p4;
                int[] array2 = { p1, p2, p3, p4 };
                var ret2 = 1;
                foreach (int itm2 in array2) {
                    if (itm2.Equals(ret2)) {
                        GetComponent<Dice>().who2 = 1;
                        break;
                    } else {
                        GetComponent<Dice>().who2 = 0;
                    }
                }

                // A move exists: activate and enable Camera1234 at player 2's viewpoint and make
                // the dice camera blink.
                if (dice.GetComponent<Dice>().who2 == 1 && dice.GetComponent<Dice>().now1 == 1) {
                    if (player2cam.activeInHierarchy) {
                        player2cam.SetActive(false);
                        player2cam.GetComponent<Camera>().enabled = false;
                        player2cam.GetComponent<Animator>().enabled = false;
                    }
                    Maincamera23.gameObject.transform.position = new Vector3(552.3692f, 652.4256f, 206.5323f);
                    Maincamera23.gameObject.transform.rotation = Quaternion.Euler(40.909f, 169.55f, 0f);
                    Maincamera23.SetActive(true);
                    Maincamera23.GetComponent<camera123>().popon = 1;
                    Maincamera23.GetComponent<Camera>().enabled = true;
                    DiceCamera = GameObject.Find("DiceCamera");
                    DiceCamera.GetComponentInChildren<Camera>().enabled = false;
                    StartCoroutine(EnableDiceCamera());
                    // The turn still wraps with two players: 0 here, then 1 after the increment at
                    // the end.
                    if (howmanyplayer == 2) {
                        dice.GetComponent<Dice>().whosTurn = 0;
                    }
                } else {
                    // No move with two players: wrap to player 1 through player5cam and player 1's
                    // move text, the same as the six branch.
                    if (howmanyplayer == 2) {
                        dice.GetComponent<Dice>().whosTurn = 0;

                        player5cam.SetActive(true);
                        player5cam.GetComponent<Camera>().enabled = true;
                        player5cam.GetComponent<Animator>().enabled = true;

                        player4camfoll.GetComponent<Camera>().enabled = false;
                        player2camfoll.GetComponent<Camera>().enabled = false;
                        player3camfoll.GetComponent<Camera>().enabled = false;
                        player1cam.GetComponent<Camera>().enabled = false;

                        player2cam.SetActive(false);
                        player2cam.GetComponent<Camera>().enabled = false;
                        player2cam.GetComponent<Animator>().enabled = false;

                        player3cam.SetActive(false);
                        player3cam.GetComponent<Camera>().enabled = false;
                        player3cam.GetComponent<Animator>().enabled = false;

                        player4cam.SetActive(false);
                        player4cam.GetComponent<Camera>().enabled = false;
                        player4cam.GetComponent<Animator>().enabled = false;

                        player1MoveText.gameObject.SetActive(true);
                        player2MoveText.gameObject.SetActive(false);
                        Lockker.SetActive(true);
                    }
                    // No move with three or four players: show player3cam and player 3's move
                    // text.
                    if (howmanyplayer == 3 || howmanyplayer == 4) {
                        if (player2cam.activeInHierarchy) {
                            player2cam.SetActive(false);
                            player2cam.GetComponent<Camera>().enabled = false;
                            player2cam.GetComponent<Animator>().enabled = false;
                        }
                        player3cam.SetActive(true);
                        player3cam.GetComponent<Camera>().enabled = true;
                        player3cam.GetComponent<Animator>().enabled = true;
                        player1MoveText.gameObject.SetActive(false);
                        player2MoveText.gameObject.SetActive(false);
                        player3MoveText.gameObject.SetActive(true);
                        player4MoveText.gameObject.SetActive(false);
                        Lockker.SetActive(true);
                    }
                }
            }
        }

        //PLAYER 3
        if (whosTurn == 3) {
            // Player 3's block. It applies the same reset as player 1, clearing the strings on
            // Activeone.
            Lockker.SetActive(false);
            GetComponentInChildren<Activeone>().playergone = string.Empty;
            GetComponentInChildren<Activeone>().found12 = string.Empty;
            GetComponentInChildren<Dice>().cat = 0;
            GetComponentInChildren<Dice>().now1 = 0;
            dice.GetComponentInChildren<Dice>().rohitturn = 0;

            Vector3 homePos = helloworld22.gameObject.GetComponent<vectorcheck>().bob;
            helloworld22.transform.position = new Vector3(homePos.x, homePos.y, homePos.z);
            homePos = helloworld23.gameObject.GetComponent<vectorcheck>().bob;
            helloworld23.transform.position = new Vector3(homePos.x, homePos.y, homePos.z);
            homePos = helloworld24.gameObject.GetComponent<vectorcheck>().bob;
            helloworld24.transform.position = new Vector3(homePos.x, homePos.y, homePos.z);
            homePos = helloworld25.gameObject.GetComponent<vectorcheck>().bob;
            helloworld25.transform.position = new Vector3(homePos.x, homePos.y, homePos.z);
            // Six for player 3. The per-slot rule is the same, using Activethree, BoardWaypoints3,
            // Arrow3 and the Play3Arrow3 clones, and the Player3 dogs.
            if (GameControl.diceSideThrown == 6) {
                // Slot 1 of player 3, tested through Activethree.vivo1 and p1.
                if (GetComponentInChildren<Activethree>().vivo1 == 0) {
                    if (GetComponentInChildren<Activethree>().p1 == 0) {
                        Arrow3.SetActive(true);
                        Player3dog.SetActive(true);
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld22.transform.position = BoardWaypoints3.gameObject.transform.GetChild(1).GetComponent<Transform>().position;
                    } else {
                        var square = GetComponentInChildren<Activethree>().p1index;
                        var targetSquare = GameControl.diceSideThrown + square;
                        if (targetSquare < 46) {
                            BoardWaypoints3.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                            Arrow3.SetActive(true);
                            Player3dog.SetActive(true);
                            dice.GetComponent<Dice>().now1 = 1;
                            helloworld22.transform.position = BoardWaypoints3.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        }
                    }
                }
                // Slot 2 of player 3, with Play3Arrow3clone1, Player3Clone1dog and marker
                // helloworld23.
                if (GetComponentInChildren<Activethree>().vivo2 == 0) {
                    if (GetComponentInChildren<Activethree>().p2 == 0) {
                        Play3Arrow3clone1.SetActive(true);
                        Player3Clone1dog.SetActive(true);
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld23.transform.position = BoardWaypoints3.gameObject.transform.GetChild(1).GetComponent<Transform>().position;
                    } else {
                        var square = GetComponentInChildren<Activethree>().p2index;
                        var targetSquare = GameControl.diceSideThrown + square;
                        if (targetSquare < 46) {
                            BoardWaypoints3.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                            Play3Arrow3clone1.SetActive(true);
                            Player3Clone1dog.SetActive(true);
                            dice.GetComponent<Dice>().now1 = 1;
                            helloworld23.transform.position = BoardWaypoints3.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        }
                    }
                }
                // Slot 3 of player 3, with Play3Arrow3clone2, Player3Clone2dog and marker
                // helloworld24.
                if (GetComponentInChildren<Activethree>().vivo3 == 0) {
                    if (GetComponentInChildren<Activethree>().p3 == 0) {
                        Play3Arrow3clone2.SetActive(true);
                        Player3Clone2dog.SetActive(true);
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld24.transform.position = BoardWaypoints3.gameObject.transform.GetChild(1).GetComponent<Transform>().position;
                    } else {
                        var square = GetComponentInChildren<Activethree>().p3index;
                        {
                            var targetSquare = GameControl.diceSideThrown + square;
                            if (targetSquare < 46) {
                                BoardWaypoints3.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                                Play3Arrow3clone2.SetActive(true);
                                Player3Clone2dog.SetActive(true);
                                dice.GetComponent<Dice>().now1 = 1;
                                helloworld24.transform.position = BoardWaypoints3.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                            }
                        }
                    }
                } if (GetComponentInChildren<Activethree>().vivo4 == 0) {
                    // Slot 4 of player 3, with Play3Arrow3clone3, Player3Clone3dog and marker
                    // helloworld25.
                    if (GetComponentInChildren<Activethree>().p4 == 0) {
                        Play3Arrow3clone3.SetActive(true);
                        Player3Clone3dog.SetActive(true);
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld25.transform.position = BoardWaypoints3.gameObject.transform.GetChild(1).GetComponent<Transform>().position;
                    } else {
                        var square = GetComponentInChildren<Activethree>().p4index;
                        var targetSquare = GameControl.diceSideThrown + square;
                        if (targetSquare < 46) {
                            BoardWaypoints3.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                            Play3Arrow3clone3.SetActive(true);
                            Player3Clone3dog.SetActive(true);
                            dice.GetComponent<Dice>().now1 = 1;
                            helloworld25.transform.position = BoardWaypoints3.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        }
                    }
                }
                // A move exists. Switch from player3cam to Camera12345 at player 3's fixed
                // viewpoint and make the dice camera blink.
                if (dice.GetComponent<Dice>().now1 == 1) {
                    if (player3cam.activeInHierarchy) {
                        player3cam.SetActive(false);
                        player3cam.GetComponent<Camera>().enabled = false;
                        player3cam.GetComponent<Animator>().enabled = false;
                    }
                    Maincamera24.gameObject.transform.position = new Vector3(760.4883f, 683f, 47.53669f);
                    Maincamera24.gameObject.transform.rotation = Quaternion.Euler(49.159f, 258.399f, 0f);
                    Maincamera24.GetComponent<camera123>().popon = 1;
                    Maincamera24.GetComponent<Camera>().enabled = true;
                    dice.GetComponent<Dice>().now1 = 0;
                    DiceCamera = GameObject.Find("DiceCamera");
                    DiceCamera.GetComponentInChildren<Camera>().enabled = false;
                    StartCoroutine(EnableDiceCamera());
                    // With three players player 3 is last, so whosTurn goes to 0 and the increment
                    // at the end makes it 1.
                    if (howmanyplayer == 3) {
                        dice.GetComponent<Dice>().whosTurn = 0;
                    }
                } else {
                    // No move with three players: wrap to player 1 with player5cam and player 1's
                    // move text, as player 2 does in a two-player game. Player 4's move text is
                    // not touched.
                    if (howmanyplayer == 3) {
                        dice.GetComponent<Dice>().whosTurn = 0;

                        player5cam.SetActive(true);
                        player5cam.GetComponent<Camera>().enabled = true;
                        player5cam.GetComponent<Animator>().enabled = true;

                        player4camfoll.GetComponent<Camera>().enabled = false;
                        player2camfoll.GetComponent<Camera>().enabled = false;
                        player3camfoll.GetComponent<Camera>().enabled = false;
                        player1cam.GetComponent<Camera>().enabled = false;

                        player2cam.SetActive(false);
                        player2cam.GetComponent<Camera>().enabled = false;
                        player2cam.GetComponent<Animator>().enabled = false;

                        player3cam.SetActive(false);
                        player3cam.GetComponent<Camera>().enabled = false;
                        player3cam.GetComponent<Animator>().enabled = false;

                        player4cam.SetActive(false);
                        player4cam.GetComponent<Camera>().enabled = false;
                        player4cam.GetComponent<Animator>().enabled = false;

                        player1MoveText.gameObject.SetActive(true);
                        player2MoveText.gameObject.SetActive(false);
                        player3MoveText.gameObject.SetActive(false);
                        Lockker.SetActive(true);

                    }
                    // No move with four players: hand the turn to player 4 with player4cam and
                    // only player 4's move text.
                    if (howmanyplayer == 4) {
                        if (player3cam.activeInHierarchy) {
                            player3cam.SetActive(false);
                            player3cam.GetComponent<Camera>().enabled = false;
                            player3cam.GetComponent<Animator>().enabled = false;
                        }
                        player4cam.SetActive(true);
                        player4cam.GetComponent<Camera>().enabled = true;
                        player4cam.GetComponent<Animator>().enabled = true;
                        player1MoveText.gameObject.SetActive(false);
                        player2MoveText.gameObject.SetActive(false);
                        player3MoveText.gameObject.SetActive(false);
                        player4MoveText.gameObject.SetActive(true);
                        Lockker.SetActive(true);
                    }
                }

                // dicehot on Activethree gets the roll whether or not anything moved.
                GetComponentInChildren<Activethree>().dicehot = GameControl.diceSideThrown;
            } else if (GameControl.diceSideThrown < 6) {
                // Under six for player 3. Only slots whose flag equals 1 can move, and dicehot is
                // set only when a target below 46 is placed.
                if (GetComponentInChildren<Activethree>().p1 == 1) {
                    int square = GetComponentInChildren<Activethree>().p1index;
                    int targetSquare = GameControl.diceSideThrown + square;
                    if (targetSquare < 46) {
                        BoardWaypoints3.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                        Arrow3.SetActive(true);
                        Player3dog.SetActive(true);
                        dice.GetComponent<Dice>().who3 = 1;
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld22.transform.position = BoardWaypoints3.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        GetComponentInChildren<Activethree>().dicehot = GameControl.diceSideThrown;
                    }
                }
                if (GetComponentInChildren<Activethree>().p2 == 1) {
                    int square = GetComponentInChildren<Activethree>().p2index;
                    int targetSquare = GameControl.diceSideThrown + square;
                    if (targetSquare < 46) {
                        BoardWaypoints3.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                        Play3Arrow3clone1.SetActive(true);
                        Player3Clone1dog.SetActive(true);
                        dice.GetComponent<Dice>().who3 = 1;
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld23.transform.position = BoardWaypoints3.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        GetComponentInChildren<Activethree>().dicehot = GameControl.diceSideThrown;
                    }
                }
                if (GetComponentInChildren<Activethree>().p3 == 1) {
                    int square = GetComponentInChildren<Activethree>().p3index;
                    int targetSquare = GameControl.diceSideThrown + square;
                    if (targetSquare < 46) {
                        BoardWaypoints3.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                        Play3Arrow3clone2.SetActive(true);
                        Player3Clone2dog.SetActive(true);
                        dice.GetComponent<Dice>().who3 = 1;
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld24.transform.position = BoardWaypoints3.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        GetComponentInChildren<Activethree>().dicehot = GameControl.diceSideThrown;
                    }
                }
                if (GetComponentInChildren<Activethree>().p4 == 1) {
                    int square = GetComponentInChildren<Activethree>().p4index;
                    int targetSquare = GameControl.diceSideThrown + square;
                    if (targetSquare < 46) {
                        BoardWaypoints3.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                        Play3Arrow3clone3.SetActive(true);
                        Player3Clone3dog.SetActive(true);
                        dice.GetComponent<Dice>().who3 = 1;
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld25.transform.position = BoardWaypoints3.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        GetComponentInChildren<Activethree>().dicehot = GameControl.diceSideThrown;
                    }
                }
                // who3 is recomputed the same way: it is 1 exactly when one of Activethree's p1 to
                // p4 equals 1.
                int p2 = GetComponentInChildren<Activethree>().p1;
                int p23 = GetComponentInChildren<Activethree>().p2;
                int p232 = GetComponentInChildren<Activethree>().p3;
                int p242 = GetComponentInChildren<Activethree>().p4;
                int[] array3 = { p2, p23, p232, p242 };
                var ret3 = 1;
                foreach (int itm3 in array3) {
                    if (itm3.Equals(ret3)) {
                        GetComponent<Dice>().who3 = 1;
                        break;
                    } else {
                        GetComponent<Dice>().who3 = 0;
                    }
                }

                // A move exists: activate and enable Camera12345 at player 3's viewpoint and make
                // the dice camera blink.
                if (dice.GetComponent<Dice>().who3 == 1 && dice.GetComponent<Dice>().now1 == 1) {
                    if (player3cam.activeInHierarchy) {
                        player3cam.SetActive(false);
                        player3cam.GetComponent<Camera>().enabled = false;
                        player3cam.GetComponent<Animator>().enabled = false;
                    }
                    Maincamera24.gameObject.transform.position = new Vector3(760.4883f, 683f, 47.53669f);
                    Maincamera24.gameObject.transform.rotation = Quaternion.Euler(49.159f, 258.399f, 0f);
                    Maincamera24.SetActive(true);
                    Maincamera24.GetComponent<camera123>().popon = 1;
                    Maincamera24.GetComponent<Camera>().enabled = true;
                    DiceCamera = GameObject.Find("DiceCamera");
                    DiceCamera.GetComponentInChildren<Camera>().enabled = false;
                    StartCoroutine(EnableDiceCamera());
                    // With three players the turn wraps here: 0, then 1 after the increment at the
                    // end.
                    if (howmanyplayer == 3) {
                        dice.GetComponent<Dice>().whosTurn = 0;
                    }
                } else {

                    // No move with three players: wrap to player 1 through player5cam, the same as
                    // the six branch.
                    if (howmanyplayer == 3) {
                        dice.GetComponent<Dice>().whosTurn = 0;

                        player5cam.SetActive(true);
                        player5cam.GetComponent<Camera>().enabled = true;
                        player5cam.GetComponent<Animator>().enabled = true;

                        player4camfoll.GetComponent<Camera>().enabled = false;
                        player2camfoll.GetComponent<Camera>().enabled = false;
                        player3camfoll.GetComponent<Camera>().enabled = false;
                        player1cam.GetComponent<Camera>().enabled = false;

                        player2cam.SetActive(false);
                        player2cam.GetComponent<Camera>().enabled = false;
                        player2cam.GetComponent<Animator>().enabled = false;

                        player3cam.SetActive(false);
                        player3cam.GetComponent<Camera>().enabled = false;
                        player3cam.GetComponent<Animator>().enabled = false;

                        player4cam.SetActive(false);
                        player4cam.GetComponent<Camera>().enabled = false;
                        player4cam.GetComponent<Animator>().enabled = false;

                        player1MoveText.gameObject.SetActive(true);
                        player2MoveText.gameObject.SetActive(false);
                        player3MoveText.gameObject.SetActive(false);
                        Lockker.SetActive(true);

                    }
                    // No move with four players: hand the turn to player 4 with player4cam and its
                    // move text.
                    if (howmanyplayer == 4) {
                        if (player3cam.activeInHierarchy) {
                            player3cam.SetActive(false);
                            player3cam.GetComponent<Camera>().enabled = false;
                            player3cam.GetComponent<Animator>().enabled = false;
                        }
                        player4cam.SetActive(true);
                        player4cam.GetComponent<Camera>().enabled = true;
                        player4cam.GetComponent<Animator>().enabled = true;
                        player1MoveText.gameObject.SetActive(false);
                        player2MoveText.gameObject.SetActive(false);
                        player3MoveText.gameObject.SetActive(false);
                        player4MoveText.gameObject.SetActive(true);
                        Lockker.SetActive(true);
                    }

                }
            }
        }

        //PLAYER 4
        if (whosTurn == 4) {
            // Player 4's block. It applies the same reset as player 1, clearing the strings on
            // Activeone.
            Lockker.SetActive(false);
            GetComponentInChildren<Activeone>().playergone = string.Empty;
            GetComponentInChildren<Activeone>().found12 = string.Empty;
            GetComponentInChildren<Dice>().cat = 0;
            GetComponentInChildren<Dice>().now1 = 0;
            dice.GetComponentInChildren<Dice>().rohitturn = 0;

            Vector3 homePos = helloworld22.gameObject.GetComponent<vectorcheck>().bob;
            helloworld22.transform.position = new Vector3(homePos.x, homePos.y, homePos.z);
            homePos = helloworld23.gameObject.GetComponent<vectorcheck>().bob;
            helloworld23.transform.position = new Vector3(homePos.x, homePos.y, homePos.z);
            homePos = helloworld24.gameObject.GetComponent<vectorcheck>().bob;
            helloworld24.transform.position = new Vector3(homePos.x, homePos.y, homePos.z);
            homePos = helloworld25.gameObject.GetComponent<vectorcheck>().bob;
            helloworld25.transform.position = new Vector3(homePos.x, homePos.y, homePos.z);
            // Six for player 4. The per-slot rule is the same, using Activefour, BoardWaypoints4,
            // Arrow4 and the Play4Arrow4 clones, and the Player4 dogs.
            if (GameControl.diceSideThrown == 6) {
                // Slot 1 of player 4, tested through Activefour.vivo1 and p1.
                if (GetComponentInChildren<Activefour>().vivo1 == 0) {
                    if (GetComponentInChildren<Activefour>().p1 == 0) {
                        Arrow4.SetActive(true);
                        Player4dog.SetActive(true);
                        helloworld22.transform.position = BoardWaypoints4.gameObject.transform.GetChild(1).GetComponent<Transform>().position;
                        dice.GetComponent<Dice>().now1 = 1;
                    } else {
                        var square = GetComponentInChildren<Activefour>().p1index;
                        var targetSquare = GameControl.diceSideThrown + square;
                        if (targetSquare < 46) {
                            BoardWaypoints4.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                            Arrow4.SetActive(true);
                            Player4dog.SetActive(true);
                            dice.GetComponent<Dice>().now1 = 1;
                            helloworld22.transform.position = BoardWaypoints4.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        }
                    }
                }
                // Slot 2 of player 4, with Play4Arrow4clone1, Player4Clone1dog and marker
                // helloworld23.
                if (GetComponentInChildren<Activefour>().vivo2 == 0) {
                    if (GetComponentInChildren<Activefour>().p2 == 0) {
                        Play4Arrow4clone1.SetActive(true);
                        Player4Clone1dog.SetActive(true);
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld23.transform.position = BoardWaypoints4.gameObject.transform.GetChild(1).GetComponent<Transform>().position;
                    } else {
                        var square = GetComponentInChildren<Activefour>().p2index;
                        var targetSquare = GameControl.diceSideThrown + square;
                        if (targetSquare < 46) {
                            BoardWaypoints4.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                            Play4Arrow4clone1.SetActive(true);
                            Player4Clone1dog.SetActive(true);
                            dice.GetComponent<Dice>().now1 = 1;
                            helloworld23.transform.position = BoardWaypoints4.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        }
                    }
                }
                // Slot 3 of player 4, with Play4Arrow4clone2, Player4Clone2dog and marker
                // helloworld24.
                if (GetComponentInChildren<Activefour>().vivo3 == 0) {
                    if (GetComponentInChildren<Activefour>().p3 == 0) {
                        Play4Arrow4clone2.SetActive(true);
                        Player4Clone2dog.SetActive(true);
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld24.transform.position = BoardWaypoints4.gameObject.transform.GetChild(1).GetComponent<Transform>().position;
                    } else {
                        var square = GetComponentInChildren<Activefour>().p3index;
                        var targetSquare = GameControl.diceSideThrown + square;
                        if (targetSquare < 46) {
                            BoardWaypoints4.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                            Play4Arrow4clone2.SetActive(true);
                            Player4Clone2dog.SetActive(true);
                            dice.GetComponent<Dice>().now1 = 1;
                            helloworld24.transform.position = BoardWaypoints4.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        }
                    }
                }
                // Slot 4 of player 4, with Play4Arrow4clone3, Player4Clone3dog and marker
                // helloworld25.
                if (GetComponentInChildren<Activefour>().vivo4 == 0) {
                    if (GetComponentInChildren<Activefour>().p4 == 0) {
                        Play4Arrow4clone3.SetActive(true);
                        Player4Clone3dog.SetActive(true);
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld25.transform.position = BoardWaypoints4.gameObject.transform.GetChild(1).GetComponent<Transform>().position;
                    } else {
                        var square = GetComponentInChildren<Activefour>().p4index;
                        var targetSquare = GameControl.diceSideThrown + square;
                        if (targetSquare < 46) {
                            BoardWaypoints4.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                            Play4Arrow4clone3.SetActive(true);
                            Player4Clone3dog.SetActive(true);
                            dice.GetComponent<Dice>().now1 = 1;
                            helloworld25.transform.position = BoardWaypoints4.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        }
                    }
                }
                // A move exists: show Camera123456 at player 4's fixed viewpoint. whosTurn is not
                // changed here because the end of this block sets it to 1 for every player count.
                if (dice.GetComponent<Dice>().now1 == 1) {
                    if (player4cam.activeInHierarchy) {
                        player4cam.SetActive(false);
                        player4cam.GetComponent<Camera>().enabled = false;
                        player4cam.GetComponent<Animator>().enabled = false;
                    }
                    Maincamera25.gameObject.transform.position = new Vector3(627.2719f, 683f, -168.2904f);
                    Maincamera25.gameObject.transform.rotation = Quaternion.Euler(49.159f, 346.399f, 0f);
                    Maincamera25.GetComponent<camera123>().popon = 1;
                    Maincamera25.GetComponent<Camera>().enabled = true;

                    dice.GetComponent<Dice>().now1 = 0;
                    DiceCamera = GameObject.Find("DiceCamera");
                    DiceCamera.GetComponentInChildren<Camera>().enabled = false;
                    StartCoroutine(EnableDiceCamera());
                } else {
                    // No move. Player 4 is always last, so the view wraps to player 1 through
                    // player5cam and player 1's move text with no howmanyplayer check. player4cam
                    // is switched off even when it is not active.
                    player4cam.SetActive(false);
                    player4cam.GetComponent<Camera>().enabled = false;
                    player4cam.GetComponent<Animator>().enabled = false;
                    player5cam.SetActive(true);
                    player5cam.GetComponent<Camera>().enabled = true;
                    player5cam.GetComponent<Animator>().enabled = true;

                    player4camfoll.GetComponent<Camera>().enabled = false;
                    player2camfoll.GetComponent<Camera>().enabled = false;
                    player3camfoll.GetComponent<Camera>().enabled = false;
                    player1cam.GetComponent<Camera>().enabled = false;

                    player2cam.SetActive(false);
                    player2cam.GetComponent<Camera>().enabled = false;
                    player2cam.GetComponent<Animator>().enabled = false;

                    player3cam.SetActive(false);
                    player3cam.GetComponent<Camera>().enabled = false;
                    player3cam.GetComponent<Animator>().enabled = false;

                    player1MoveText.gameObject.SetActive(true);
                    player2MoveText.gameObject.SetActive(false);
                    player3MoveText.gameObject.SetActive(false);
                    player4MoveText.gameObject.SetActive(false);
                    Lockker.SetActive(true);
                }
                // dicehot on Activefour gets the roll whether or not anything moved.
                GetComponentInChildren<Activefour>().dicehot = GameControl.diceSideThrown;
            } else if (GameControl.diceSideThrown < 6) {
                // Under six for player 4. Only slots whose flag equals 1 can move, and dicehot is
                // set only when a target below 46 is placed.
                if (GetComponentInChildren<Activefour>().p1 == 1) {
                    int square = GetComponentInChildren<Activefour>().p1index;
                    int targetSquare = GameControl.diceSideThrown + square;
                    if (targetSquare < 46) {
                        BoardWaypoints4.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                        Arrow4.SetActive(true);
                        Player4dog.SetActive(true);
                        dice.GetComponent<Dice>().who4 = 1;
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld22.transform.position = BoardWaypoints4.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        GetComponentInChildren<Activefour>().dicehot = GameControl.diceSideThrown;
                    }
                }
                if (GetComponentInChildren<Activefour>().p2 == 1) {
                    int square = GetComponentInChildren<Activefour>().p2index;
                    int targetSquare = GameControl.diceSideThrown + square;
                    if (targetSquare < 46) {
                        BoardWaypoints4.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                        Play4Arrow4clone1.SetActive(true);
                        Player4Clone1dog.SetActive(true);
                        dice.GetComponent<Dice>().who4 = 1;
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld23.transform.position = BoardWaypoints4.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        GetComponentInChildren<Activefour>().dicehot = GameControl.diceSideThrown;
                    }
                }
                if (GetComponentInChildren<Activefour>().p3 == 1) {
                    int square = GetComponentInChildren<Activefour>().p3index;
                    int targetSquare = GameControl.diceSideThrown + square;
                    if (targetSquare < 46) {
                        BoardWaypoints4.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                        Play4Arrow4clone2.SetActive(true);
                        Player4Clone2dog.SetActive(true);
                        dice.GetComponent<Dice>().who4 = 1;
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld24.transform.position = BoardWaypoints4.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        GetComponentInChildren<Activefour>().dicehot = GameControl.diceSideThrown;
                    }
                }
                if (GetComponentInChildren<Activefour>().p4 == 1) {
                    int square = GetComponentInChildren<Activefour>().p4index;
                    int targetSquare = GameControl.diceSideThrown + square;
                    if (targetSquare < 46) {
                        BoardWaypoints4.gameObject.transform.GetChild(targetSquare).gameObject.GetComponent<BoxCollider>().enabled = true;
                        Play4Arrow4clone3.SetActive(true);
                        Player4Clone3dog.SetActive(true);
                        dice.GetComponent<Dice>().who4 = 1;
                        dice.GetComponent<Dice>().now1 = 1;
                        helloworld25.transform.position = BoardWaypoints4.gameObject.transform.GetChild(targetSquare).GetComponent<Transform>().position;
                        GetComponentInChildren<Activefour>().dicehot = GameControl.diceSideThrown;
                    }
                }
                // who4 is recomputed the same way: it is 1 exactly when one of Activefour's p1 to
                // p4 equals 1.
                int p3 = GetComponentInChildren<Activefour>().p1;
                int p4 = GetComponentInChildren<Activefour>().p2;
                int p5 = GetComponentInChildren<Activefour>().p3;
                int p6 = GetComponentInChildren<Activefour>().p4;
                int[] array4 = { p3, p4, p5, p6 };
                var ret4 = 1;
                foreach (int itm in array4) {
                    if (itm.Equals(ret4)) {
                        GetComponent<Dice>().who4 = 1;
                        break;
                    } else {
                        GetComponent<Dice>().who4 = 0;

                    }
                }

                // A move needs a slot with flag 1 and a placed marker. Camera123456 is only
                // enabled here, without SetActive.
                if (dice.GetComponent<Dice>().who4 == 1 && dice.GetComponent<Dice>().now1 == 1) {
                    if (player4cam.activeInHierarchy) {
                        player4cam.SetActive(false);
                        player4cam.GetComponent<Camera>().enabled = false;
                        player4cam.GetComponent<Animator>().enabled = false;
                    }
                    Maincamera25.gameObject.transform.position = new Vector3(627.2719f, 683f, -168.2904f);
                    Maincamera25.gameObject.transform.rotation = Quaternion.Euler(49.159f, 346.399f, 0f);
                    Maincamera25.GetComponent<camera123>().popon = 1;
                    Maincamera25.GetComponent<Camera>().enabled = true;
                    DiceCamera = GameObject.Find("DiceCamera");
                    DiceCamera.GetComponentInChildren<Camera>().enabled = false;
                    StartCoroutine(EnableDiceCamera());
                } else {

                    // No move: wrap to player 1 the same way as the six branch, except that
                    // player4cam is switched off only when it is active.
                    if (player4cam.activeInHierarchy) {
                        player4cam.SetActive(false);
                        player4cam.GetComponent<Camera>().enabled = false;
                        player4cam.GetComponent<Animator>().enabled = false;
                    }
                    player5cam.SetActive(true);
                    player5cam.GetComponent<Camera>().enabled = true;
                    player5cam.GetComponent<Animator>().enabled = true;

                    player4camfoll.GetComponent<Camera>().enabled = false;
                    player2camfoll.GetComponent<Camera>().enabled = false;
                    player3camfoll.GetComponent<Camera>().enabled = false;
                    player1cam.GetComponent<Camera>().enabled = false;

                    player2cam.SetActive(false);
                    player2cam.GetComponent<Camera>().enabled = false;
                    player2cam.GetComponent<Animator>().enabled = false;

                    player3cam.SetActive(false);
                    player3cam.GetComponent<Camera>().enabled = false;
                    player3cam.GetComponent<Animator>().enabled = false;

                    player1MoveText.gameObject.SetActive(true);
                    player2MoveText.gameObject.SetActive(false);
                    player3MoveText.gameObject.SetActive(false);
                    player4MoveText.gameObject.SetActive(false);
                    Lockker.SetActive(true);
                }
            }
            // After player 4 the next turn is always player 1.
            var varr = 1;

            // Set inside player 4's block, so the increment in the else below does not also apply
            // to this turn.
            whosTurn = varr;
        } else {
            // Players 1 to 3 move on to the next number, and a block that set whosTurn to 0 lands
            // on 1 here. The else pairs with the whosTurn == 4 test, which runs after the earlier
            // blocks may have set whosTurn to 0; that test then fails and the increment applies.
            whosTurn++;
        }

        // Rolls are allowed again only after all markers, cameras and the turn number have been
        // updated for this roll.
        coroutineAllowed = true;
    }

    // Update is called once per frame

    private void Update() {
        // Polled every frame. Pressed is cleared only when a roll actually starts, so a press made
        // during a roll stays pending and starts the next roll as soon as coroutineAllowed is true
        // again, unless the game is over.
        if (fixedbutton.Pressed == true) {
            if (GameControl.gameOver == false && coroutineAllowed) {
                // Cleared before starting, so one press gives exactly one roll.
                fixedbutton.Pressed = false;
                // The string form finds the private RollTheDice on this component by name.
                StartCoroutine("RollTheDice");
            }
        }
    }

    /// <summary>
    /// Unity calls this for a mouse press on this object's collider. It applies the same game-over
    /// and coroutineAllowed guards as Update, but there is no button flag to clear.
    /// </summary>
    void OnMouseDown() {
        // A click during a roll or after game over is simply ignored; unlike the button, it is not
        // kept pending.
        if (GameControl.gameOver == false && coroutineAllowed) {
            //This is where the dice is roll on the table
            StartCoroutine("RollTheDice");
        }
    }



}
