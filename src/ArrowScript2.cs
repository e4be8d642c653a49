/*
 * Handles a tap on one of player two's four token markers and moves the matching piece. Start
 * caches scene objects by name. OnPointerDown picks a branch from the tapped object's own name and
 * points the follow camera at the matching tagged piece. It then adds the dice value to that
 * piece's square index in Activetwo, or puts the piece on square 1 if it has not yet entered. It
 * compares the landing square with the four detect squares, parks the main camera and calls
 * GameControl.MovePlayer. Finally it hides every arrow and marker, enables the follow camera and
 * hides player2cam.
 */
using UnityEngine;

using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ArrowScript2 : MonoBehaviour,IPointerDownHandler
{


    /// <summary>
    /// Camera and arrow objects, all filled in Start by exact scene name; GameObject.Find skips
    /// inactive objects, so any of these that are inactive at scene start stay null.
    /// </summary>
    private GameObject Arrow2,player2camfoll,MainCamera;
    private GameObject camplayfollow,player2cam,player1cam,Maincamera22;
   
    /// <summary>
    /// Player two's piece and its three clones, cached in Start alongside the matching markers
    /// below.
    /// </summary>
    private GameObject Player2,Player2Clone1,Player2Clone2,Player2Clone3;

 private GameObject Player2dog,Player2Clone1dog,Player2Clone2dog,Player2Clone3dog;
    public int lorlafen1;
     /// <summary>
     /// Transform of the piece the follow camera should track, reassigned on every tap from the
     /// piece's tag.
     /// </summary>
     private Transform target22;

     private GameObject Play2Arrow2clone1,Play2Arrow2clone2,Play2Arrow2clone3;
    /// <summary>
    /// Holds the Activetwo, Activeone and Dice components that are read and written on every tap;
    /// each access searches the dice hierarchy again with GetComponentInChildren.
    /// </summary>
    private GameObject dice;

     private string madarchodharami;
    private int killer = 1;
  

 
    /// <summary>
    /// Runs before any tap can be handled, so every cached field is ready when OnPointerDown reads
    /// it.
    /// </summary>
    void Start()
    {
        Arrow2 = GameObject.Find("Arrow2");
        
        Play2Arrow2clone1 = GameObject.Find("Play2Arrow2clone1");
        Play2Arrow2clone2 = GameObject.Find("Play2Arrow2clone2");
        Play2Arrow2clone3 = GameObject.Find("Play2Arrow2clone3");
        player2camfoll = GameObject.Find("player2camfoll");
        player2cam = GameObject.Find("player2cam");
        Maincamera22 = GameObject.Find("Camera1234");
        dice = GameObject.Find("Dice");
 Player2dog = GameObject.Find("Player2dog");
 Player2Clone1dog = GameObject.Find("Player2Clone1dog");
 Player2Clone2dog = GameObject.Find("Player2Clone2dog");
 Player2Clone3dog = GameObject.Find("Player2Clone3dog");
 Player2 = GameObject.Find("Player2");
        Player2Clone1 = GameObject.Find("Player2Clone1");
        Player2Clone2 = GameObject.Find("Player2Clone2");
        Player2Clone3 = GameObject.Find("Player2Clone3");
    }

    /// <summary>
    /// The four name checks are separate ifs, but a GameObject has one name, so at most one branch
    /// runs per tap; the hiding and camera steps after them run for every tap, even when no name
    /// matches.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {

         // The tapped marker stands for player two's base piece, which uses the p1 and p1index
         // fields of Activetwo.
         if(gameObject.name=="Player2dog")
        {
              // FindWithTag returns one active object carrying the tag, and the follow camera
              // starts tracking that piece.
              target22 = GameObject.FindWithTag("Player2").transform;
                                player2camfoll.GetComponent<camerascript>().target = target22;



 int thrown = dice.GetComponentInChildren<Activetwo>().dicehot;
int square = dice.GetComponentInChildren<Activetwo>().p1index;
// Landing square is the dice value plus the current square, e.g. dicehot 4 and p1index 7 give
// total2 11.
int total2 = thrown + square;
// A p1 value of 1 means the piece is already on the board; any other value takes the entry path
// below.
if(dice.GetComponentInChildren<Activetwo>().p1==1)
{
// With the example numbers, p1index becomes 11 and Dice.dog becomes 10, one less than the square.
dice.GetComponentInChildren<Activetwo>().p1index = total2;
dice.GetComponentInChildren<Dice>().dog = total2-1;
 
dice.GetComponentInChildren<Dice>().rohitturn = 2;
}
else
{
// On entry the dice value is ignored: the piece is marked as on the board, placed on square 1, dog
// is set to 0 and GameControl.diceSideThrown2 is forced to 1.
dice.GetComponentInChildren<Activetwo>().p1 = 1;
dice.GetComponentInChildren<Activetwo>().p1index = 1;
total2 = 1;

dice.GetComponentInChildren<Dice>().dog=0;
                GameControl.diceSideThrown2 = 1;
                  dice.GetComponentInChildren<Dice>().rohitturn = 2;
           


    


}





 // Checks whether the landing square equals one of four squares tracked by Activetwo; because this
 // is an else-if chain, only the first match is recorded, e.g. if detect1 and detect3 both equal
 // 11, only detect1player is stored.
 if(dice.GetComponentInChildren<Activetwo>().detect1==total2)
            {
    
  
           // On a match, this marker string is written to Activeone.found12 and read again at the
           // end of this method to change the camera and audio. The name of the piece at that
           // square goes to playergone, the square to gadbadhai and the moving piece's name to
           // Dice.player.
           dice.GetComponentInChildren<Activeone>().found12 = "momrohit";  
           string pandafisr12 =     dice.GetComponentInChildren<Activetwo>().detect1player;
        dice.GetComponentInChildren<Activeone>().playergone = pandafisr12;
         dice.GetComponentInChildren<Dice>().gadbadhai = total2;
         dice.GetComponentInChildren<Dice>().player = "Player2";



            
            }
      else if(dice.GetComponentInChildren<Activetwo>().detect2==total2)
            {
                
  
           dice.GetComponentInChildren<Activeone>().found12 = "momrohit";  
           string pandafisr12 =     dice.GetComponentInChildren<Activetwo>().detect2player;
        dice.GetComponentInChildren<Activeone>().playergone = pandafisr12;
         dice.GetComponentInChildren<Dice>().gadbadhai = total2;
         dice.GetComponentInChildren<Dice>().player = "Player2";

                
            }
        else if(dice.GetComponentInChildren<Activetwo>().detect3==total2)
            {
 
  
           dice.GetComponentInChildren<Activeone>().found12 = "momrohit";  
           string pandafisr12 =     dice.GetComponentInChildren<Activetwo>().detect3player;
        dice.GetComponentInChildren<Activeone>().playergone = pandafisr12;
         dice.GetComponentInChildren<Dice>().gadbadhai = total2;
         dice.GetComponentInChildren<Dice>().player = "Player2";

                
            }
        else if(dice.GetComponentInChildren<Activetwo>().detect4==total2)
            {
  
           dice.GetComponentInChildren<Activeone>().found12 = "momrohit";  
           string pandafisr12 =     dice.GetComponentInChildren<Activetwo>().detect4player;
        dice.GetComponentInChildren<Activeone>().playergone = pandafisr12;
         dice.GetComponentInChildren<Dice>().gadbadhai = total2;
         dice.GetComponentInChildren<Dice>().player = "Player2";

                
            }

        

 






               
       // Resets popon, turns off the main camera and puts it back at a fixed pose before the move
       // starts; all four branches use the same pose.
       Maincamera22.GetComponent<camera123>().popon = 0;
           Maincamera22.GetComponent<Camera>().enabled = false;
            Maincamera22.gameObject.transform.position = new Vector3(552.3692f,652.4256f, 206.5323f);
            Maincamera22.gameObject.transform.rotation = Quaternion.Euler(40.909f, 169.55f , 0f);
        // Starts the move with this piece's code, 2; the clone branches pass 8, 9 and 10. It runs
        // after the index updates above, so the stored values already hold the new square.
        GameControl.MovePlayer(2);


        



                }

                 

     // Branch for the first clone: same steps as above, but it uses the Clone4 tag, the p2 and
     // p2index fields and the piece name Player2Clone1.
     if(gameObject.name=="Player2Clone1dog")
        {

               target22 = GameObject.FindWithTag("Clone4").transform;
                  player2camfoll.GetComponent<camerascript>().target = target22;




 // Worked case: dicehot 6 and p2index 3 give total2 9, so p2index becomes 9 and dog 8 if the clone
 // is already on the board.
 int thrown = dice.GetComponentInChildren<Activetwo>().dicehot;
int square = dice.GetComponentInChildren<Activetwo>().p2index;
int total2 = thrown + square;
if(dice.GetComponentInChildren<Activetwo>().p2==1)
{
dice.GetComponentInChildren<Activetwo>().p2index = total2;
dice.GetComponentInChildren<Dice>().dog = total2-1;
 
dice.GetComponentInChildren<Dice>().rohitturn = 2;
    



}
else
{
dice.GetComponentInChildren<Activetwo>().p2 = 1;
dice.GetComponentInChildren<Activetwo>().p2index = 1;
total2 = 1;

dice.GetComponentInChildren<Dice>().dog=0;
                   GameControl.diceSideThrown2 = 1;
                  dice.GetComponentInChildren<Dice>().rohitturn = 2;
          
}



 // Same first-match-wins comparison against the four detect squares, recording Player2Clone1 as
 // the moving piece.
 if(dice.GetComponentInChildren<Activetwo>().detect1==total2)
            {
 
  
           dice.GetComponentInChildren<Activeone>().found12 = "momrohit";  
           string pandafisr12 =     dice.GetComponentInChildren<Activetwo>().detect1player;
        dice.GetComponentInChildren<Activeone>().playergone = pandafisr12;
         dice.GetComponentInChildren<Dice>().gadbadhai = total2;
       dice.GetComponentInChildren<Dice>().player = "Player2Clone1";


            
            }
      else if(dice.GetComponentInChildren<Activetwo>().detect2==total2)
            {
   
  
           dice.GetComponentInChildren<Activeone>().found12 = "momrohit";  
           string pandafisr12 =     dice.GetComponentInChildren<Activetwo>().detect2player;
        dice.GetComponentInChildren<Activeone>().playergone = pandafisr12;
         dice.GetComponentInChildren<Dice>().gadbadhai = total2;
        dice.GetComponentInChildren<Dice>().player = "Player2Clone1";

                
            }
        else if(dice.GetComponentInChildren<Activetwo>().detect3==total2)
            {
   
  
           dice.GetComponentInChildren<Activeone>().found12 = "momrohit";  
           string pandafisr12 =     dice.GetComponentInChildren<Activetwo>().detect3player;
        dice.GetComponentInChildren<Activeone>().playergone = pandafisr12;
         dice.GetComponentInChildren<Dice>().gadbadhai = total2;
        dice.GetComponentInChildren<Dice>().player = "Player2Clone1";

                
            }
        else if(dice.GetComponentInChildren<Activetwo>().detect4==total2)
            {
  
           dice.GetComponentInChildren<Activeone>().found12 = "momrohit";  
           string pandafisr12 =     dice.GetComponentInChildren<Activetwo>().detect4player;
        dice.GetComponentInChildren<Activeone>().playergone = pandafisr12;
         dice.GetComponentInChildren<Dice>().gadbadhai = total2;
          dice.GetComponentInChildren<Dice>().player = "Player2Clone1";

                
            }


        


 



        // Main camera reset matches the other branches before this clone moves.
        Maincamera22.GetComponent<camera123>().popon = 0;
          Maincamera22.GetComponent<Camera>().enabled = false;
            Maincamera22.gameObject.transform.position = new Vector3(552.3692f,652.4256f, 206.5323f);
            Maincamera22.gameObject.transform.rotation = Quaternion.Euler(40.909f, 169.55f , 0f);
        // Moves the first clone with code 8.
        GameControl.MovePlayer(8);


        



                }
          // Branch for the second clone: Clone5 tag, p3 and p3index fields, piece name
          // Player2Clone2.
          if(gameObject.name=="Player2Clone2dog")
        {

                 target22 = GameObject.FindWithTag("Clone5").transform;
                    player2camfoll.GetComponent<camerascript>().target = target22;




 int thrown = dice.GetComponentInChildren<Activetwo>().dicehot;
int square = dice.GetComponentInChildren<Activetwo>().p3index;
int total2 = thrown + square;
// Entry path puts the clone on square 1 whatever was thrown, as in the first branch.
if(dice.GetComponentInChildren<Activetwo>().p3==1)
{
dice.GetComponentInChildren<Activetwo>().p3index = total2;
dice.GetComponentInChildren<Dice>().dog = total2-1;
 
dice.GetComponentInChildren<Dice>().rohitturn = 2;



}
else
{
dice.GetComponentInChildren<Activetwo>().p3 = 1;
dice.GetComponentInChildren<Activetwo>().p3index = 1;
total2 = 1;

dice.GetComponentInChildren<Dice>().dog=0;
                     GameControl.diceSideThrown2 = 1;
                  dice.GetComponentInChildren<Dice>().rohitturn = 2;
          
}



 // Only the first matching detect square is recorded for Player2Clone2.
 if(dice.GetComponentInChildren<Activetwo>().detect1==total2)
            {
 
  
           dice.GetComponentInChildren<Activeone>().found12 = "momrohit";  
           string pandafisr12 =     dice.GetComponentInChildren<Activetwo>().detect1player;
        dice.GetComponentInChildren<Activeone>().playergone = pandafisr12;
         dice.GetComponentInChildren<Dice>().gadbadhai = total2;
        dice.GetComponentInChildren<Dice>().player = "Player2Clone2";


            
            }
      else if(dice.GetComponentInChildren<Activetwo>().detect2==total2)
            {
  
  
           dice.GetComponentInChildren<Activeone>().found12 = "momrohit";  
           string pandafisr12 =     dice.GetComponentInChildren<Activetwo>().detect2player;
        dice.GetComponentInChildren<Activeone>().playergone = pandafisr12;
         dice.GetComponentInChildren<Dice>().gadbadhai = total2;
         dice.GetComponentInChildren<Dice>().player = "Player2Clone2";

                
            }
        else if(dice.GetComponentInChildren<Activetwo>().detect3==total2)
            {
  
             
  
           dice.GetComponentInChildren<Activeone>().found12 = "momrohit";  
           string pandafisr12 =     dice.GetComponentInChildren<Activetwo>().detect3player;
        dice.GetComponentInChildren<Activeone>().playergone = pandafisr12;
         dice.GetComponentInChildren<Dice>().gadbadhai = total2;
        dice.GetComponentInChildren<Dice>().player = "Player2Clone2";

                
            }
        else if(dice.GetComponentInChildren<Activetwo>().detect4==total2)
            {
 
  
           dice.GetComponentInChildren<Activeone>().found12 = "momrohit";  
           string pandafisr12 =     dice.GetComponentInChildren<Activetwo>().detect4player;
        dice.GetComponentInChildren<Activeone>().playergone = pandafisr12;
         dice.GetComponentInChildren<Dice>().gadbadhai = total2;
    dice.GetComponentInChildren<Dice>().player = "Player2Clone2";

                
            }

        

 






      
       Maincamera22.GetComponent<camera123>().popon = 0;
          Maincamera22.GetComponent<Camera>().enabled = false;
            Maincamera22.gameObject.transform.position = new Vector3(552.3692f,652.4256f, 206.5323f);
            Maincamera22.gameObject.transform.rotation = Quaternion.Euler(40.909f, 169.55f , 0f);
          // Moves the second clone with code 9.
          GameControl.MovePlayer(9);


        



                }

   // Branch for the third clone: Clone6 tag, p4 and p4index fields, piece name Player2Clone3.
   if(gameObject.name=="Player2Clone3dog")
        {


                  target22 = GameObject.FindWithTag("Clone6").transform;
                   player2camfoll.GetComponent<camerascript>().target = target22;



 int thrown = dice.GetComponentInChildren<Activetwo>().dicehot;
int square = dice.GetComponentInChildren<Activetwo>().p4index;
int total2 = thrown + square;
// If p4 is already 1, the clone moves forward by the dice value; otherwise it enters on square 1.
if(dice.GetComponentInChildren<Activetwo>().p4==1)
{
dice.GetComponentInChildren<Activetwo>().p4index = total2;
dice.GetComponentInChildren<Dice>().dog = total2-1;
 
dice.GetComponentInChildren<Dice>().rohitturn = 2;


 
}
else
{
dice.GetComponentInChildren<Activetwo>().p4 = 1;
dice.GetComponentInChildren<Activetwo>().p4index = 1;
total2 = 1;

dice.GetComponentInChildren<Dice>().dog=0;
               GameControl.diceSideThrown2 = 1;
                  dice.GetComponentInChildren<Dice>().rohitturn = 2;
          
}




 // Only the first matching detect square is recorded for Player2Clone3.
 if(dice.GetComponentInChildren<Activetwo>().detect1==total2)
            {
  
  
           dice.GetComponentInChildren<Activeone>().found12 = "momrohit";  
           string pandafisr12 =     dice.GetComponentInChildren<Activetwo>().detect1player;
        dice.GetComponentInChildren<Activeone>().playergone = pandafisr12;
         dice.GetComponentInChildren<Dice>().gadbadhai = total2;
        dice.GetComponentInChildren<Dice>().player = "Player2Clone3";


           
            }
      else if(dice.GetComponentInChildren<Activetwo>().detect2==total2)
            {
                
  
           dice.GetComponentInChildren<Activeone>().found12 = "momrohit";  
           string pandafisr12 =     dice.GetComponentInChildren<Activetwo>().detect2player;
        dice.GetComponentInChildren<Activeone>().playergone = pandafisr12;
         dice.GetComponentInChildren<Dice>().gadbadhai = total2;
        dice.GetComponentInChildren<Dice>().player = "Player2Clone3";

                
            }
        else if(dice.GetComponentInChildren<Activetwo>().detect3==total2)
            {
  
  
           dice.GetComponentInChildren<Activeone>().found12 = "momrohit";  
           string pandafisr12 =     dice.GetComponentInChildren<Activetwo>().detect3player;
        dice.GetComponentInChildren<Activeone>().playergone = pandafisr12;
         dice.GetComponentInChildren<Dice>().gadbadhai = total2;
           dice.GetComponentInChildren<Dice>().player = "Player2Clone3";

                
            }
        else if(dice.GetComponentInChildren<Activetwo>().detect4==total2)
            {
 
           dice.GetComponentInChildren<Activeone>().found12 = "momrohit";  
           string pandafisr12 =     dice.GetComponentInChildren<Activetwo>().detect4player;
        dice.GetComponentInChildren<Activeone>().playergone = pandafisr12;
         dice.GetComponentInChildren<Dice>().gadbadhai = total2;
        dice.GetComponentInChildren<Dice>().player = "Player2Clone3";

                
            }

        

 






       Maincamera22.GetComponent<camera123>().popon = 0;
          Maincamera22.GetComponent<Camera>().enabled = false;
            Maincamera22.gameObject.transform.position = new Vector3(552.3692f,652.4256f, 206.5323f);
            Maincamera22.gameObject.transform.rotation = Quaternion.Euler(40.909f, 169.55f , 0f);
            // Moves the third clone with code 10.
            GameControl.MovePlayer(10);


        



                }

        // Hides all four arrows and all four markers after any tap so a second choice cannot be
        // made; each one is checked for null because Start may have found nothing under that name.
        if(Arrow2!=null)
        {
        Arrow2.SetActive(false);

        }

         if(Play2Arrow2clone1!=null)
        {
        Play2Arrow2clone1.SetActive(false);
        }
         if(Play2Arrow2clone2!=null)
        {
        Play2Arrow2clone2.SetActive(false);
        }
         if(Play2Arrow2clone3!=null)
        {
        Play2Arrow2clone3.SetActive(false);
        }
         if(Player2dog!=null)
        {
         Player2dog.SetActive(false);
        }
         if(Player2Clone1dog!=null)
        {
       Player2Clone1dog.SetActive(false);
        }
         if(Player2Clone2dog!=null)
        {
       Player2Clone2dog.SetActive(false);
        }
         if(Player2Clone3dog!=null)
        {
          Player2Clone3dog.SetActive(false);
        }

         // Reads the marker written by any branch above. When a match was found, the follow camera
         // gets a wider offset, and the first AudioSource in the dice hierarchy drops to volume
         // 0.05.
         if(dice.GetComponentInChildren<Activeone>().found12 == "momrohit")
        {
         player2camfoll.GetComponentInChildren<camerascript>().offset = new Vector3(100f, 100f, -6.75f);





   if (player2camfoll != null)
       { 
          player2camfoll.GetComponent<Camera>().enabled = true;
         
                AudioSource lorlafen = dice.gameObject.GetComponentInChildren<AudioSource>();
                       lorlafen.volume = 0.05f;


        }
     }
    else  if(player2camfoll != null)
      {      
         player2camfoll.GetComponent<Camera>().enabled = true;
      }
       
         // The player2cam object is turned off on every tap, after the follow camera has been
         // enabled.
         if(player2cam != null)
       { 
          player2cam.SetActive(false);
       }  
       
  

        

     
    }


 
}
