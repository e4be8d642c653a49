/*
 * Moves the dragon in three modes, each checked every frame in Update and switched on by other
 * scripts. moveAllowed flies it to waypoints[waypointIndex], then parks and hides it. deadmove
 * flies it onto the current player's board path, read from the Dice object; FollowThePath sets
 * this flag. goaway shows the portal and flies it to waypoints[1], then hides it. The flags are
 * separate ifs, so any that are set all run in the same frame.
 */
using UnityEngine;
using System.Collections;

public class foldown : MonoBehaviour
{

    // Nodes the dragon moves between
    public Transform[] waypoints;

    // The waypoint we are aiming at, set at 0 in the beginning.
    public int waypointIndex = 0;

    public bool moveAllowed = false;

    Animator anim;
    GameObject potal, Player2, dragoneffect, Dice;

    GameObject PlasmaEx;


    public bool deadmove = false, goaway = false;

    float moveSpeed = 70f, yrotation = 50;



    void Start()
    {
        anim = GetComponent<Animator>();
        Player2 = GameObject.Find("Player2");
        Dice = GameObject.Find("Dice");

        potal = GameObject.FindWithTag("Potal");
        // The portal starts hidden and is only shown again by the goaway branch.
        potal.SetActive(false);

        PlasmaEx = GameObject.Find("PlasmaEx");

        // Dragon Effects
        dragoneffect = GameObject.FindWithTag("dragoneffect");
        dragoneffect.SetActive(true);
        dragoneffect.GetComponentInChildren<ParticleSystem>().Play();
        // The dragon particles play at spawn, and fly stops them two seconds later.
        StartCoroutine(fly());

    }
    IEnumerator fly()
    {

        yield return new WaitForSeconds(2f);
        dragoneffect.GetComponentInChildren<ParticleSystem>().Stop();
    }
    void PickRandomWaypoint()
    {
        for (int a = 0; a <= 20; a++)
        {
            waypointIndex = Random.Range(0, 9);

        }

    }

    void Update()
    {

        if (moveAllowed)
        {
            // Compare the position of the dragon with the node it is moving towards.
            if (waypoints[waypointIndex].position == transform.position)
            {
                if (gameObject != null)
                {

                    // The dragon is moved to a fixed position before it is deactivated, so it
                    // reappears there when enabled again.
                    transform.position = new Vector3(799.7f, 644.1382f, 113.3f);

                    gameObject.SetActive(false);
                    moveAllowed = false;
                }

            }
            else
            {
                // Move towards the assigned node and face it.
                transform.position = Vector3.MoveTowards(transform.position, waypoints[waypointIndex].transform.position, moveSpeed * Time.deltaTime);
                Vector3 direction = waypoints[waypointIndex].position - transform.position;
                // LookRotation turns the dragon to face along the remaining distance to the node.
                transform.rotation = Quaternion.LookRotation(direction);
            }


        }
        if (deadmove)
        {
            // The dragon faces square captureSquare-1 but flies to square captureSquare+2. For
            // example, captureSquare 5 faces waypoint 4 and lands on waypoint 7. So captureSquare must
            // be at least 1, and captureSquare+2 must be inside that player's waypoints array.
            int captureSquare = Dice.GetComponentInChildren<Dice>().gadbadhai;
            // Dice stores the player as a name string, and the player's FollowThePath is found
            // through that name.
            GameObject mover = GameObject.Find(Dice.GetComponentInChildren<Dice>().player);
            // Fly to the current player's path
            Vector3 direction = mover.GetComponentInChildren<FollowThePath>().waypoints[captureSquare - 1].position - transform.position;
            transform.rotation = Quaternion.LookRotation(direction);
            transform.position = Vector3.MoveTowards(transform.position, mover.GetComponentInChildren<FollowThePath>().waypoints[captureSquare + 2].transform.position, moveSpeed * Time.deltaTime);

            // On arrival it sets the walk and land animations and replays the effect. Clearing
            // deadmove stops this branch from running again.
            if (mover.GetComponentInChildren<FollowThePath>().waypoints[captureSquare + 2].transform.position == transform.position)
            {
                anim.SetBool("walk", true);
                anim.SetBool("land", true);
                dragoneffect.GetComponentInChildren<ParticleSystem>().Play();
                deadmove = false;
            }


        }

        if (goaway)
        {
            // The potal
            if (potal.activeInHierarchy == false)
            {
                potal.SetActive(true);
            }
            // Dragon Effects
            dragoneffect.GetComponentInChildren<ParticleSystem>().Stop();

            anim.SetBool("walk", false);
            anim.SetBool("land", false);
            anim.SetBool("attack", true);

            // This branch needs at least two waypoints. On arrival it ends the attack, hides the
            // dragon and PlasmaEx, and clears goaway.
            if (waypoints[1].position == transform.position)
            {

                anim.SetBool("attack", false);
                if (gameObject != null)
                {
                    gameObject.SetActive(false);

                }
                if (PlasmaEx.activeInHierarchy)
                {
                    PlasmaEx.SetActive(false);
                }

                goaway = false;

            }
            else
            {
                transform.position = Vector3.MoveTowards(transform.position, waypoints[1].transform.position, moveSpeed * Time.deltaTime);
                Vector3 direction = waypoints[1].position - transform.position;
                transform.rotation = Quaternion.LookRotation(direction);
            }

        }
    }

    void Move()
    {
        if (waypoints[waypointIndex].position == transform.position)
        {
            moveAllowed = false;
        }
        transform.position = Vector3.MoveTowards(transform.position, waypoints[waypointIndex].transform.position, moveSpeed * Time.deltaTime);

    }



}
