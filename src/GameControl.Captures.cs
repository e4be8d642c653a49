using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public partial class GameControl : MonoBehaviour
{
    IEnumerator blackgost3()
    {
        yield return new WaitForSeconds(2.5f);
        string footoye = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject gobye = GameObject.Find(footoye);
        string cutout = footoye;
        Vector3 iii = gobye.gameObject.GetComponent<vectorcheck>().bob;
        gobye.transform.position = new Vector3(iii.x,iii.y,iii.z);
        Animator animator22 = gobye.GetComponent<Animator>();
        animator22.SetBool("born", true);
        RedDragon.GetComponentInChildren<foldown>().goaway = true;
        if (cutout == "Player2")
        {
            Dice.GetComponentInChildren<Activetwo>().p1 = 0;
            Dice.GetComponentInChildren<Activetwo>().p1index = 0;
            player2StartWaypoint = 0;
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        if (cutout == "Player2Clone1")
        {
            Dice.GetComponentInChildren<Activetwo>().p2 = 0;
            Dice.GetComponentInChildren<Activetwo>().p2index = 0;
            player2clone1StartWaypoint = 0;
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        if (cutout == "Player2Clone2")
        {
            Dice.GetComponentInChildren<Activetwo>().p3 = 0;
            Dice.GetComponentInChildren<Activetwo>().p3index = 0;
            player2clone2StartWaypoint = 0;
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        if (cutout == "Player2Clone3")
        {
            Dice.GetComponentInChildren<Activetwo>().p4 = 0;
            Dice.GetComponentInChildren<Activetwo>().p4index = 0;
            player2clone3StartWaypoint = 0;
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        if (cutout == "Player1")
        {
            Dice.GetComponentInChildren<Activeone>().p1 = 0;
            Dice.GetComponentInChildren<Activeone>().p1index = 0;
            player1StartWaypoint = 0;
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        if (cutout == "Player1Clone1")
        {
            Dice.GetComponentInChildren<Activeone>().p2 = 0;
            Dice.GetComponentInChildren<Activeone>().p2index = 0;
            player1clone1StartWaypoint = 0;
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        if (cutout == "Player1Clone2")
        {
            Dice.GetComponentInChildren<Activeone>().p3 = 0;
            Dice.GetComponentInChildren<Activeone>().p3index = 0;
            player1clone2StartWaypoint = 0;
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        if (cutout == "Player1Clone3")
        {
            Dice.GetComponentInChildren<Activeone>().p4 = 0;
            Dice.GetComponentInChildren<Activeone>().p4index = 0;
            player1clone3StartWaypoint = 0;
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        if (cutout == "Player4")
        {
            Dice.GetComponentInChildren<Activefour>().p1 = 0;
            Dice.GetComponentInChildren<Activefour>().p1index = 0;
            player4StartWaypoint = 0;
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        if (cutout == "Player4Clone1")
        {
            Dice.GetComponentInChildren<Activefour>().p2 = 0;
            Dice.GetComponentInChildren<Activefour>().p2index = 0;
            player4clone1StartWaypoint = 0;
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        if (cutout == "Player4Clone2")
        {
            Dice.GetComponentInChildren<Activefour>().p3 = 0;
            Dice.GetComponentInChildren<Activefour>().p3index = 0;
            player4clone2StartWaypoint = 0;
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        if (cutout == "Player4Clone3")
        {
            Dice.GetComponentInChildren<Activefour>().p4 = 0;
            Dice.GetComponentInChildren<Activefour>().p4index = 0;
            player4clone3StartWaypoint = 0;
            Dice.GetComponentInChildren<Activethree>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activethree>().detect4player = string.Empty;
        }
        eltator3();
    }
    IEnumerator blackgost4()
    {
        yield return new WaitForSeconds(2.5f);
        string footoye = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject gobye = GameObject.Find(footoye);
        string cutout = footoye;
        Vector3 iii = gobye.gameObject.GetComponent<vectorcheck>().bob;
        gobye.transform.position = new Vector3(iii.x,iii.y,iii.z);
        Animator animator22 = gobye.GetComponent<Animator>();
        animator22.SetBool("born", true);
        RedDragon.GetComponentInChildren<foldown>().goaway = true;
        if (cutout == "Player2")
        {
            Dice.GetComponentInChildren<Activetwo>().p1 = 0;
            Dice.GetComponentInChildren<Activetwo>().p1index = 0;
            player2StartWaypoint = 0;
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        if (cutout == "Player2Clone1")
        {
            Dice.GetComponentInChildren<Activetwo>().p2 = 0;
            Dice.GetComponentInChildren<Activetwo>().p2index = 0;
            player2clone1StartWaypoint = 0;
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        if (cutout == "Player2Clone2")
        {
            Dice.GetComponentInChildren<Activetwo>().p3 = 0;
            Dice.GetComponentInChildren<Activetwo>().p3index = 0;
            player2clone2StartWaypoint = 0;
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        if (cutout == "Player2Clone3")
        {
            Dice.GetComponentInChildren<Activetwo>().p4 = 0;
            Dice.GetComponentInChildren<Activetwo>().p4index = 0;
            player2clone3StartWaypoint = 0;
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        if (cutout == "Player1")
        {
            Dice.GetComponentInChildren<Activeone>().p1 = 0;
            Dice.GetComponentInChildren<Activeone>().p1index = 0;
            player1StartWaypoint = 0;
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        if (cutout == "Player1Clone1")
        {
            Dice.GetComponentInChildren<Activeone>().p2 = 0;
            Dice.GetComponentInChildren<Activeone>().p2index = 0;
            player1clone1StartWaypoint = 0;
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        if (cutout == "Player1Clone2")
        {
            Dice.GetComponentInChildren<Activeone>().p3 = 0;
            Dice.GetComponentInChildren<Activeone>().p3index = 0;
            player1clone2StartWaypoint = 0;
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        if (cutout == "Player1Clone3")
        {
            Dice.GetComponentInChildren<Activeone>().p4 = 0;
            Dice.GetComponentInChildren<Activeone>().p4index = 0;
            player1clone3StartWaypoint = 0;
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        if (cutout == "Player3")
        {
            Dice.GetComponentInChildren<Activethree>().p1 = 0;
            Dice.GetComponentInChildren<Activethree>().p1index = 0;
            player3StartWaypoint = 0;
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        if (cutout == "Player3Clone1")
        {
            Dice.GetComponentInChildren<Activethree>().p2 = 0;
            Dice.GetComponentInChildren<Activethree>().p2index = 0;
            player3clone1StartWaypoint = 0;
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        if (cutout == "Player3Clone2")
        {
            Dice.GetComponentInChildren<Activethree>().p3 = 0;
            Dice.GetComponentInChildren<Activethree>().p3index = 0;
            player3clone2StartWaypoint = 0;
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        if (cutout == "Player3Clone3")
        {
            Dice.GetComponentInChildren<Activethree>().p4 = 0;
            Dice.GetComponentInChildren<Activethree>().p4index = 0;
            player3clone3StartWaypoint = 0;
            Dice.GetComponentInChildren<Activefour>().detect1player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect2player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect3player = string.Empty;
            Dice.GetComponentInChildren<Activefour>().detect4player = string.Empty;
        }
        eltator4();
    }
    IEnumerator blackhole()
    {
        yield return new WaitForSeconds(2f);
        Animator animator22 = player1.GetComponent<Animator>();
        animator22.SetBool("attack", false);
        animator22.SetBool("win", false);
        animator22.SetBool("walk", true);
        animator22.SetBool("idel", false);
        string footoye = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject gobye = GameObject.Find(footoye);
        Animator ann66 = gobye.GetComponent<Animator>();
        ann66.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(blackgost());
    }
    IEnumerator blackhole1()
    {
        yield return new WaitForSeconds(2f);
        Animator animator22 = Player1Clone1.GetComponent<Animator>();
        animator22.SetBool("attack", false);
        animator22.SetBool("win", false);
        animator22.SetBool("walk", true);
        animator22.SetBool("idel", false);
        string footoye = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject gobye = GameObject.Find(footoye);
        Animator ann66 = gobye.GetComponent<Animator>();
        ann66.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(blackgost());
    }
    IEnumerator blackhole2()
    {
        yield return new WaitForSeconds(2f);
        Animator animator22 = Player1Clone2.GetComponent<Animator>();
        animator22.SetBool("attack", false);
        animator22.SetBool("win", false);
        animator22.SetBool("walk", true);
        animator22.SetBool("idel", false);
        string footoye = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject gobye = GameObject.Find(footoye);
        Animator ann66 = gobye.GetComponent<Animator>();
        ann66.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(blackgost());
    }
    IEnumerator blackhole3()
    {
        yield return new WaitForSeconds(2f);
        Animator animator22 = Player1Clone3.GetComponent<Animator>();
        animator22.SetBool("attack", false);
        animator22.SetBool("win", false);
        animator22.SetBool("walk", true);
        animator22.SetBool("idel", false);
        string footoye = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject gobye = GameObject.Find(footoye);
        Animator ann66 = gobye.GetComponent<Animator>();
        ann66.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(blackgost());
    }
    IEnumerator player2black1()
    {
        yield return new WaitForSeconds(2f);
        Animator animator22 = player2.GetComponent<Animator>();
        animator22.SetBool("attack", false);
        animator22.SetBool("win", false);
        animator22.SetBool("walk", true);
        animator22.SetBool("idel", false);
        string footoye = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject gobye = GameObject.Find(footoye);
        Animator ann66 = gobye.GetComponent<Animator>();
        ann66.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints2.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(blackgost2());
    }
    IEnumerator player2black2()
    {
        yield return new WaitForSeconds(2f);
        Animator animator22 = Player2Clone1.GetComponent<Animator>();
        animator22.SetBool("attack", false);
        animator22.SetBool("win", false);
        animator22.SetBool("walk", true);
        animator22.SetBool("idel", false);
        string footoye = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject gobye = GameObject.Find(footoye);
        Animator ann66 = gobye.GetComponent<Animator>();
        ann66.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints2.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(blackgost2());
    }
    IEnumerator player2black3()
    {
        yield return new WaitForSeconds(2f);
        Animator animator22 = Player2Clone2.GetComponent<Animator>();
        animator22.SetBool("attack", false);
        animator22.SetBool("win", false);
        animator22.SetBool("walk", true);
        animator22.SetBool("idel", false);
        string footoye = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject gobye = GameObject.Find(footoye);
        Animator ann66 = gobye.GetComponent<Animator>();
        ann66.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints2.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(blackgost2());
    }
    IEnumerator player2black4()
    {
        yield return new WaitForSeconds(2f);
        Animator animator22 = Player2Clone3.GetComponent<Animator>();
        animator22.SetBool("attack", false);
        animator22.SetBool("win", false);
        animator22.SetBool("walk", true);
        animator22.SetBool("idel", false);
        string footoye = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject gobye = GameObject.Find(footoye);
        Animator ann66 = gobye.GetComponent<Animator>();
        ann66.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints2.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(blackgost2());
    }

    IEnumerator player3black1()
    {
        yield return new WaitForSeconds(2f);
        Animator animator22 = player3.GetComponent<Animator>();
        animator22.SetBool("attack", false);
        animator22.SetBool("win", false);
        animator22.SetBool("walk", true);
        animator22.SetBool("idel", false);
        string footoye = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject gobye = GameObject.Find(footoye);
        Animator ann66 = gobye.GetComponent<Animator>();
        ann66.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints3.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(blackgost3());
    }
    IEnumerator player3black2()
    {
        yield return new WaitForSeconds(2f);
        Animator animator22 = Player3Clone1.GetComponent<Animator>();
        animator22.SetBool("attack", false);
        animator22.SetBool("win", false);
        animator22.SetBool("walk", true);
        animator22.SetBool("idel", false);
        string footoye = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject gobye = GameObject.Find(footoye);
        Animator ann66 = gobye.GetComponent<Animator>();
        ann66.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints3.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(blackgost3());
    }
    IEnumerator player3black3()
    {
        yield return new WaitForSeconds(2f);
        Animator animator22 = Player3Clone2.GetComponent<Animator>();
        animator22.SetBool("attack", false);
        animator22.SetBool("win", false);
        animator22.SetBool("walk", true);
        animator22.SetBool("idel", false);
        string footoye = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject gobye = GameObject.Find(footoye);
        Animator ann66 = gobye.GetComponent<Animator>();
        ann66.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints3.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(blackgost3());
    }
    IEnumerator player3black4()
    {
        yield return new WaitForSeconds(2f);
        Animator animator22 = Player3Clone3.GetComponent<Animator>();
        animator22.SetBool("attack", false);
        animator22.SetBool("win", false);
        animator22.SetBool("walk", true);
        animator22.SetBool("idel", false);
        string footoye = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject gobye = GameObject.Find(footoye);
        Animator ann66 = gobye.GetComponent<Animator>();
        ann66.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints3.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(blackgost3());
    }
    IEnumerator player4black1()
    {
        yield return new WaitForSeconds(2f);
        Animator animator22 = player4.GetComponent<Animator>();
        animator22.SetBool("attack", false);
        animator22.SetBool("win", false);
        animator22.SetBool("walk", true);
        animator22.SetBool("idel", false);
        string footoye = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject gobye = GameObject.Find(footoye);
        Animator ann66 = gobye.GetComponent<Animator>();
        ann66.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints4.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(blackgost4());
    }
    IEnumerator player4black2()
    {
        yield return new WaitForSeconds(2f);
        Animator animator22 = Player4Clone1.GetComponent<Animator>();
        animator22.SetBool("attack", false);
        animator22.SetBool("win", false);
        animator22.SetBool("walk", true);
        animator22.SetBool("idel", false);
        string footoye = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject gobye = GameObject.Find(footoye);
        Animator ann66 = gobye.GetComponent<Animator>();
        ann66.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints4.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(blackgost4());
    }
    IEnumerator player4black3()
    {
        yield return new WaitForSeconds(2f);
        Animator animator22 = Player4Clone2.GetComponent<Animator>();
        animator22.SetBool("attack", false);
        animator22.SetBool("win", false);
        animator22.SetBool("walk", true);
        animator22.SetBool("idel", false);
        string footoye = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject gobye = GameObject.Find(footoye);
        Animator ann66 = gobye.GetComponent<Animator>();
        ann66.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints4.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(blackgost4());
    }
    IEnumerator player4black4()
    {
        yield return new WaitForSeconds(2f);
        Animator animator22 = Player4Clone3.GetComponent<Animator>();
        animator22.SetBool("attack", false);
        animator22.SetBool("win", false);
        animator22.SetBool("walk", true);
        animator22.SetBool("idel", false);
        string footoye = Dice.GetComponentInChildren<Activeone>().playergone;
        GameObject gobye = GameObject.Find(footoye);
        Animator ann66 = gobye.GetComponent<Animator>();
        ann66.SetTrigger("dead");
        PlasmaEx.transform.position = BoardWaypoints4.gameObject.transform.GetChild(Dice.GetComponentInChildren<Dice>().gadbadhai).GetComponent<Transform>().position;
        if (PlasmaEx.activeInHierarchy == false)
        {
            PlasmaEx.SetActive(true);
        }
        StartCoroutine(blackgost4());
    }
}
