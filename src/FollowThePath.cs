/*
 * Walks a player piece along its waypoints while moveAllowed is true. Each time the piece reaches
 * the current square it advances waypointIndex, and it keeps turning toward the next square. Each
 * frame it reads shared state from the Dice object's Dice and Activeone components. When
 * Activeone.found12 holds a marker string, the piece's name picks which effect from Dice to show,
 * and the RedDragon is sent toward the piece through foldown.deadmove. If the piece stands on
 * square Dice.dog, it plays win and attack animations and starts IdleAfterAttack.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class FollowThePath : MonoBehaviour
{
    public Transform[] waypoints;

    [HideInInspector]
    public int waypointIndex = 0;

    public bool moveAllowed = false;


    [SerializeField]
    float moveSpeed = 1f;
    Animator anim;

    GameObject Dice, currentPrefabObject, RedDragon;


    bool coroutineAllowed = true;

    void Start()
    {
        anim = GetComponent<Animator>();
        Dice = GameObject.Find("Dice");


        // GameObject.Find only returns active objects, so RedDragon must be active when Start runs
        // for the later SetActive calls to reach it.
        RedDragon = GameObject.Find("RedDragon");

    }

    void Update()
    {
        if (moveAllowed)
            Move();

        // After the last square, waypointIndex equals Length, so this guard stops the rotation
        // instead of indexing past the end.
        if (waypointIndex <= waypoints.Length - 1)

        {
            Vector3 direction = waypoints[waypointIndex].position - transform.position;
            transform.rotation = Quaternion.LookRotation(direction);
        }

    }

    IEnumerator IdleAfterAttack()
    {

        // After three seconds it switches to idle and takes a single MoveTowards step toward
        // waypoints[dog]. The coroutine ends after that step rather than looping.
        yield return new WaitForSeconds(3);

        // animation


        anim.SetBool("idel", true);
        anim.SetBool("walk", false);
        int targetSquare = Dice.GetComponentInChildren<Dice>().dog;
        transform.position = Vector3.MoveTowards(transform.position, waypoints[targetSquare].transform.position, moveSpeed * Time.deltaTime);


    }

    void Move()
    {

        int targetSquare = Dice.GetComponentInChildren<Dice>().dog;
        if (waypointIndex <= waypoints.Length - 1)
        {
            // This branch runs every frame for as long as found12 keeps this value, so the
            // SetActive calls and the deadmove assignment repeat each frame.
            if (Dice.GetComponentInChildren<Activeone>().found12 == "momrohit")
            {

                // Go Another Level of Dragon Block
                string pieceName;
                pieceName = gameObject.name;

                // Contains matches on a substring, so any piece whose name includes "Player1"
                // takes this branch.
                if (pieceName.Contains("Player1"))
                {
                    RedDragon.SetActive(true);
                    RedDragon.GetComponentInChildren<foldown>().deadmove = true;
                    Dice.GetComponentInChildren<Dice>().storm.SetActive(true);
                }

                if (pieceName.Contains("Player2"))
                {
                    RedDragon.SetActive(true);
                    RedDragon.GetComponentInChildren<foldown>().deadmove = true;

                    GameObject fire = Dice.GetComponentInChildren<Dice>().mete;

                    // melody works as a once-only latch shared on Dice. The first pass sets it to
                    // 1 and spawns one copy of mete, and later frames skip spawning until
                    // something resets melody to 0.
                    if (Dice.GetComponentInChildren<Dice>().melody == 0)
                    {
                        Dice.GetComponentInChildren<Dice>().melody = 1;
                        currentPrefabObject = Instantiate(fire);
                    }

                }

                if (pieceName.Contains("Player3"))
                {
                    RedDragon.SetActive(true);
                    RedDragon.GetComponentInChildren<foldown>().deadmove = true;
                    Dice.GetComponentInChildren<Dice>().clouds.SetActive(true);
                }

                if (pieceName.Contains("Player4"))
                {
                    RedDragon.SetActive(true);
                    RedDragon.GetComponentInChildren<foldown>().deadmove = true;
                    Dice.GetComponentInChildren<Dice>().energy.SetActive(true);
                }
                // Empty Space
                if (waypointIndex == targetSquare)
                {

                    StartCoroutine(IdleAfterAttack());
                    anim.SetBool("win", true);
                    anim.SetBool("attack", true);
                    anim.SetBool("walk", false);
                    anim.SetBool("idel", false);








                }
                // Jump Code
                else
                {
                    anim.SetBool("idel", true);
                    anim.SetBool("walk", false);
                    transform.position = Vector3.MoveTowards(transform.position, waypoints[waypointIndex].transform.position, moveSpeed * Time.deltaTime);

                }





            }
            else
            {
                anim.SetBool("idel", true);
                anim.SetBool("walk", false);
                transform.position = Vector3.MoveTowards(transform.position, waypoints[waypointIndex].transform.position, moveSpeed * Time.deltaTime);

            }

        }




        // Once waypointIndex reaches Length, nothing advances. For example, with 10 waypoints the
        // piece stops when the index becomes 10 after square 9 is reached.
        if (waypointIndex == waypoints.Length)
        {

        }
        else
        {
            if (transform.position == waypoints[waypointIndex].transform.position)
            {
                // The index moves on only when the piece sits exactly on the square, and
                // MoveTowards guarantees that exact landing.
                waypointIndex++;
                // When Dice.cat is 1, the animation flags are left as they are after a square is
                // reached.
                if (Dice.GetComponentInChildren<Dice>().cat == 1)
                {

                }
                else
                {
                    anim.SetBool("walk", true);
                    anim.SetBool("idel", false);
                }



            }

        }
    }

}
