/*
 * Sets up and runs part of a board game scene for up to four players, each with a main piece and
 * three clones. Awake starts a short delay that hides the loading overlay. Start looks up scene
 * objects by name and stores them in fields, stops every piece from moving, shows only player 1's
 * move text and hides the icons of absent players. Later coroutines fire timed effects, such as an
 * interstitial request, a rate prompt and closing the bonus and Playerinn panels. Two capture
 * coroutines send a captured piece back to its stored position, reset its counters in the dice's
 * Active* components, then call EndCapture or EndCapture2.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class GameControl : MonoBehaviour {
    /// <summary>
    /// Static references are shared by every GameControl instance and outlive a scene, so Start
    /// reassigns each one from the current scene before anything reads them.
    /// </summary>
    static GameObject whoWinsTextShadow;
    static GameObject player1MoveText;
    static GameObject player2MoveText;
    static GameObject player3MoveText;
    static GameObject player4MoveText;
    /// <summary>
    /// Root of the dice object. The capture coroutines call GetComponentInChildren on it to reach
    /// the Activeone, Activetwo, Activethree and Activefour components that hold each player's
    /// progress.
    /// </summary>
    static GameObject Dice;
    /// <summary>
    /// The four main pieces. Each must carry a FollowThePath component, because Start writes
    /// moveAllowed on it.
    /// </summary>
    static GameObject player1;
    static GameObject player2;
    static GameObject player3;
    static GameObject player4;
    /// <summary>
    /// Player 1's three extra pieces, found by exact name. Each needs FollowThePath, and
    /// vectorcheck plus Animator if it can be captured.
    /// </summary>
    static GameObject Player1Clone1;
    static GameObject Player1Clone2;
    static GameObject Player1Clone3;
    static GameObject Player2Clone1;
    static GameObject Player2Clone2;
    static GameObject Player2Clone3;
    /// <summary>
    /// Arrow objects for each piece, looked up in Start.
    /// </summary>
    GameObject Arrow1;
    GameObject Arrow2;
    GameObject Arrow3;
    GameObject Arrow4;
    GameObject Play1Arrow1clone1;
    GameObject Play1Arrow1clone2;
    GameObject Play1Arrow1clone3;
    GameObject Play3Arrow3clone1;
    GameObject Play3Arrow3clone2;
    GameObject Play3Arrow3clone3;
    GameObject Play4Arrow4clone1;
    GameObject Play4Arrow4clone2;
    GameObject Play4Arrow4clone3;
    GameObject Play2Arrow2clone3;
    GameObject Play2Arrow2clone1;
    GameObject Play2Arrow2clone2;
    GameObject bonus;
    GameObject Playerinn;
    /// <summary>
    /// Public static, so other scripts can read and set it without a GameControl reference. The
    /// false initializer runs once per app domain, so loading a new scene does not reset it by
    /// itself.
    /// </summary>
    public static bool gameOver = false;
    static GameObject Player3Clone1;
    static GameObject Player3Clone2;
    static GameObject Player3Clone3;
    static GameObject Player4Clone1;
    static GameObject Player4Clone2;
    static GameObject Player4Clone3;
    static GameObject player4camfoll;
    static GameObject player2camfoll;
    static GameObject player3camfoll;
    /// <summary>
    /// Public static dice results that other scripts can reach without an instance. Nothing in the
    /// code shown here writes them.
    /// </summary>
    public static int diceSideThrown = 0;
    public static int diceSideThrown2 = 0;
    /// <summary>
    /// Per-piece waypoint counters. When a piece is captured, the capture coroutines set only that
    /// piece's counter back to 0.
    /// </summary>
    public int player1StartWaypoint = 0;
    public int player2StartWaypoint = 0;
    public int player3StartWaypoint = 0;
    public int player4StartWaypoint = 0;
    /// <summary>
    /// Clone counters follow the same pattern: playerNcloneM matches the GameObject named
    /// PlayerNCloneM.
    /// </summary>
    public int player1clone1StartWaypoint = 0;
    public int player1clone2StartWaypoint = 0;
    public int player1clone3StartWaypoint = 0;
    public int player2clone1StartWaypoint = 0;
    public int player2clone2StartWaypoint = 0;
    public int player2clone3StartWaypoint = 0;
    public int player3clone1StartWaypoint = 0;
    public int player3clone2StartWaypoint = 0;
    public int player3clone3StartWaypoint = 0;
    public int player4clone1StartWaypoint = 0;
    public int player4clone2StartWaypoint = 0;
    public int player4clone3StartWaypoint = 0;
    public string wingot;
    GameObject ganju;
    public int rohitturn = 0;
    public int cameraangular = 0;
    GameObject rateapp22;
    /// <summary>
    /// Public counters, settable from the Inspector or from other scripts.
    /// </summary>
    public int oppokiller1 = 0;
    public int oppokiller2 = 0;
    public int oppokiller3 = 0;
    public int oppokiller4 = 0;
    /// <summary>
    /// Per-player camera objects, looked up by name in Start.
    /// </summary>
    private GameObject player2cam;
    private GameObject player1cam;
    private GameObject player3cam;
    private GameObject player4cam;
    private GameObject player2camanimator;
    private GameObject player5cam;
    private GameObject Maincamera22;



    /// <summary>
    /// The four waypoint containers, one per BoardWaypoints name, found in Start.
    /// </summary>
    private GameObject BoardWaypoints;
    private GameObject BoardWaypoints2;
    private GameObject BoardWaypoints3;
    private GameObject BoardWaypoints4;
    private GameObject Lockker;
    private GameObject stormeffect;
    private GameObject RainFall;

    private GameObject mete;
    private GameObject energy;
    private GameObject RedDragon;
    private GameObject PlasmaEx;
    private GameObject Winerdude;
    private GameObject winner;
    private GameObject winplayer1;
    private GameObject winplayer2;
    private GameObject winplayer3;
    private GameObject winplayer4;
    private GameObject oppokill;
    /// <summary>
    /// Protected, so subclasses can tune the camera's Y angle and its rate of change.
    /// </summary>
    protected float CameraanglesY = 0.0f;
    protected float CameraangleSpeed = 0.5f;
    private Animator anim;

    private int worldonfit = 0;
    /// <summary>
    /// Public, so it can be assigned in the Inspector instead of being looked up in Start.
    /// </summary>
    public InputManger2 FixedTouchField;
    private GameObject loadingicon;
    private GameObject Player4icon;
    private GameObject Player3icon;
    /// <summary>
    /// Comes from the same GameObject as this script in Start, so a CameraOrbit22 must sit beside
    /// GameControl or this stays null.
    /// </summary>
    private CameraOrbit22 cam;

    /// <summary>
    /// Started from Awake, so it does not depend on any field that Start sets. It looks up its
    /// target itself.
    /// </summary>
    IEnumerator HideLoadingScreen()
    {
        // Waits half a second of scaled game time, so a Time.timeScale of 0 would hold the overlay
        // up.
        yield return new WaitForSeconds(.5f);


        // FindWithTag returns null when no active object has the tag, and SetActive on the next
        // line would then throw.
        loadingicon = GameObject.FindWithTag("loadingdark");
        loadingicon.SetActive(false);
    }

    /// <summary>
    /// Started at the end of Start. Like any coroutine, it stops if this GameObject is deactivated
    /// or destroyed before the wait ends.
    /// </summary>
    IEnumerator AskBanner()
    {
        // 250 seconds of scaled time pass before floorlight.Instance is asked to load an
        // interstitial.
        yield return new WaitForSeconds(250);
        floorlight.Instance.LoadInterstitialAdbn();
    }
    /// <summary>
    /// Shows the rating panel two seconds after starting, unless the rateapp preference is already
    /// set to something other than 0.
    /// </summary>
    IEnumerator ShowRatePrompt()
    {
        yield return new WaitForSeconds(2);
        // First run: the key is missing, so the panel is shown and the key is written as 0. That
        // keeps it appearing on later runs until something stores a non-zero value.
        if (PlayerPrefs.HasKey("rateapp"))
        {
            int playrate = PlayerPrefs.GetInt("rateapp");
            // A stored value of 0 shows the panel again, while any other value, such as 1, keeps
            // it hidden.
            if (playrate == 0)
            {
                rateapp22.SetActive(true);
            }

        }
        else
        {
            // rateapp22 is looked up by the name apprate in Start, so this runs correctly only
            // after Start.
            rateapp22.SetActive(true);
            PlayerPrefs.SetInt("rateapp", 0);
        }


    }
    /// <summary>
    /// Awake runs before Start, so the loading delay starts before any scene lookup happens.
    /// </summary>
    void Awake()
    {

        StartCoroutine(HideLoadingScreen());

    }
    /// <summary>
    /// GameObject.Find only returns active objects. Each lookup must therefore run while its target
    /// is still active, and the objects hidden here (storm, RainFall, EnergyField, PlasmaEx,
    /// Winerdude) stay reachable only through these fields.
    /// </summary>
    void Start()
    {

        // Both this component and the Animator read later in Start come from the same GameObject
        // as GameControl, not from a child.
        cam = GetComponent<CameraOrbit22>();
        // ganju must hold a dontrohit component in itself or a child. Its playercount decides
        // which player icons stay visible.
        ganju = GameObject.Find("ganju");
        Winerdude = GameObject.Find("Winerdude");
        // Winerdude is hidden immediately after it is found. Reversing these two steps would leave
        // the field null, because Find skips inactive objects.
        Winerdude.SetActive(false);
        // playercount is read once into a local here, but the condition below reads it again
        // through two more lookups. All three reads give the same value.
        int playercount = ganju.GetComponentInChildren<dontrohit>().playercount;
        // With 2 or 3 players the fourth icon's Image is disabled. For example, playercount 3
        // hides only Player4icon, and 4 hides neither icon.
        if (ganju.GetComponentInChildren<dontrohit>().playercount == 2 || ganju.GetComponentInChildren<dontrohit>().playercount == 3)
        {
            Player4icon = GameObject.Find("Player4icon");
            Player4icon.GetComponentInChildren<Image>().enabled = false;
        }
        // With exactly 2 players, the third icon is hidden as well, leaving only players 1 and 2
        // visible.
        if (playercount == 2)
        {
            Player3icon = GameObject.Find("Player3icon");
            Player3icon.GetComponentInChildren<Image>().enabled = false;
        }

        // Each effect is found and then deactivated at once, so it starts hidden but can be shown
        // later through its field.
        stormeffect = GameObject.Find("storm");
        stormeffect.SetActive(false);
        RainFall = GameObject.Find("RainFall");
        RainFall.SetActive(false);
        energy = GameObject.Find("EnergyField");
        energy.SetActive(false);
        PlasmaEx = GameObject.Find("PlasmaEx");
        PlasmaEx.SetActive(false);
        // WhoWinsText and the four move texts are found while still active. Their visibility is
        // set further down.
        whoWinsTextShadow = GameObject.Find("WhoWinsText");
        player1MoveText = GameObject.Find("Player1MoveText");
        player2MoveText = GameObject.Find("Player2MoveText");
        player3MoveText = GameObject.Find("Player3MoveText");
        player4MoveText = GameObject.Find("Player4MoveText");
        Dice = GameObject.Find("Dice");
        // Every name below must match an active scene object exactly. A missing one leaves its
        // field null, and the moveAllowed lines below would throw for any piece.
        player1 = GameObject.Find("Player1");
        player2 = GameObject.Find("Player2");
        player3 = GameObject.Find("Player3");
        player4 = GameObject.Find("Player4");
        // The main camera object is found under the name Camera123 and made active further down.
        Maincamera22 = GameObject.Find("Camera123");
        Player1Clone1 = GameObject.Find("Player1Clone1");
        Player1Clone2 = GameObject.Find("Player1Clone2");
        Player1Clone3 = GameObject.Find("Player1Clone3");
        Player2Clone1 = GameObject.Find("Player2Clone1");
        Player2Clone2 = GameObject.Find("Player2Clone2");
        Player2Clone3 = GameObject.Find("Player2Clone3");
        Player3Clone1 = GameObject.Find("Player3Clone1");
        Player3Clone2 = GameObject.Find("Player3Clone2");
        Player3Clone3 = GameObject.Find("Player3Clone3");
        Player4Clone1 = GameObject.Find("Player4Clone1");
        Player4Clone2 = GameObject.Find("Player4Clone2");
        Player4Clone3 = GameObject.Find("Player4Clone3");
        BoardWaypoints = GameObject.Find("BoardWaypoints");
        BoardWaypoints2 = GameObject.Find("BoardWaypoints2");
        BoardWaypoints3 = GameObject.Find("BoardWaypoints3");
        BoardWaypoints4 = GameObject.Find("BoardWaypoints4");
        Lockker = GameObject.Find("Lockker");
        bonus = GameObject.Find("bonus");
        Playerinn = GameObject.Find("Playerinn");
        RedDragon = GameObject.Find("RedDragon");

        // All sixteen pieces start with moveAllowed false, so none can move until other code turns
        // it on for the piece whose turn it is.
        player1.GetComponent<FollowThePath>().moveAllowed = false;
        player2.GetComponent<FollowThePath>().moveAllowed = false;
        player3.GetComponent<FollowThePath>().moveAllowed = false;
        player4.GetComponent<FollowThePath>().moveAllowed = false;
        Player1Clone1.GetComponent<FollowThePath>().moveAllowed = false;
        Player1Clone2.GetComponent<FollowThePath>().moveAllowed = false;
        Player1Clone3.GetComponent<FollowThePath>().moveAllowed = false;
        Player2Clone1.GetComponent<FollowThePath>().moveAllowed = false;
        Player2Clone2.GetComponent<FollowThePath>().moveAllowed = false;
        Player2Clone3.GetComponent<FollowThePath>().moveAllowed = false;
        Player3Clone1.GetComponent<FollowThePath>().moveAllowed = false;
        Player3Clone2.GetComponent<FollowThePath>().moveAllowed = false;
        Player3Clone3.GetComponent<FollowThePath>().moveAllowed = false;
        Player4Clone1.GetComponent<FollowThePath>().moveAllowed = false;
        Player4Clone2.GetComponent<FollowThePath>().moveAllowed = false; 
        Player4Clone3.GetComponent<FollowThePath>().moveAllowed =false;



        // Turn display starts on player 1: the win text and the move texts for players 2 to 4 are
        // hidden.
        whoWinsTextShadow.gameObject.SetActive(false);
        player1MoveText.gameObject.SetActive(true);
        player2MoveText.gameObject.SetActive(false);
        player3MoveText.gameObject.SetActive(false);
        player4MoveText.gameObject.SetActive(false);
        // Activated explicitly in case it was inactive. This works because the reference was taken
        // earlier, and Find cannot return an inactive object.
        Maincamera22.SetActive(true);

        // Camera and arrow lookups come after the SetActive calls above, so nothing hidden there
        // can affect them.
        player1cam = GameObject.Find("player1cam");
        player2cam = GameObject.Find("player2cam");
        player3cam = GameObject.Find("player3cam");
        player4cam = GameObject.Find("player4cam");
        player5cam = GameObject.Find("player5cam");
        // Arrow names follow PlayNArrowNcloneM for clone M of player N, alongside the plain ArrowN
        // for each main piece.
        Arrow1 = GameObject.Find("Arrow1");
        Arrow2 = GameObject.Find("Arrow2");
        Arrow3 = GameObject.Find("Arrow3");
        Arrow4 = GameObject.Find("Arrow4");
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

        // Follow targets exist only for players 2, 3 and 4 in these lookups.
        player4camfoll = GameObject.Find("player4camfoll");
        player3camfoll = GameObject.Find("player3camfoll");
        player2camfoll = GameObject.Find("player2camfoll");

        // Must run before ShowRatePrompt runs, because that coroutine calls SetActive on this
        // field without a null check.
        rateapp22 = GameObject.Find("apprate");
        // Fills the anim field. CloseBonus and playerinnclose each declare their own local anim,
        // which hides this field inside them.
        anim = GetComponent<Animator>();
        // The interstitial timer starts only once all lookups have finished.
        StartCoroutine(AskBanner());


    }

    /// <summary>
    /// Five seconds after starting, fires the bonusclose trigger on the bonus object's Animator.
    /// That Animator needs a trigger parameter with that name.
    /// </summary>
    IEnumerator CloseBonus()
    {
        yield return new WaitForSeconds(5);
        // Uses the bonus reference saved in Start, so it still works if the bonus object has been
        // deactivated since.
        Animator anim = bonus.GetComponent<Animator>();
        anim.SetTrigger("bonusclose");
    }
    /// <summary>
    /// Same five-second pattern as CloseBonus, but fires the out trigger on the Playerinn panel's
    /// Animator.
    /// </summary>
    IEnumerator playerinnclose()
    {
        yield return new WaitForSeconds(5);
        Animator anim = Playerinn.GetComponent<Animator>();
        anim.SetTrigger("out");
    }



    /// <summary>
    /// Sends a captured piece home 2.5 seconds after starting and clears Activeone's detect fields.
    /// It matches only pieces of players 2, 3 and 4.
    /// </summary>
    IEnumerator SendCapturedHome()
    {
        // playergone is read after this wait, so the name used is whatever it holds 2.5 seconds
        // later, not when the coroutine was started.
        yield return new WaitForSeconds(2.5f);
        // Activeone.playergone must hold the exact GameObject name of the captured piece, such as
        // Player3Clone2.
        var capturedName = Dice.GetComponentInChildren<Activeone>().playergone;
        // Find returns null if the piece is missing or inactive, and the next line would then
        // throw before any counter is reset.
        var captured = GameObject.Find(capturedName);
        // The piece is moved to the position stored in its vectorcheck.bob, which the code uses as
        // that piece's home.
        captured.transform.position = captured.GetComponent<vectorcheck>().bob;
        Animator anim = captured.GetComponent<Animator>();
        // Sets the born flag on the piece's own Animator. The piece needs a bool parameter with
        // that name.
        anim.SetBool("born", true);
        // Sets goaway on the foldown component under RedDragon. This runs whichever piece was
        // captured, before the name checks.
        RedDragon.GetComponentInChildren<foldown>().goaway = true;
        // The names below are all different, so at most one branch runs. A name that matches none
        // still gets moved, animated and goaway, but no counter is reset.
        if (capturedName == "Player2")
        {
            
            // A main piece maps to p1/p1index and clone N maps to p(N+1). For example,
            // Player2Clone2 resets Activetwo p3, p3index and player2clone2StartWaypoint.
            Dice.GetComponentInChildren<Activetwo>().p1 = 0;
            Dice.GetComponentInChildren<Activetwo>().p1index = 0;
            player2StartWaypoint = 0;
            // Every branch clears all four detect fields on Activeone, not just the one tied to
            // the captured piece.
            Dice.GetComponentInChildren<Activeone>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect4player = string.Empty;
        }
        // Same reset for player 2's first clone, through Activetwo p2 and p2index.
        if (capturedName == "Player2Clone1")
        {
            
            Dice.GetComponentInChildren<Activetwo>().p2 = 0;
            Dice.GetComponentInChildren<Activetwo>().p2index = 0;
            player2clone1StartWaypoint = 0;
            Dice.GetComponentInChildren<Activeone>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect4player = string.Empty;
        }
        if (capturedName == "Player2Clone2")
        {
            
            Dice.GetComponentInChildren<Activetwo>().p3 = 0;
            Dice.GetComponentInChildren<Activetwo>().p3index = 0;
            player2clone2StartWaypoint = 0;
            Dice.GetComponentInChildren<Activeone>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect4player = string.Empty;
        }
        if (capturedName == "Player2Clone3")
        {
            
            Dice.GetComponentInChildren<Activetwo>().p4 = 0;
            Dice.GetComponentInChildren<Activetwo>().p4index = 0;
            player2clone3StartWaypoint = 0;
            Dice.GetComponentInChildren<Activeone>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect4player = string.Empty;
        }
        // Player 3's pieces are reset through Activethree instead, with the same p1 to p4 mapping.
        if (capturedName == "Player3")
        {
            
            Dice.GetComponentInChildren<Activethree>().p1 = 0;
            Dice.GetComponentInChildren<Activethree>().p1index = 0;
            player3StartWaypoint = 0;
            Dice.GetComponentInChildren<Activeone>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect4player = string.Empty;
        }
        if (capturedName == "Player3Clone1")
        {
            
            Dice.GetComponentInChildren<Activethree>().p2 = 0;
            Dice.GetComponentInChildren<Activethree>().p2index = 0;
            player3clone1StartWaypoint = 0;
            Dice.GetComponentInChildren<Activeone>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect4player = string.Empty;
        }
        if (capturedName == "Player3Clone2")
        {
            
            Dice.GetComponentInChildren<Activethree>().p3 = 0;
            Dice.GetComponentInChildren<Activethree>().p3index = 0;
            player3clone2StartWaypoint = 0;
            Dice.GetComponentInChildren<Activeone>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect4player = string.Empty;
        }
        if (capturedName == "Player3Clone3")
        {
            
            Dice.GetComponentInChildren<Activethree>().p4 = 0;
            Dice.GetComponentInChildren<Activethree>().p4index = 0;
            player3clone3StartWaypoint = 0;
            Dice.GetComponentInChildren<Activeone>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect4player = string.Empty;
        }
        // Player 4's pieces are reset through Activefour, with the same mapping.
        if (capturedName == "Player4")
        {
            
            Dice.GetComponentInChildren<Activefour>().p1 = 0;
            Dice.GetComponentInChildren<Activefour>().p1index = 0;
            player4StartWaypoint = 0;
            Dice.GetComponentInChildren<Activeone>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect4player = string.Empty;
        }
        if (capturedName == "Player4Clone1")
        {
            
            Dice.GetComponentInChildren<Activefour>().p2 = 0;
            Dice.GetComponentInChildren<Activefour>().p2index = 0;
            player4clone1StartWaypoint = 0;
            Dice.GetComponentInChildren<Activeone>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect4player = string.Empty;
        }
        if (capturedName == "Player4Clone2")
        {
            
            Dice.GetComponentInChildren<Activefour>().p3 = 0;
            Dice.GetComponentInChildren<Activefour>().p3index = 0;
            player4clone2StartWaypoint = 0;
            Dice.GetComponentInChildren<Activeone>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect4player = string.Empty;
        }
        if (capturedName == "Player4Clone3")
        {
            
            Dice.GetComponentInChildren<Activefour>().p4 = 0;
            Dice.GetComponentInChildren<Activefour>().p4index = 0;
            player4clone3StartWaypoint = 0;
            Dice.GetComponentInChildren<Activeone>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activeone>().detect4player = string.Empty;
        }
        // Called only after the wait, the move home and any counter reset, and always after the
        // one matching branch.
        EndCapture();
    }
    /// <summary>
    /// Mirror of SendCapturedHome. It matches pieces of players 1, 3 and 4, and clears the detect
    /// fields on Activetwo instead of Activeone.
    /// </summary>
    IEnumerator SendCapturedHome2()
    {
        yield return new WaitForSeconds(2.5f);
        // The name still comes from Activeone.playergone, not from Activetwo, after the same 2.5
        // second wait.
        var capturedName = Dice.GetComponentInChildren<Activeone>().playergone;
        var captured = GameObject.Find(capturedName);
        captured.transform.position = captured.GetComponent<vectorcheck>().bob;
        Animator anim = captured.GetComponent<Animator>();
        anim.SetBool("born", true);
        RedDragon.GetComponentInChildren<foldown>().goaway = true;
        // Player 1's pieces are reset through Activeone's p1 to p4 counters, using the same
        // main-piece and clone mapping.
        if (capturedName == "Player1")
        {
            

            // For example, Player1 zeroes Activeone p1, p1index and player1StartWaypoint.
            // Player1Clone3 would zero p4, p4index and player1clone3StartWaypoint.
            Dice.GetComponentInChildren<Activeone>().p1 = 0;
            Dice.GetComponentInChildren<Activeone>().p1index = 0;
            player1StartWaypoint = 0;
            // Every branch here clears all four detect fields on Activetwo and leaves the ones on
            // Activeone untouched.
            Dice.GetComponentInChildren<Activetwo>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect4player = string.Empty;
        }
        if (capturedName == "Player1Clone1")
        {
            
            Dice.GetComponentInChildren<Activeone>().p2 = 0;
            Dice.GetComponentInChildren<Activeone>().p2index = 0;
            player1clone1StartWaypoint = 0;
            Dice.GetComponentInChildren<Activetwo>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect4player = string.Empty;
        }
        if (capturedName == "Player1Clone2")
        {
            
            Dice.GetComponentInChildren<Activeone>().p3 = 0;
            Dice.GetComponentInChildren<Activeone>().p3index = 0;
            player1clone2StartWaypoint = 0;
            Dice.GetComponentInChildren<Activetwo>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect4player = string.Empty;
        }
        if (capturedName == "Player1Clone3")
        {
            
            Dice.GetComponentInChildren<Activeone>().p4 = 0;
            Dice.GetComponentInChildren<Activeone>().p4index = 0;
            player1clone3StartWaypoint = 0;
            Dice.GetComponentInChildren<Activetwo>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect4player = string.Empty;
        }
        // Players 3 and 4 reset the same counters as in SendCapturedHome. Only the detect fields
        // cleared differ.
        if (capturedName == "Player3")
        {
            
            Dice.GetComponentInChildren<Activethree>().p1 = 0;
            Dice.GetComponentInChildren<Activethree>().p1index = 0;
            player3StartWaypoint = 0;
            Dice.GetComponentInChildren<Activetwo>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect4player = string.Empty;
        }
        if (capturedName == "Player3Clone1")
        {
            
            Dice.GetComponentInChildren<Activethree>().p2 = 0;
            Dice.GetComponentInChildren<Activethree>().p2index = 0;
            player3clone1StartWaypoint = 0;
            Dice.GetComponentInChildren<Activetwo>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect4player = string.Empty;
        }
        if (capturedName == "Player3Clone2")
        {
            
            Dice.GetComponentInChildren<Activethree>().p3 = 0;
            Dice.GetComponentInChildren<Activethree>().p3index = 0;
            player3clone2StartWaypoint = 0;
            Dice.GetComponentInChildren<Activetwo>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect4player = string.Empty;
        }
        if (capturedName == "Player3Clone3")
        {
            
            Dice.GetComponentInChildren<Activethree>().p4 = 0;
            Dice.GetComponentInChildren<Activethree>().p4index = 0;
            player3clone3StartWaypoint = 0;
            Dice.GetComponentInChildren<Activetwo>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect4player = string.Empty;
        }
        // Player 4's pieces reset Activefour counters, followed by clearing Activetwo's detect
        // fields.
        if (capturedName == "Player4")
        {
            
            Dice.GetComponentInChildren<Activefour>().p1 = 0;
            Dice.GetComponentInChildren<Activefour>().p1index = 0;
            player4StartWaypoint = 0;
            Dice.GetComponentInChildren<Activetwo>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect4player = string.Empty;
        }
        if (capturedName == "Player4Clone1")
        {
            
            Dice.GetComponentInChildren<Activefour>().p2 = 0;
            Dice.GetComponentInChildren<Activefour>().p2index = 0;
            player4clone1StartWaypoint = 0;
            Dice.GetComponentInChildren<Activetwo>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect4player = string.Empty;
        }
        if (capturedName == "Player4Clone2")
        {
            
            Dice.GetComponentInChildren<Activefour>().p3 = 0;
            Dice.GetComponentInChildren<Activefour>().p3index = 0;
            player4clone2StartWaypoint = 0;
            Dice.GetComponentInChildren<Activetwo>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect4player = string.Empty;
        }
        if (capturedName == "Player4Clone3")
        {
           
            Dice.GetComponentInChildren<Activefour>().p4 = 0;
            Dice.GetComponentInChildren<Activefour>().p4index = 0;
            player4clone3StartWaypoint = 0;
            Dice.GetComponentInChildren<Activetwo>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activetwo>().detect4player = string.Empty;
        }
        // Runs after the matching branch, or directly after the move home if no name matched.
        EndCapture2();
    }

}
