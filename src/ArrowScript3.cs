/*
 * Turns a pointer press on one of player three's four dog pieces into a move. Start caches the
 * arrow markers, dog pieces, cameras and the Dice object by name. OnPointerDown picks the branch
 * for the pressed piece. That branch works out the destination square from the throw stored in
 * Activethree and records any piece already on that square into Activeone and Dice. It then swaps
 * the main camera for the follow camera and calls GameControl.MovePlayer. Afterwards it hides
 * every player-three arrow and dog, and sets the follow camera's offset and the dice audio volume
 * based on Activeone.found12.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The component sits on a piece object. Its GameObject name, not a field, decides which piece
/// moves, so a press only does anything on objects named exactly Player3dog or Player3CloneNdog.
/// </summary>
public class ArrowScript3 : MonoBehaviour, IPointerDownHandler
{
    GameObject Arrow3;
    GameObject player3camfoll;
     GameObject player3cam;
     GameObject Maincamera22;
    public int lorlafen1;
    /// <summary>
    /// Set on each press to the tagged piece's transform and handed to the follow camera's
    /// camerascript as its target.
    /// </summary>
    Transform target22;
     /// <summary>
     /// The three clone arrows, like Arrow3, are only hidden by this script. They are null if they
     /// were inactive or absent when Start ran.
     /// </summary>
     GameObject Play3Arrow3clone1;
     GameObject Play3Arrow3clone2;
     GameObject Play3Arrow3clone3;
     /// <summary>
     /// All four dog objects are deactivated after any move, including the one carrying this
     /// script.
     /// </summary>
     GameObject Player3dog;
     GameObject Player3Clone1dog;
     GameObject Player3Clone2dog;
     GameObject Player3Clone3dog;
     /// <summary>
     /// Shared hub for turn state. Activethree, Activeone, Dice and an AudioSource are all fetched
     /// from it or its children with GetComponentInChildren, which returns the first match on the
     /// object or below it.
     /// </summary>
     GameObject dice;

    int killer = 1;

   
    /// <summary>
    /// GameObject.Find returns only active objects, so any of these not active at Start stays null.
    /// The hide loop in OnPointerDown checks each one for null for that reason.
    /// </summary>
    void Start()
    {
       Arrow3 = GameObject.Find("Arrow3");
     
        player3camfoll = GameObject.Find("player3camfoll");
         player3cam = GameObject.Find("player3cam");
        Maincamera22 = GameObject.Find("Camera12345");
        dice = GameObject.Find("Dice");
        Play3Arrow3clone1 = GameObject.Find("Play3Arrow3clone1");
        Play3Arrow3clone2 = GameObject.Find("Play3Arrow3clone2");
        Play3Arrow3clone3 = GameObject.Find("Play3Arrow3clone3");
        Player3dog = GameObject.Find("Player3dog");
        Player3Clone1dog = GameObject.Find("Player3Clone1dog");
        Player3Clone2dog = GameObject.Find("Player3Clone2dog");
        Player3Clone3dog = GameObject.Find("Player3Clone3dog");
    }



    /// <summary>
    /// Invoked by the EventSystem when this object's collider or UI graphic is pressed. It assumes
    /// Start has run and that Dice, player3camfoll and Camera12345 were found, because those are
    /// used without null checks inside the branches.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {

        // The four name checks are separate ifs, not else-ifs. Because a GameObject has a single
        // name, at most one branch runs per press.
        if (this.gameObject.name == "Player3dog")
        {

  // FindWithTag returns the first active object with the tag. The follow camera will track that
  // piece during the move.
  target22 = GameObject.FindWithTag("Player3").transform;
player3camfoll.GetComponent<camerascript>().target = target22;

 // dicehot is read as the last throw. The sum uses this piece's own slot, p1index for Player3dog,
 // p2index to p4index for the clones.
 int thrown = dice.GetComponentInChildren<Activethree>().dicehot;
            // Example: dicehot 4 and p1index 6 give targetSquare 10.
            int targetSquare = thrown + dice.GetComponentInChildren<Activethree>().p1index;
            
          // p1 acts as an "already on the board" flag. When it is not 1, the piece is entered
          // instead and the throw is ignored.
          if (dice.GetComponentInChildren<Activethree>().p1 == 1)
            {

               dice.GetComponentInChildren<Activethree>().p1index = targetSquare;
           // Dice.dog is stored one below the target, so it is 9 in the example above. This branch
           // adds no upper bound, so a large index plus the throw is passed on unchecked.
           dice.GetComponentInChildren<Dice>().dog = targetSquare - 1;
                          // Both the entry path and the move path set rohitturn to 3. It is a
                          // fixed value handed to Dice whichever case ran.
                          dice.GetComponentInChildren<Dice>().rohitturn = 3;
               
               

              
            }
            else
            {
                // Entering a piece marks it as on the board and places it on square 1, whatever
                // the throw was.
                dice.GetComponentInChildren<Activethree>().p1 = 1;
                dice.GetComponentInChildren<Activethree>().p1index = 1;
                // targetSquare is reset so the occupancy checks below compare against square 1,
                // the entry square, rather than the thrown sum.
                targetSquare = 1;
              dice.GetComponentInChildren<Dice>().dog = 0;
                // A static field on GameControl, set only on entry. The move path leaves it
                // unchanged.
                GameControl.diceSideThrown2 = 1;
                           dice.GetComponentInChildren<Dice>().rohitturn = 3;
               

              

            
                
            }

            // Activethree holds four occupied squares, detect1 to detect4, each paired with a
            // detectNplayer string. The first slot equal to the target wins, so if two slots share
            // a square only the earlier one is reported.
            if(dice.GetComponentInChildren<Activethree>().detect1==targetSquare)
            {
                    // The "momrohit" marker in Activeone.found12 is what the end of OnPointerDown
                    // tests to choose the landing camera setup and to lower the dice audio.
                    dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
             string activer = dice.GetComponentInChildren<Activethree>().detect1player;
                            dice.GetComponentInChildren<Activeone>().playergone = activer;
                            
                             // Dice records the contested square and the mover's name. The string
                             // differs per branch: Player3, Player3Clone1, Player3Clone2 or
                             // Player3Clone3.
                             dice.GetComponentInChildren<Dice>().gadbadhai = targetSquare;
                             dice.GetComponentInChildren<Dice>().player = "Player3";
            } else if (dice.GetComponentInChildren<Activethree>().detect2 == targetSquare)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
             string activer = dice.GetComponentInChildren<Activethree>().detect2player;
                            dice.GetComponentInChildren<Activeone>().playergone = activer;
                            
                            
                             dice.GetComponentInChildren<Dice>().gadbadhai = targetSquare;
                              dice.GetComponentInChildren<Dice>().player = "Player3";
            } else if (dice.GetComponentInChildren<Activethree>().detect3 == targetSquare)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
             string activer = dice.GetComponentInChildren<Activethree>().detect3player;
                            dice.GetComponentInChildren<Activeone>().playergone = activer;
                            
                             dice.GetComponentInChildren<Dice>().gadbadhai = targetSquare;
                              dice.GetComponentInChildren<Dice>().player = "Player3";
            } else if (dice.GetComponentInChildren<Activethree>().detect4 == targetSquare)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
             string activer = dice.GetComponentInChildren<Activethree>().detect4player;
                            dice.GetComponentInChildren<Activeone>().playergone = activer;
                            
                             dice.GetComponentInChildren<Dice>().gadbadhai = targetSquare;
                              dice.GetComponentInChildren<Dice>().player = "Player3";
            }

            
    
    
              // Resets the main camera's camera123 state before that camera is switched off. The
              // same three steps are repeated in each branch.
              Maincamera22.GetComponent<camera123>().popon = 0;
   
   
   
 // The main camera is disabled here, and the follow camera is enabled at the end of this method,
 // so view control passes to the camera tracking target22.
 Maincamera22.GetComponent<Camera>().enabled = false;
                   // The main camera is parked at a fixed pose. The pose is identical in all four
                   // branches.
                   Maincamera22.gameObject.transform.position = new Vector3(760.4883f, 683.0f, 47.53669f);
                Maincamera22.gameObject.transform.rotation = Quaternion.Euler(49.159f, 258.399f, 0f);





             

            // Called after every Activethree and Dice field above has been written, so MovePlayer
            // sees the updated index, dog and gadbadhai values. Each branch passes its own fixed
            // number: 3, 11, 12 or 13.
            GameControl.MovePlayer(3);
        }
        
         // Same steps as the Player3dog branch, using p2 and p2index, tag Clone7 and
         // MovePlayer(11).
         if (this.gameObject.name == "Player3Clone1dog")
        {

  // Each clone piece is located by its own tag, Clone7, Clone8 or Clone9, rather than by the
  // cached Player3CloneNdog reference.
  target22 = GameObject.FindWithTag("Clone7").transform;
player3camfoll.GetComponent<camerascript>().target = target22;

 int thrown = dice.GetComponentInChildren<Activethree>().dicehot;
            // Entry example: if p2 is not yet 1, p2index becomes 1 and the occupancy test uses
            // square 1, even when dicehot is 6.
            int targetSquare = thrown + dice.GetComponentInChildren<Activethree>().p2index;
            
          if (dice.GetComponentInChildren<Activethree>().p2 == 1)
            {

             dice.GetComponentInChildren<Activethree>().p2index = targetSquare;
              dice.GetComponentInChildren<Dice>().dog = targetSquare - 1;
                          dice.GetComponentInChildren<Dice>().rohitturn = 3;
               
              

              

            
            }
            else
            {
               dice.GetComponentInChildren<Activethree>().p2 = 1;
                dice.GetComponentInChildren<Activethree>().p2index = 1;
                targetSquare = 1;
              dice.GetComponentInChildren<Dice>().dog = 0;
                GameControl.diceSideThrown2 = 1;
                           dice.GetComponentInChildren<Dice>().rohitturn = 3;
               

              

            
                
            }

             if(dice.GetComponentInChildren<Activethree>().detect1==targetSquare)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
             string activer = dice.GetComponentInChildren<Activethree>().detect1player;
                            dice.GetComponentInChildren<Activeone>().playergone = activer;
                            
                            
                             dice.GetComponentInChildren<Dice>().gadbadhai = targetSquare;
                              dice.GetComponentInChildren<Dice>().player = "Player3Clone1";
            } else if (dice.GetComponentInChildren<Activethree>().detect2 == targetSquare)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
             string activer = dice.GetComponentInChildren<Activethree>().detect2player;
                            dice.GetComponentInChildren<Activeone>().playergone = activer;
                            
                             dice.GetComponentInChildren<Dice>().gadbadhai = targetSquare;
                               dice.GetComponentInChildren<Dice>().player = "Player3Clone1";
            } else if (dice.GetComponentInChildren<Activethree>().detect3 == targetSquare)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
             string activer = dice.GetComponentInChildren<Activethree>().detect3player;
                            dice.GetComponentInChildren<Activeone>().playergone = activer;
                            
                             dice.GetComponentInChildren<Dice>().gadbadhai = targetSquare;
                               dice.GetComponentInChildren<Dice>().player = "Player3Clone1";
            } else if (dice.GetComponentInChildren<Activethree>().detect4 == targetSquare)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
             string activer = dice.GetComponentInChildren<Activethree>().detect4player;
                            dice.GetComponentInChildren<Activeone>().playergone = activer;
                            
                             dice.GetComponentInChildren<Dice>().gadbadhai = targetSquare;
                               dice.GetComponentInChildren<Dice>().player = "Player3Clone1";
            }
            
    
    
             Maincamera22.GetComponent<camera123>().popon = 0;
   
   
   
 Maincamera22.GetComponent<Camera>().enabled = false;
                   Maincamera22.gameObject.transform.position = new Vector3(760.4883f, 683.0f, 47.53669f);
                Maincamera22.gameObject.transform.rotation = Quaternion.Euler(49.159f, 258.399f, 0f);



              

            GameControl.MovePlayer(11);
        }
          // Same steps using p3 and p3index, tag Clone8 and MovePlayer(12).
          if (this.gameObject.name == "Player3Clone2dog")
        {

  target22 = GameObject.FindWithTag("Clone8").transform;
player3camfoll.GetComponent<camerascript>().target = target22;

 int thrown = dice.GetComponentInChildren<Activethree>().dicehot;
            // Move example: dicehot 3 and p3index 7 store p3index 10 and Dice.dog 9.
            int targetSquare = thrown + dice.GetComponentInChildren<Activethree>().p3index;
            
          if (dice.GetComponentInChildren<Activethree>().p3 == 1)
            {

                dice.GetComponentInChildren<Activethree>().p3index = targetSquare;
             dice.GetComponentInChildren<Dice>().dog = targetSquare - 1;
                          dice.GetComponentInChildren<Dice>().rohitturn = 3;
               
              

              

           
            }
            else
            {
               dice.GetComponentInChildren<Activethree>().p3 = 1;
                dice.GetComponentInChildren<Activethree>().p3index = 1;
                targetSquare = 1;
              dice.GetComponentInChildren<Dice>().dog = 0;
                GameControl.diceSideThrown2 = 1;
                           dice.GetComponentInChildren<Dice>().rohitturn = 3;
               

              

            
                
            }
            
             if(dice.GetComponentInChildren<Activethree>().detect1==targetSquare)
            {
                    dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
             string activer = dice.GetComponentInChildren<Activethree>().detect1player;
                            dice.GetComponentInChildren<Activeone>().playergone = activer;
                            
                            
                             dice.GetComponentInChildren<Dice>().gadbadhai = targetSquare;
                               dice.GetComponentInChildren<Dice>().player = "Player3Clone2";
            } else if (dice.GetComponentInChildren<Activethree>().detect2 == targetSquare)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
             string activer = dice.GetComponentInChildren<Activethree>().detect2player;
                            dice.GetComponentInChildren<Activeone>().playergone = activer;
                            
                             dice.GetComponentInChildren<Dice>().gadbadhai = targetSquare;
                              dice.GetComponentInChildren<Dice>().player = "Player3Clone2";
            } else if (dice.GetComponentInChildren<Activethree>().detect3 == targetSquare)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
             string activer = dice.GetComponentInChildren<Activethree>().detect3player;
                            dice.GetComponentInChildren<Activeone>().playergone = activer;
                            
                             dice.GetComponentInChildren<Dice>().gadbadhai = targetSquare;
                              dice.GetComponentInChildren<Dice>().player = "Player3Clone2";
            } else if (dice.GetComponentInChildren<Activethree>().detect4 == targetSquare)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
             string activer = dice.GetComponentInChildren<Activethree>().detect4player;
                            dice.GetComponentInChildren<Activeone>().playergone = activer;
                            
                             dice.GetComponentInChildren<Dice>().gadbadhai = targetSquare;
                              dice.GetComponentInChildren<Dice>().player = "Player3Clone2";
            }
            
    
    
              Maincamera22.GetComponent<camera123>().popon = 0;
   
   
   
 Maincamera22.GetComponent<Camera>().enabled = false;
                   Maincamera22.gameObject.transform.position = new Vector3(760.4883f, 683.0f, 47.53669f);
                Maincamera22.gameObject.transform.rotation = Quaternion.Euler(49.159f, 258.399f, 0f);





              

            GameControl.MovePlayer(12);
        }
          // Same steps using p4 and p4index, tag Clone9 and MovePlayer(13).
          if (this.gameObject.name == "Player3Clone3dog")
        {

  target22 = GameObject.FindWithTag("Clone9").transform;
player3camfoll.GetComponent<camerascript>().target = target22;

 int thrown = dice.GetComponentInChildren<Activethree>().dicehot;
            int targetSquare = thrown + dice.GetComponentInChildren<Activethree>().p4index;
            
          if (dice.GetComponentInChildren<Activethree>().p4 == 1)
            {

               dice.GetComponentInChildren<Activethree>().p4index =targetSquare;
               dice.GetComponentInChildren<Dice>().dog = targetSquare - 1;
                          dice.GetComponentInChildren<Dice>().rohitturn = 3;
               

              

              
            }
            else
            {
                dice.GetComponentInChildren<Activethree>().p4 = 1;
                dice.GetComponentInChildren<Activethree>().p4index = 1;
                targetSquare = 1;
              dice.GetComponentInChildren<Dice>().dog = 0;
                GameControl.diceSideThrown2 = 1;
                           dice.GetComponentInChildren<Dice>().rohitturn = 3;
               

              

            
                
            }
// If none of detect1 to detect4 equals the target, found12, playergone, gadbadhai and player are
// left as they were before this press.
if(dice.GetComponentInChildren<Activethree>().detect1==targetSquare)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
             string activer = dice.GetComponentInChildren<Activethree>().detect1player;
                            dice.GetComponentInChildren<Activeone>().playergone = activer;
                            
                             dice.GetComponentInChildren<Dice>().gadbadhai= targetSquare;
                             dice.GetComponentInChildren<Dice>().player = "Player3Clone3";
            } else if (dice.GetComponentInChildren<Activethree>().detect2 == targetSquare)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
             string activer = dice.GetComponentInChildren<Activethree>().detect2player;
                            dice.GetComponentInChildren<Activeone>().playergone = activer;
                            
                             dice.GetComponentInChildren<Dice>().gadbadhai= targetSquare;
                             dice.GetComponentInChildren<Dice>().player = "Player3Clone3";
            } else if (dice.GetComponentInChildren<Activethree>().detect3 == targetSquare)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
             string activer = dice.GetComponentInChildren<Activethree>().detect3player;
                            dice.GetComponentInChildren<Activeone>().playergone = activer;
                            
                             dice.GetComponentInChildren<Dice>().gadbadhai= targetSquare;
                             dice.GetComponentInChildren<Dice>().player = "Player3Clone3";
            } else if (dice.GetComponentInChildren<Activethree>().detect4 == targetSquare)
            {
                dice.GetComponentInChildren<Activeone>().found12 = "momrohit";
             string activer = dice.GetComponentInChildren<Activethree>().detect4player;
                            dice.GetComponentInChildren<Activeone>().playergone = activer;
                            
                             dice.GetComponentInChildren<Dice>().gadbadhai= targetSquare;
                             dice.GetComponentInChildren<Dice>().player = "Player3Clone3";
            }
            
    
    
              Maincamera22.GetComponent<camera123>().popon = 0;
   
   
   
 Maincamera22.GetComponent<Camera>().enabled = false;
                   Maincamera22.gameObject.transform.position = new Vector3(760.4883f, 683.0f, 47.53669f);
                Maincamera22.gameObject.transform.rotation = Quaternion.Euler(49.159f, 258.399f, 0f);





              

            GameControl.MovePlayer(13);
        }


        
        
        
        // This hide sequence runs on every press, even when the object's name matched no branch.
        // In that case the markers and pieces disappear without any move being made.
        if (Arrow3 != null)
        {
            Arrow3.SetActive(false);
        }
        
        if (Play3Arrow3clone1 != null)
        {
            Play3Arrow3clone1.SetActive(false);
        }
        
        if (Play3Arrow3clone2 != null)
        {
            Play3Arrow3clone2.SetActive(false);
        }
         if (Play3Arrow3clone3 != null)
        {
            Play3Arrow3clone3.SetActive(false);
        }
        
        // Deactivating the dogs also deactivates this script's own object when it is one of them.
        // That stops further presses on it until something reactivates it.
        if (Player3dog != null)
        {
            Player3dog.SetActive(false);
        }
        if (Player3Clone1dog != null)
        {
            Player3Clone1dog.SetActive(false);
        }
        if (Player3Clone2dog != null)
        {
            Player3Clone2dog.SetActive(false);
        }
         if (Player3Clone3dog != null)
        {
            Player3Clone3dog.SetActive(false);
        }

         // found12 is never cleared in this method. The test sees whatever Activeone holds, which
         // this press set to "momrohit" only if a detect slot matched.
         if (dice.GetComponentInChildren<Activeone>().found12 == "momrohit")
                    {
                    // The alternate offset on the follow camera's camerascript is applied only on
                    // this path. The other path keeps whatever offset the camera already had.
                    player3camfoll.GetComponentInChildren<camerascript>().offset = new Vector3(60.0f, 85.0f,-41.6f);

            
                if (player3camfoll != null)
                {
                    player3camfoll.GetComponent<Camera>().enabled = true;
                    // The first AudioSource found on Dice or its children is set to 0.25 volume.
                    // Nothing in this method raises it again on the other path.
                    AudioSource grr = dice.gameObject.GetComponentInChildren<AudioSource>();
                    grr.volume = .25f;
                }
            } else
            {
                 // Without a match, the only change is to enable the follow camera. This completes
                 // the camera handoff begun when the main camera was disabled.
                 if (player3camfoll != null)
                {
                    player3camfoll.GetComponent<Camera>().enabled = true;
                }
            }
             
              
        
    }
        
       
}
