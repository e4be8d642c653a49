/*
 * Handles a press on one of the four Player4 selector objects and moves the matching piece by the
 * value read from the Activefour component under Dice. The pressed object's name decides which
 * piece is followed, which p/index pair on Activefour is used and which number goes to
 * GameControl.MovePlayer. A piece whose flag is not 1 is placed on square 1 instead of advancing.
 * If the resulting square equals one of Activefour's four detect slots, that slot's player name
 * and the square go to Activeone and Dice. Every press then hides the arrows and selectors and
 * switches the player cameras to player4camfoll.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ArrowScript4 : MonoBehaviour, IPointerDownHandler
{

	 /// <summary>
	 /// Arrow hidden after any press. Like every field below, it is cached by name in Start, so it
	 /// stays null if no active object of that name existed then.
	 /// </summary>
	 GameObject Arrow4;
	 /// <summary>
	 /// Follow cameras: a press enables player4camfoll and disables the other two.
	 /// </summary>
	 GameObject player2camfoll;
	 GameObject player3camfoll;
	 GameObject player4camfoll;
	 /// <summary>
	 /// Fixed player cameras. All of them are switched off after a press, and player2cam to
	 /// player4cam are also deactivated.
	 /// </summary>
	 GameObject player1cam;
	 GameObject player2cam;
	 GameObject player3cam;
	 GameObject player4cam;
	 /// <summary>
	 /// The object named Camera123456. Each press that matches a selector disables its Camera and
	 /// parks it at a fixed position and rotation.
	 /// </summary>
	 GameObject Maincamera22;
 public int lorlafen1;

	 /// <summary>
	 /// Transform of the piece to follow. It is looked up by tag on each press that matches a
	 /// selector and handed to player4camfoll's camerascript.
	 /// </summary>
	 Transform target22;
	 
	 
	 
	 /// <summary>
	 /// Arrows for the three clone pieces, hidden alongside Arrow4 after every press.
	 /// </summary>
	 GameObject Play4Arrow4clone1;
	 GameObject Play4Arrow4clone2;
	 GameObject Play4Arrow4clone3;
	 /// <summary>
	 /// The four selectors. OnPointerDown compares its own object's name with these names, and all
	 /// four are hidden after any press, including the one just pressed.
	 /// </summary>
	 GameObject Player4dog, Player4Clone1dog, Player4Clone2dog, Player4Clone3dog;
	/// <summary>
	/// The object named Dice. Its children carry the Activefour, Activeone and Dice components
	/// whose fields this script reads and writes.
	/// </summary>
	GameObject dice;
	
	int killer=1;
	/// <summary>
	/// Caches every scene object once. GameObject.Find returns only active objects, so objects that
	/// start inactive stay null and the later null checks skip them. dice, Maincamera22 and
	/// player4camfoll are used without a check, so they must exist.
	/// </summary>
	void Start(){
Arrow4 = GameObject.Find ("Arrow4");

		player4camfoll = GameObject.Find ("player4camfoll");
		player3camfoll = GameObject.Find ("player3camfoll");
		player2camfoll = GameObject.Find ("player2camfoll");
		
		dice = GameObject.Find ("Dice");
		Maincamera22 = GameObject.Find ("Camera123456");
		player1cam = GameObject.Find ("player1cam");
		player2cam = GameObject.Find ("player2cam");
		player3cam = GameObject.Find ("player3cam");
		player4cam= GameObject.Find ("player4cam");
		Play4Arrow4clone1 = GameObject.Find ("Play4Arrow4clone1");
		Play4Arrow4clone2 = GameObject.Find ("Play4Arrow4clone2");
		Play4Arrow4clone3 = GameObject.Find ("Play4Arrow4clone3");
		Player4dog = GameObject.Find ("Player4dog");
		Player4Clone1dog = GameObject.Find ("Player4Clone1dog");
		Player4Clone2dog = GameObject.Find ("Player4Clone2dog");
		Player4Clone3dog = GameObject.Find ("Player4Clone3dog");
	}


 /// <summary>
 /// At most one name block runs, because the four names differ. The hiding and camera switching
 /// after the blocks run on every press, even when no name matched.
 /// </summary>
 public void OnPointerDown(PointerEventData eventData) 
{
	
	// Main piece: follows the object tagged Player4, uses p1 and p1index, and calls MovePlayer(4).
	if (gameObject.name=="Player4dog") { 
			
			// FindWithTag returns an active object with that tag. The follow camera is retargeted
			// to it before the move is worked out.
			target22 = GameObject.FindWithTag ("Player4").transform;
		player4camfoll.GetComponent<camerascript>().target = target22;
			
			// dicehot is taken as the amount to add and p1index as the current square. Their sum
			// is the destination.
			int thrown = dice.GetComponentInChildren<Activefour> ().dicehot; 
			int square = dice.GetComponentInChildren<Activefour> ().p1index;
			
			// Example: dicehot 3 on p1index 5 gives located 8.
			int located = thrown + square;

			// A p1 of 1 lets the piece advance by the sum. Continuing the example, p1index becomes
			// 8 and Dice.dog becomes 7, one less than the square.
			if (dice.GetComponentInChildren<Activefour> ().p1 == 1) {
				
				
				 
				
				dice.GetComponentInChildren<Activefour>().p1index = located;
				
				dice.GetComponentInChildren<Dice>().dog=(located-1);
				dice.GetComponentInChildren<Dice>().rohitturn=4;
			
				
			} else {
				
				
				// Any other p1 value means the throw is not added. p1 and p1index become 1,
				// located is forced to 1 so the detect check below tests square 1, dog becomes 0
				// and GameControl.diceSideThrown2 is set to 1.
				dice.GetComponentInChildren<Activefour> ().p1 = 1;
				dice.GetComponentInChildren<Activefour>().p1index=1;
				located = 1;
				
				dice.GetComponentInChildren<Dice>().dog=(0);
				GameControl.diceSideThrown2=1;
				dice.GetComponentInChildren<Dice>().rohitturn=4;
				
			}

		

			// The four slots are tested in order and only the first one equal to located acts, so
			// if two slots hold the same square only the first is recorded. A hit sets found12 to
			// "momrohit", copies that slot's name to playergone, and stores the square and
			// "Player4" on Dice.
			if (dice.GetComponentInChildren<Activefour> ().detect1 == located) {
				
				
					dice.GetComponentInChildren<Activeone> ().found12 = "momrohit";
				
					string name = dice.GetComponentInChildren<Activefour> ().detect1player;
					dice.GetComponentInChildren<Activeone> ().playergone = name;
				dice.GetComponentInChildren<Dice>().gadbadhai=located;
				dice.GetComponentInChildren<Dice>().player="Player4";
				
			} else if (dice.GetComponentInChildren<Activefour> ().detect2 == located) {

				dice.GetComponentInChildren<Activeone> ().found12 = "momrohit";
				string name2 = dice.GetComponentInChildren<Activefour> ().detect2player;
				dice.GetComponentInChildren<Activeone> ().playergone = name2;
				dice.GetComponentInChildren<Dice>().gadbadhai=located;
				dice.GetComponentInChildren<Dice>().player="Player4";

			} else if (dice.GetComponentInChildren<Activefour>().detect3 == located){

				dice.GetComponentInChildren<Activeone> ().found12 = "momrohit";
				string name3 = dice.GetComponentInChildren<Activefour> ().detect3player;
				dice.GetComponentInChildren<Activeone> ().playergone = name3;
				dice.GetComponentInChildren<Dice>().gadbadhai=located;
				dice.GetComponentInChildren<Dice>().player="Player4";

			} else  if(dice.GetComponentInChildren<Activefour>().detect4 == located){

				dice.GetComponentInChildren<Activeone> ().found12 = "momrohit";
				string name4 = dice.GetComponentInChildren<Activefour> ().detect4player;
				dice.GetComponentInChildren<Activeone> ().playergone = name4;
				dice.GetComponentInChildren<Dice>().gadbadhai=located;
				dice.GetComponentInChildren<Dice>().player="Player4";

			}
			
			// Runs after the move is computed: popon is reset to 0, then the Camera123456 camera
			// is turned off and moved to a fixed pose.
			Maincamera22.GetComponent<camera123>().popon = 0;

			Maincamera22.GetComponent<Camera> ().enabled = false;
			Maincamera22.gameObject.transform.position = new Vector3 (627.2719f, 683f, -168.2904f);

			Maincamera22.gameObject.transform.rotation = Quaternion.Euler (49.159f, 346.399f, 0f);
			
		  // The argument differs per piece: 4 here, and 14, 15 and 16 for the three clones.
		  GameControl.MovePlayer (4);
			}
		
		
		
		// First clone: the same steps with tag Clone10, p2 and p2index, the name Player4Clone1,
		// and MovePlayer(14).
		if (gameObject.name=="Player4Clone1dog") { 
			
			target22 = GameObject.FindWithTag ("Clone10").transform;
            player4camfoll.GetComponent<camerascript>().target = target22;
            int thrown = dice.GetComponentInChildren<Activefour> ().dicehot; 
			int square = dice.GetComponentInChildren<Activefour> ().p2index;
			
			int located = thrown + square;
			
			// Same entry rule: a p2 other than 1 puts this clone on square 1 and ignores the
			// throw.
			if (dice.GetComponentInChildren<Activefour> ().p2 == 1) {
				
				
				 
				
				dice.GetComponentInChildren<Activefour>().p2index = located;
				
				dice.GetComponentInChildren<Dice>().dog=(located-1);
				dice.GetComponentInChildren<Dice>().rohitturn=4;
			
				
			} else {
				
				
				dice.GetComponentInChildren<Activefour> ().p2 = 1;
				dice.GetComponentInChildren<Activefour>().p2index=1;
				located = 1;
				
				dice.GetComponentInChildren<Dice>().dog=(0);
				GameControl.diceSideThrown2=1;
				dice.GetComponentInChildren<Dice>().rohitturn=4;
				
			}
			
			
			
			// Same first-match detect check, recording Player4Clone1 as the mover.
			if (dice.GetComponentInChildren<Activefour> ().detect1 == located) {
				
				
				dice.GetComponentInChildren<Activeone> ().found12 = "momrohit";
				
				string name = dice.GetComponentInChildren<Activefour> ().detect1player;
				dice.GetComponentInChildren<Activeone> ().playergone = name;
				dice.GetComponentInChildren<Dice>().gadbadhai=located;
				dice.GetComponentInChildren<Dice>().player="Player4Clone1";
				
			} else if (dice.GetComponentInChildren<Activefour> ().detect2 == located) {
				
				dice.GetComponentInChildren<Activeone> ().found12 = "momrohit";
				string name2 = dice.GetComponentInChildren<Activefour> ().detect2player;
				dice.GetComponentInChildren<Activeone> ().playergone = name2;
				dice.GetComponentInChildren<Dice>().gadbadhai=located;
				dice.GetComponentInChildren<Dice>().player="Player4Clone1";
				
			} else if (dice.GetComponentInChildren<Activefour>().detect3 == located){
				
				dice.GetComponentInChildren<Activeone> ().found12 = "momrohit";
				string name3 = dice.GetComponentInChildren<Activefour> ().detect3player;
				dice.GetComponentInChildren<Activeone> ().playergone = name3;
				dice.GetComponentInChildren<Dice>().gadbadhai=located;
				dice.GetComponentInChildren<Dice>().player="Player4Clone1";
				
			} else  if(dice.GetComponentInChildren<Activefour>().detect4 == located){
				
				dice.GetComponentInChildren<Activeone> ().found12 = "momrohit";
				string name4 = dice.GetComponentInChildren<Activefour> ().detect4player;
				dice.GetComponentInChildren<Activeone> ().playergone = name4;
				dice.GetComponentInChildren<Dice>().gadbadhai=located;
				dice.GetComponentInChildren<Dice>().player="Player4Clone1";
				
			}
			
			Maincamera22.GetComponent<camera123>().popon = 0;

			Maincamera22.GetComponent<Camera> ().enabled = false;
			Maincamera22.gameObject.transform.position = new Vector3 (627.2719f, 683f, -168.2904f);

			Maincamera22.gameObject.transform.rotation = Quaternion.Euler (49.159f, 346.399f, 0f);
			
			GameControl.MovePlayer (14);
		}
		// Second clone: tag Clone11, p3 and p3index, the name Player4Clone2, and MovePlayer(15).
		if (gameObject.name=="Player4Clone2dog") { 
			
			target22 = GameObject.FindWithTag ("Clone11").transform;
            player4camfoll.GetComponent<camerascript>().target = target22;
            int thrown = dice.GetComponentInChildren<Activefour> ().dicehot; 
			int square = dice.GetComponentInChildren<Activefour> ().p3index;
			
			int located = thrown + square;
			
			// Same rule on p3: the sum is applied only when p3 is 1; otherwise the clone is set to
			// square 1.
			if (dice.GetComponentInChildren<Activefour> ().p3 == 1) {
				
				
				 
				
				dice.GetComponentInChildren<Activefour>().p3index = located;
				
				dice.GetComponentInChildren<Dice>().dog=(located-1);
				dice.GetComponentInChildren<Dice>().rohitturn=4;
			
				
			} else {
				
				
				dice.GetComponentInChildren<Activefour> ().p3 = 1;
				dice.GetComponentInChildren<Activefour>().p3index=1;
				located = 1;
				
				dice.GetComponentInChildren<Dice>().dog=(0);
				GameControl.diceSideThrown2=1;
				dice.GetComponentInChildren<Dice>().rohitturn=4;
				
			}
			
			
			
			if (dice.GetComponentInChildren<Activefour> ().detect1 == located) {
				
				
				dice.GetComponentInChildren<Activeone> ().found12 = "momrohit";
				
				string name = dice.GetComponentInChildren<Activefour> ().detect1player;
				dice.GetComponentInChildren<Activeone> ().playergone = name;
				dice.GetComponentInChildren<Dice>().gadbadhai=located;
				dice.GetComponentInChildren<Dice>().player="Player4Clone2";
				
			} else if (dice.GetComponentInChildren<Activefour> ().detect2 == located) {
				
				dice.GetComponentInChildren<Activeone> ().found12 = "momrohit";
				string name2 = dice.GetComponentInChildren<Activefour> ().detect2player;
				dice.GetComponentInChildren<Activeone> ().playergone = name2;
				dice.GetComponentInChildren<Dice>().gadbadhai=located;
				dice.GetComponentInChildren<Dice>().player="Player4Clone2";
				
			} else if (dice.GetComponentInChildren<Activefour>().detect3 == located){
				
				dice.GetComponentInChildren<Activeone> ().found12 = "momrohit";
				string name3 = dice.GetComponentInChildren<Activefour> ().detect3player;
				dice.GetComponentInChildren<Activeone> ().playergone = name3;
				dice.GetComponentInChildren<Dice>().gadbadhai=located;
				dice.GetComponentInChildren<Dice>().player="Player4Clone2";
				
			} else if(dice.GetComponentInChildren<Activefour>().detect4 == located){
				
				dice.GetComponentInChildren<Activeone> ().found12 = "momrohit";
				string name4 = dice.GetComponentInChildren<Activefour> ().detect4player;
				dice.GetComponentInChildren<Activeone> ().playergone = name4;
				dice.GetComponentInChildren<Dice>().gadbadhai=located;
				dice.GetComponentInChildren<Dice>().player="Player4Clone2";
				
			}
			
			Maincamera22.GetComponent<camera123>().popon = 0;

			Maincamera22.GetComponent<Camera> ().enabled = false;
			Maincamera22.gameObject.transform.position = new Vector3 (627.2719f, 683f, -168.2904f);

			Maincamera22.gameObject.transform.rotation = Quaternion.Euler (49.159f, 346.399f, 0f);
			
			GameControl.MovePlayer (15);
		}
		
		
		// Third clone: tag Clone12, p4 and p4index, the name Player4Clone3, and MovePlayer(16).
		if (gameObject.name=="Player4Clone3dog") { 
			
			target22 = GameObject.FindWithTag ("Clone12").transform;
            player4camfoll.GetComponent<camerascript>().target = target22;
            int thrown = dice.GetComponentInChildren<Activefour> ().dicehot; 
			int square = dice.GetComponentInChildren<Activefour> ().p4index;
			
			int located = thrown + square;
			
			// Same rule on p4. With dicehot 2 on p4index 10 and p4 equal to 1, p4index becomes 12
			// and dog becomes 11.
			if (dice.GetComponentInChildren<Activefour> ().p4 == 1) {
				
				
				 
				
				dice.GetComponentInChildren<Activefour>().p4index = located;
				
				dice.GetComponentInChildren<Dice>().dog=(located-1);
				dice.GetComponentInChildren<Dice>().rohitturn=4;
			
				
			} else {
				
				
				dice.GetComponentInChildren<Activefour> ().p4 = 1;
				dice.GetComponentInChildren<Activefour>().p4index=1;
				located = 1;
				
				dice.GetComponentInChildren<Dice>().dog=(0);
				GameControl.diceSideThrown2=1;
				dice.GetComponentInChildren<Dice>().rohitturn=4;
				
			}
			
			
			
			if (dice.GetComponentInChildren<Activefour> ().detect1 == located) {
				
				
				dice.GetComponentInChildren<Activeone> ().found12 = "momrohit";
				
				string name = dice.GetComponentInChildren<Activefour> ().detect1player;
				dice.GetComponentInChildren<Activeone> ().playergone = name;
				dice.GetComponentInChildren<Dice>().gadbadhai=located;
				dice.GetComponentInChildren<Dice>().player="Player4Clone3";
				
			} else if (dice.GetComponentInChildren<Activefour> ().detect2 == located) {
				
				dice.GetComponentInChildren<Activeone> ().found12 = "momrohit";
				string name2 = dice.GetComponentInChildren<Activefour> ().detect2player;
				dice.GetComponentInChildren<Activeone> ().playergone = name2;
				dice.GetComponentInChildren<Dice>().gadbadhai=located;
				dice.GetComponentInChildren<Dice>().player="Player4Clone3";
				
			} else if (dice.GetComponentInChildren<Activefour>().detect3 == located){
				
				dice.GetComponentInChildren<Activeone> ().found12 = "momrohit";
				string name3 = dice.GetComponentInChildren<Activefour> ().detect3player;
				dice.GetComponentInChildren<Activeone> ().playergone = name3;
				dice.GetComponentInChildren<Dice>().gadbadhai=located;
				dice.GetComponentInChildren<Dice>().player="Player4Clone3";
				
			} else if(dice.GetComponentInChildren<Activefour>().detect4 == located){
				
				dice.GetComponentInChildren<Activeone> ().found12 = "momrohit";
				string name4 = dice.GetComponentInChildren<Activefour> ().detect4player;
				dice.GetComponentInChildren<Activeone> ().playergone = name4;
				dice.GetComponentInChildren<Dice>().gadbadhai=located;
				dice.GetComponentInChildren<Dice>().player="Player4Clone3";
				
			}
			
			Maincamera22.GetComponent<camera123>().popon = 0;

			Maincamera22.GetComponent<Camera> ().enabled = false;
			Maincamera22.gameObject.transform.position = new Vector3 (627.2719f, 683f, -168.2904f);

			Maincamera22.gameObject.transform.rotation = Quaternion.Euler (49.159f, 346.399f, 0f);
		  GameControl.MovePlayer (16);
			}
		
		
				// Hides every arrow and selector cached in Start, so no further press reaches this
				// handler until something reactivates them.
				if (Arrow4 != null) {
			Arrow4.SetActive (false);
		}
		
		
		if (Play4Arrow4clone1 != null) {
			Play4Arrow4clone1.SetActive (false);
		}
		
		if (Play4Arrow4clone2 != null) {
			Play4Arrow4clone2.SetActive (false);
		}
		
		if (Play4Arrow4clone3 != null) {
			Play4Arrow4clone3.SetActive (false);
		}
		
		
			if (Player4dog != null) {
			Player4dog.SetActive (false);
		}
		if (Player4Clone1dog != null) {
			Player4Clone1dog.SetActive (false);
		}
		
		if (Player4Clone2dog != null) {
			Player4Clone2dog.SetActive (false);
		}
		
		if (Player4Clone3dog != null) {
			Player4Clone3dog.SetActive (false);
		}
		// found12 is read as it stands, not only as this press may have set it.
		if (dice.GetComponentInChildren<Activeone>()
		.found12 == "momrohit") {
			// When found12 is "momrohit", the follow camera gets a fixed offset and the first
			// AudioSource under Dice is set to volume 0.25. Otherwise the camera is only enabled,
			// keeping its current offset.
			player4camfoll.GetComponentInChildren<camerascript>().offset = new Vector3(-70.2f, 80, -1.7f);
			if(player4camfoll!=null){
		player4camfoll.GetComponent<Camera>().enabled=true;
		AudioSource audio22 = dice.gameObject.GetComponentInChildren<AudioSource>();
			audio22.volume=0.25f;
				
			}
		}else{
			if(player4camfoll!=null){
		player4camfoll.GetComponent<Camera>().enabled=true;
				
			}
	
		}
		// Turns off the other player cameras found in Start.
		if (player2camfoll!=null) {
		player2camfoll.GetComponent<Camera>().enabled=false;
			}
		if(player3camfoll!=null){

		player3camfoll.GetComponent<Camera>().enabled=false;
			}
		if(player1cam!=null){

		player1cam.GetComponent<Camera>().enabled=false;
			}
		// These three are also deactivated and their Animators disabled, not only their Camera
		// components.
		if(player2cam!=null){
		player2cam.SetActive (false);
		player2cam.GetComponent<Camera>().enabled=false;
		player2cam.GetComponent<Animator>().enabled=false;
			}
		if(player3cam!=null){
			player3cam.SetActive (false);
		player3cam.GetComponent<Camera>().enabled=false;
		player3cam.GetComponent<Animator>().enabled=false;
			}
		if(player4cam!=null){
			player4cam.SetActive (false);
		player4cam.GetComponent<Camera>().enabled=false;
		player4cam.GetComponent<Animator>().enabled=false;	}
}
}
