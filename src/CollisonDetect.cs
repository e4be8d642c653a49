/*
 * Records which board square a piece lands on. When a tagged collider enters this trigger, the
 * square's sibling index and the entering object's name go into the first free detect slot on the
 * Activeone component under Dice. Objects tagged Player1, Clone1, Clone2 or Clone3 are ignored.
 */
using UnityEngine;


public class CollisonDetect : MonoBehaviour
{
    GameObject Dice;
    public int yesitis;

    private int collisionCount = 0;
	// Use this for initialization
	void Start () {
		// GameObject.Find needs an active object named Dice when Start runs.
		Dice = GameObject.Find ("Dice");
	}


	void OnTriggerEnter(Collider collision) {
        
        string hahahalol = collision.gameObject.tag;
        string annuli = collision.gameObject.name;
		// The test uses Contains rather than equality, so any tag with "Untagged" or "default"
		// inside it is skipped.
		if (hahahalol.Contains ("Untagged") || hahahalol.Contains ("default")) {
			
		} else {

            if(!(hahahalol=="Player1" || hahahalol=="Clone1" || hahahalol=="Clone2" || hahahalol=="Clone3"))
            {
            // A slot counts as free while it holds 0. Slots fill from detect1 to detect4; for
            // example, sibling index 12 with detect1 already 5 writes 12 into detect2. When all
            // four are set, the entry is dropped. After a write, this square's BoxCollider is
            // disabled so it records once, and yesitis is set to 1.
            if ( Dice.GetComponentInChildren<Activeone>().detect1 == 0) {
                Dice.GetComponentInChildren<Activeone> ().detect1
                    = transform.GetSiblingIndex ();
                    Dice.GetComponentInChildren<Activeone>().detect1player = annuli;
                gameObject.GetComponent<BoxCollider> ().enabled = false;
                gameObject.GetComponent<CollisonDetect>().yesitis = 1;
            } else if ( Dice.GetComponentInChildren<Activeone>().detect2 == 0) {
                Dice.GetComponentInChildren<Activeone> ().detect2
                    = transform.GetSiblingIndex ();
                    Dice.GetComponentInChildren<Activeone>().detect2player = annuli;
                gameObject.GetComponent<BoxCollider> ().enabled = false;
                gameObject.GetComponent<CollisonDetect>().yesitis = 1;
                }
                else if ( Dice.GetComponentInChildren<Activeone>().detect3 == 0) {
                Dice.GetComponentInChildren<Activeone> ().detect3
                    = transform.GetSiblingIndex ();
                    Dice.GetComponentInChildren<Activeone>().detect3player = annuli;
                gameObject.GetComponent<BoxCollider> ().enabled = false;
                gameObject.GetComponent<CollisonDetect>().yesitis = 1;
                }else if ( Dice.GetComponentInChildren<Activeone>().detect4 == 0) {
                Dice.GetComponentInChildren<Activeone> ().detect4
                    = transform.GetSiblingIndex ();
                    Dice.GetComponentInChildren<Activeone>().detect4player = annuli;
                gameObject.GetComponent<BoxCollider> ().enabled = false;
                gameObject.GetComponent<CollisonDetect>().yesitis = 1;
                }
                 
                 
              
            }
		}
		


    }
}
