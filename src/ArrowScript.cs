/*
 * Turns a pointer press on one of four clickable objects ("Player1dog" and its three clone
 * variants) into a move for the matching piece. Start looks up the scene objects by name once.
 * OnPointerDown picks the branch that matches this object's own name, then updates that piece's
 * index on the Activeone component under the dice. It compares the new index against four detect
 * slots and records any match on Activeone and Dice, parks the Camera123 camera, and calls
 * GameControl.MovePlayer. After that, every arrow and dog marker is hidden, and the follow camera
 * player1cam is switched on.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ArrowScript : MonoBehaviour, IPointerDownHandler
{
    /// <summary>
    /// Start fills these fields with GameObject.Find. Unity's Find returns only active objects, so
    /// any object that is inactive or missing at that moment leaves its field null.
    /// </summary>
    GameObject Arrow1, player1cam, MainCamera, player5cam, player4camfoll, Maincamera22;
    GameObject Player1, Player1Clone1, Player1Clone2, Player1Clone3, DiceCamera;

    public int lorlafen1;

    Transform target22;

    GameObject dice;

    GameObject Play1Arrow1clone1, Play1Arrow1clone2, Play1Arrow1clone3;
   
    GameObject Player1dog, Player1Clone1dog, Player1Clone2dog, Player1Clone3dog,RedDragon;


    // Use this for initialization
    void Start()
    {
        // Lookups run once, so objects created or activated later are never picked up. The arrow
        // and dog fields are null-checked before use in OnPointerDown. dice, player1cam and
        // Maincamera22 are used without checks, so they must be found here.
        Arrow1 = GameObject.Find("Arrow1");

        Play1Arrow1clone1 = GameObject.Find("Play1Arrow1clone1");
        Play1Arrow1clone2 = GameObject.Find("Play1Arrow1clone2");
        Play1Arrow1clone3 = GameObject.Find("Play1Arrow1clone3");

        Player1 = GameObject.Find("Player1");
        Player1Clone1 = GameObject.Find("Player1Clone1");
        Player1Clone2 = GameObject.Find("Player1Clone2");
        Player1Clone3 = GameObject.Find("Player1Clone3");
        RedDragon = GameObject.Find("RedDragon");
        // Maincamera22 holds the object named "Camera123", not "Main Camera". Each branch below
        // disables and repositions it.
        Maincamera22 = GameObject.Find("Camera123");
        dice = GameObject.Find("Dice");
        player1cam = GameObject.Find("player1cam");
        player5cam = GameObject.Find("player5cam");
        MainCamera = GameObject.Find("Main Camera");
        player4camfoll = GameObject.Find("player4camfoll");

         // These are the same names OnPointerDown compares against gameObject.name, so this
         // component is expected to sit on one of these four objects.
         Player1dog = GameObject.Find("Player1dog");
        Player1Clone1dog = GameObject.Find("Player1Clone1dog");
        Player1Clone2dog = GameObject.Find("Player1Clone2dog");
        Player1Clone3dog = GameObject.Find("Player1Clone3dog");
    }

    private int killer = 1;
    /// <summary>
    /// Unity's EventSystem calls this when a press lands on this object, which needs an EventSystem
    /// and a raycaster that can hit it. Four independent name checks follow, and the shared cleanup
    /// runs after them.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        // The four checks are separate ifs, but the names differ, so at most one branch runs. If
        // the name matches none, only the cleanup after the branches runs.
        if(gameObject.name == "Player1dog")
        {
            // Points the follow camera at the object tagged "Player1" before the move, so it
            // tracks the piece that is about to move.
            target22 = GameObject.FindWithTag("Player1").transform;
            player1cam.GetComponent<camerascript>().target = target22;

            // totinactive is the landing index: the thrown value plus the piece's stored index.
            // For example, dicehot 4 and p1index 6 give 10.
            int thrown = dice.GetComponentInChildren<Activeone>().dicehot;
            int activeindex = dice.GetComponentInChildren<Activeone>().p1index;
            int totinactive = thrown + activeindex;


            // When p1 is already 1, the stored index advances by the throw, and Dice.dog gets one
            // less. Continuing the example, p1index becomes 10 and dog becomes 9.
            if (dice.GetComponentInChildren<Activeone>().p1 == 1)
            {
                dice.GetComponentInChildren<Activeone>().p1index = totinactive;
                dice.GetComponentInChildren<Dice>().dog = totinactive - 1;
                dice.GetComponentInChildren<Dice>().rohitturn = 1;
            }
            else
            {
                // Otherwise the piece is set to index 1 whatever was thrown; a throw of 6 still
                // gives totinactive 1. dog becomes 0, which keeps dog equal to totinactive minus
                // 1, as in the other path. p1 is set to 1, so the next press takes the advancing
                // path.
                dice.GetComponentInChildren<Activeone>().p1 = 1;
                dice.GetComponentInChildren<Activeone>().p1index = 1;
                totinactive = 1;
                dice.GetComponentInChildren<Dice>().dog = 0;
                GameControl.diceSideThrown2 = 1;
                {
                    dice.GetComponentInChildren<Dice>().rohitturn = 1;
                }
            }

            // The slots are tested in order with else-if, so only the first slot equal to
            // totinactive is recorded. If detect1 and detect3 both equal 10, detect1 wins. If none
            // match, nothing is written and found12 keeps its previous value.
            if (dice.GetComponentInChildren<Activeone>().detect1 == totinactive)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";

                // playergone copies the player string stored with the matched slot. Dice then gets
                // the landing index in gadbadhai and the moving piece's name in player. The other
                // three slots repeat this with their own detect and player fields.
                string playergone1 = dice.GetComponentInChildren<Activeone>().detect1player;
                dice.GetComponentInChildren<Activeone>().playergone = playergone1;

                dice.GetComponentInChildren<Dice>().gadbadhai = totinactive;

                dice.GetComponentInChildren<Dice>().player = "Player1";
            }

            else if (dice.GetComponentInChildren<Activeone>().detect2 == totinactive)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
                string playergone1 = dice.GetComponentInChildren<Activeone>().detect2player;
                dice.GetComponentInChildren<Activeone>().playergone = playergone1;
                dice.GetComponentInChildren<Dice>().gadbadhai = totinactive;

                dice.GetComponentInChildren<Dice>().player = "Player1";

            }
            else if (dice.GetComponentInChildren<Activeone>().detect3 == totinactive)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
                string playergone1 = dice.GetComponentInChildren<Activeone>().detect3player;
                dice.GetComponentInChildren<Activeone>().playergone = playergone1;
                dice.GetComponentInChildren<Dice>().gadbadhai = totinactive;

                dice.GetComponentInChildren<Dice>().player = "Player1";

            }
            else if (dice.GetComponentInChildren<Activeone>().detect4 == totinactive)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
                string playergone1 = dice.GetComponentInChildren<Activeone>().detect4player;
                dice.GetComponentInChildren<Activeone>().playergone = playergone1;
                dice.GetComponentInChildren<Dice>().gadbadhai = totinactive;

                dice.GetComponentInChildren<Dice>().player = "Player1";
            }
            // Every branch resets Camera123 the same way: popon 0, its Camera disabled, and the
            // object moved to a fixed position and rotation.
            Maincamera22.GetComponent<camera123>().popon = 0;
            Maincamera22.GetComponent<Camera>().enabled = false;
            Maincamera22.gameObject.transform.position = new Vector3(390.0072f, 652.4256f, -64.61739f);
            Maincamera22.gameObject.transform.rotation = Quaternion.Euler(40.222f, 69.16801f, 0.000f);

           // The call comes last in the branch, so the Activeone and Dice fields written above are
           // already set when it runs. The branches pass 1, 5, 6 and 7 for Player1 and clones 1 to
           // 3.
           GameControl.MovePlayer(1);

        }
        // Same steps for the first clone: tag "Clone1", the p2 and p2index fields, player name
        // "Player1Clone1" and MovePlayer(5).
        if (gameObject.name == "Player1Clone1dog")
        {
            target22 = GameObject.FindWithTag("Clone1").transform;
            player1cam.GetComponent<camerascript>().target = target22;

            int thrown = dice.GetComponentInChildren<Activeone>().dicehot;
            int activeindex = dice.GetComponentInChildren<Activeone>().p2index;
            int totinactive = thrown + activeindex;
           
            // p2 follows the same rule as p1: when it is 1 the index advances, and otherwise the
            // piece is placed at index 1 and p2 is set to 1.
            if (dice.GetComponentInChildren<Activeone>().p2 == 1)
            {
                dice.GetComponentInChildren<Activeone>().p2index = totinactive;
                dice.GetComponentInChildren<Dice>().dog = totinactive - 1;
                dice.GetComponentInChildren<Dice>().rohitturn = 1;
            }
            else
            {
                dice.GetComponentInChildren<Activeone>().p2 = 1;
                dice.GetComponentInChildren<Activeone>().p2index = 1;
                totinactive = 1;
                dice.GetComponentInChildren<Dice>().dog = 0;
                GameControl.diceSideThrown2 = 1;
                {
                    dice.GetComponentInChildren<Dice>().rohitturn = 1;
                }
            }

            // The detect slots are shared by all four branches; only the name written into
            // Dice.player differs.
            if (dice.GetComponentInChildren<Activeone>().detect1 == totinactive)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
                string playergone1 = dice.GetComponentInChildren<Activeone>().detect1player;
                dice.GetComponentInChildren<Activeone>().playergone = playergone1;

                dice.GetComponentInChildren<Dice>().gadbadhai = totinactive;
                dice.GetComponentInChildren<Dice>().player = "Player1Clone1";

            }

            else if (dice.GetComponentInChildren<Activeone>().detect2 == totinactive)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
                string playergone1 = dice.GetComponentInChildren<Activeone>().detect2player;
                dice.GetComponentInChildren<Activeone>().playergone = playergone1;

                dice.GetComponentInChildren<Dice>().gadbadhai = totinactive;
                dice.GetComponentInChildren<Dice>().player = "Player1Clone1";

            }
            else if (dice.GetComponentInChildren<Activeone>().detect3 == totinactive)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
                string playergone1 = dice.GetComponentInChildren<Activeone>().detect3player;
                dice.GetComponentInChildren<Activeone>().playergone = playergone1;
                dice.GetComponentInChildren<Dice>().gadbadhai = totinactive;
                dice.GetComponentInChildren<Dice>().player = "Player1Clone1";
            }
            else if (dice.GetComponentInChildren<Activeone>().detect4 == totinactive)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
                string playergone1 = dice.GetComponentInChildren<Activeone>().detect4player;
                dice.GetComponentInChildren<Activeone>().playergone = playergone1;
                dice.GetComponentInChildren<Dice>().gadbadhai = totinactive;
                dice.GetComponentInChildren<Dice>().player = "Player1Clone1";
            }
            Maincamera22.GetComponent<camera123>().popon = 0;
            Maincamera22.GetComponent<Camera>().enabled = false;
            Maincamera22.gameObject.transform.position = new Vector3(390.0072f, 652.4256f, -64.61739f);
            Maincamera22.gameObject.transform.rotation = Quaternion.Euler(40.222f, 69.16801f, 0.000f);

            // Uses the number 5 for this piece, not 2, so piece numbers passed to MovePlayer do
            // not follow the p1 to p4 field order.
            GameControl.MovePlayer(5);
        }
        // Same steps for the second clone: tag "Clone2", p3 and p3index, player name
        // "Player1Clone2" and MovePlayer(6).
        if (gameObject.name == "Player1Clone2dog")
        {
            target22 = GameObject.FindWithTag("Clone2").transform;
            player1cam.GetComponent<camerascript>().target = target22;

            int thrown = dice.GetComponentInChildren<Activeone>().dicehot;
            int activeindex = dice.GetComponentInChildren<Activeone>().p3index;
            int totinactive = thrown + activeindex;


            // Same advance rule. For example, dicehot 3 with p3index 2 gives p3index 5 and dog 4.
            if (dice.GetComponentInChildren<Activeone>().p3 == 1)
            {
                dice.GetComponentInChildren<Activeone>().p3index = totinactive;
                dice.GetComponentInChildren<Dice>().dog =totinactive-1;
                dice.GetComponentInChildren<Dice>().rohitturn = 1;
            }
            else
            {
                dice.GetComponentInChildren<Activeone>().p3 = 1;
                dice.GetComponentInChildren<Activeone>().p3index = 1;
                totinactive = 1;
                dice.GetComponentInChildren<Dice>().dog = 0;
                GameControl.diceSideThrown2 = 1;
                {
                    dice.GetComponentInChildren<Dice>().rohitturn = 1;
                }
            }

            if (dice.GetComponentInChildren<Activeone>().detect1 == totinactive)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
                string playergone1 = dice.GetComponentInChildren<Activeone>().detect1player;
                dice.GetComponentInChildren<Activeone>().playergone = playergone1;

                dice.GetComponentInChildren<Dice>().gadbadhai = totinactive;
                dice.GetComponentInChildren<Dice>().player = "Player1Clone2";

            }

            else if (dice.GetComponentInChildren<Activeone>().detect2 == totinactive)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
                string playergone1 = dice.GetComponentInChildren<Activeone>().detect2player;
                dice.GetComponentInChildren<Activeone>().playergone = playergone1;

                dice.GetComponentInChildren<Dice>().gadbadhai = totinactive;
                dice.GetComponentInChildren<Dice>().player = "Player1Clone2";

            }
            else if (dice.GetComponentInChildren<Activeone>().detect3 == totinactive)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
                string playergone1 = dice.GetComponentInChildren<Activeone>().detect3player;
                dice.GetComponentInChildren<Activeone>().playergone = playergone1;
                dice.GetComponentInChildren<Dice>().gadbadhai = totinactive;
                dice.GetComponentInChildren<Dice>().player = "Player1Clone2";

            }
            else if (dice.GetComponentInChildren<Activeone>().detect4 == totinactive)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
                string playergone1 = dice.GetComponentInChildren<Activeone>().detect4player;
                dice.GetComponentInChildren<Activeone>().playergone = playergone1;
                dice.GetComponentInChildren<Dice>().gadbadhai = totinactive;
                dice.GetComponentInChildren<Dice>().player = "Player1Clone2";
            }
            Maincamera22.GetComponent<camera123>().popon = 0;
            Maincamera22.GetComponent<Camera>().enabled = false;
            Maincamera22.gameObject.transform.position = new Vector3(390.0072f, 652.4256f, -64.61739f);
            Maincamera22.gameObject.transform.rotation = Quaternion.Euler(40.222f, 69.16801f, 0.000f);

            GameControl.MovePlayer(6);
        }
        // Same steps for the third clone: tag "Clone3", p4 and p4index, player name
        // "Player1Clone3" and MovePlayer(7).
        if (gameObject.name == "Player1Clone3dog")
        {
            target22 = GameObject.FindWithTag("Clone3").transform;
            player1cam.GetComponent<camerascript>().target = target22;

            int thrown = dice.GetComponentInChildren<Activeone>().dicehot;
            int activeindex = dice.GetComponentInChildren<Activeone>().p4index;
            int totinactive = thrown + activeindex;

            if (dice.GetComponentInChildren<Activeone>().p4 == 1)
            {
                dice.GetComponentInChildren<Activeone>().p4index = totinactive;
                dice.GetComponentInChildren<Dice>().dog = totinactive - 1;
                dice.GetComponentInChildren<Dice>().rohitturn = 1;
            }
            else
            {
                // As in the other branches, the first selection ignores the throw and puts the
                // piece at index 1.
                dice.GetComponentInChildren<Activeone>().p4 = 1;
                dice.GetComponentInChildren<Activeone>().p4index = 1;
                totinactive = 1;
                dice.GetComponentInChildren<Dice>().dog = 0;
                GameControl.diceSideThrown2 = 1;
                {
                    dice.GetComponentInChildren<Dice>().rohitturn = 1;
                }
            }

            if (dice.GetComponentInChildren<Activeone>().detect1 == totinactive)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
                string playergone1 = dice.GetComponentInChildren<Activeone>().detect1player;
                dice.GetComponentInChildren<Activeone>().playergone = playergone1;

                dice.GetComponentInChildren<Dice>().gadbadhai = totinactive;
                dice.GetComponentInChildren<Dice>().player = "Player1Clone3";

            }

            else if (dice.GetComponentInChildren<Activeone>().detect2 == totinactive)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
                string playergone1 = dice.GetComponentInChildren<Activeone>().detect2player;
                dice.GetComponentInChildren<Activeone>().playergone = playergone1;

                dice.GetComponentInChildren<Dice>().gadbadhai = totinactive;
                dice.GetComponentInChildren<Dice>().player = "Player1Clone3";

            }
            else if (dice.GetComponentInChildren<Activeone>().detect3 == totinactive)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
                string playergone1 = dice.GetComponentInChildren<Activeone>().detect3player;
                dice.GetComponentInChildren<Activeone>().playergone = playergone1;
                dice.GetComponentInChildren<Dice>().gadbadhai = totinactive;
                dice.GetComponentInChildren<Dice>().player = "Player1Clone3";

            }
            else if (dice.GetComponentInChildren<Activeone>().detect4 == totinactive)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
                string playergone1 = dice.GetComponentInChildren<Activeone>().detect4player;
                dice.GetComponentInChildren<Activeone>().playergone = playergone1;
                dice.GetComponentInChildren<Dice>().gadbadhai = totinactive;
                dice.GetComponentInChildren<Dice>().player = "Player1Clone3";
            }
            Maincamera22.GetComponent<camera123>().popon = 0;
            Maincamera22.GetComponent<Camera>().enabled = false;
            Maincamera22.gameObject.transform.position = new Vector3(390.0072f, 652.4256f, -64.61739f);
            Maincamera22.gameObject.transform.rotation = Quaternion.Euler(40.222f, 69.16801f, 0.000f);

            GameControl.MovePlayer(7);
        }

        
        // Cleanup runs on every press, even when no branch matched. It hides all four arrows and
        // all four dog objects, including the one that received this press. Deactivating this
        // object does not stop the method; the rest of it still runs.
        if (Arrow1 != null)
        {
            Arrow1.SetActive(false);
        }
        if (Play1Arrow1clone1 != null)
        {
            Play1Arrow1clone1.SetActive(false);
        }
        if (Play1Arrow1clone2 != null)
        {
            Play1Arrow1clone2.SetActive(false);
        }
        if (Play1Arrow1clone3 != null)
        {
            Play1Arrow1clone3.SetActive(false);
        }
        // While the dog objects are inactive they cannot receive presses, so none of these pieces
        // can be chosen again until they are reactivated.
        if (Player1dog != null)
        {
            Player1dog.SetActive(false);
        }
        if (Player1Clone1dog != null)
        {
            Player1Clone1dog.SetActive(false);
        }
        if (Player1Clone2dog != null)
        {
            Player1Clone2dog.SetActive(false);
        }
        if (Player1Clone3dog != null)
        {
            Player1Clone3dog.SetActive(false);
        }

        // The test reads whatever found12 holds now. The detect branches above set it, and this
        // file never sets it back, so a value left from earlier also takes this path.
        if (dice.GetComponentInChildren<Activeone>().found12 == "momrohit")
        {
            // On a match, the follow camera gets a fixed offset of (-50, 100, 59) and is enabled.
            // The first AudioSource found on the dice or its children is turned down to a quarter
            // volume.
            player1cam.GetComponentInChildren<camerascript>().offset = new Vector3(-50, 100, 59);
            player1cam.GetComponent<Camera>().enabled = true;
            AudioSource audio = dice.gameObject.GetComponentInChildren<AudioSource>();
            audio.volume = 0.25f;
        }
        else
        {
            // Without a match, the camera is only enabled, and its offset and the dice audio are
            // left as they were.
            player1cam.GetComponent<Camera>().enabled = true;
        }

        // Runs only if player5cam was found at Start, and it then also requires player4camfoll to
        // have been found. Besides deactivating the object, it turns off its Camera and Animator
        // components; those enabled flags stay off even if the object is later set active again.
        if (player5cam != null)
        {
            player5cam.SetActive(false);
            player5cam.GetComponent<Camera>().enabled = false;
            player5cam.GetComponent<Animator>().enabled = false;
            // Turns off the camera on player4camfoll, so after this press player1cam is the camera
            // left enabled by this method.
            player4camfoll.GetComponent<Camera>().enabled = false;
        }

    }
}
