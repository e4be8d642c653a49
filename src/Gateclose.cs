/*
 * Closes a player's gate when a tagged object whose name contains that player's label enters this
 * trigger. It fires doorclose on the Animator of the gate, which is found by name.
 */
using UnityEngine;

public class Gateclose : MonoBehaviour {

    private GameObject Gatep1;
    private GameObject Gatep2;
    private GameObject Gatep3;
    private GameObject Gatep4;

    // Use this for initialization
    void Start () {

    }
    void Update()
    {
    }

    //close the door
    void OnTriggerEnter (Collider collision)
    {
        string a = collision.gameObject.tag;
        string b = collision.gameObject.name;
  // Objects tagged Untagged, which is Unity's default tag, are ignored, so only tagged players
  // close gates.
  if (a.Contains("Untagged"))
        {
            return;
        }
        if (b.Contains("Player1"))

        {
        // Find looks up an active object by exact name on every entry, so each gate must be active
        // in the scene when a player arrives.
        Gatep1 = GameObject.Find("Gatep1");
        Animator anim = Gatep1.GetComponent<Animator>();
        anim.SetTrigger("doorclose");
        }
        if (b.Contains("Player2"))

        {
            Gatep2 = GameObject.Find("Gatep2");
            Animator anim = Gatep2.GetComponent<Animator>();
            anim.SetTrigger("doorclose");
        }
        if (b.Contains("Player3"))

        {
            Gatep3 = GameObject.Find("Gatep3");
            Animator anim = Gatep3.GetComponent<Animator>();
            anim.SetTrigger("doorclose");
        }
        if (b.Contains("Player4"))

        {
            Gatep4 = GameObject.Find("Gatep4");
            Animator anim = Gatep4.GetComponent<Animator>();
            anim.SetTrigger("doorclose");
        }
    }
}
