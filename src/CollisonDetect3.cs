using UnityEngine;


public class CollisonDetect3: MonoBehaviour
{
	private GameObject Dice;
	public int yesitis ;
	private int collisionCount;

	void Start ()
	{
		Dice = GameObject.Find("Dice");
	}

	void OnTriggerEnter(Collider collision)
	{
		string Ctag = collision.gameObject.tag;
		string Cobjectname=collision.gameObject.name;
		if (Ctag.Contains("Untagged") || Ctag.Contains("default"))
		{
		} 
		else if (Ctag == "Player3"|| Ctag == "Clone7" || Ctag == "Clone8" || Ctag == "Clone9") //Green player dice block another player the member.
		{
		} 
		
		else if (Dice.GetComponentInChildren<Activethree> ().detect1 == 0) 
		{
			Dice.GetComponentInChildren<Activethree>().detect1 = transform.GetSiblingIndex ();
			Dice.GetComponentInChildren<Activethree>().detect1player = Cobjectname; //getname to player act
			gameObject.GetComponent<BoxCollider> ().enabled = false;//so such as if it detect 3 it cant be more another one detect11
			gameObject.GetComponent<CollisonDetect3> ().yesitis = 1;
		} 
		else if (Dice.GetComponentInChildren<Activethree> ().detect2 == 0) 
		{
			Dice.GetComponentInChildren<Activethree>().detect2 = transform.GetSiblingIndex ();
			Dice.GetComponentInChildren<Activethree>().detect2player = Cobjectname; //getname to player act
			gameObject.GetComponent<BoxCollider> ().enabled = false;//so such as if it detect 3 it cant be more another one detect11
			gameObject.GetComponent<CollisonDetect3> ().yesitis = 1;
		} 
		else if (Dice.GetComponentInChildren<Activethree> ().detect3 == 0) 
		{
			Dice.GetComponentInChildren<Activethree>().detect3 = transform.GetSiblingIndex ();
			Dice.GetComponentInChildren<Activethree>().detect3player = Cobjectname; //getname to player act
			gameObject.GetComponent<BoxCollider> ().enabled = false;//so such as if it detect 3 it cant be more another one detect11
			gameObject.GetComponent<CollisonDetect3> ().yesitis = 1;
		} 
		else if (Dice.GetComponentInChildren<Activethree> ().detect4 == 0) 
		{
			Dice.GetComponentInChildren<Activethree>().detect4 = transform.GetSiblingIndex ();
			Dice.GetComponentInChildren<Activethree>().detect4player = Cobjectname; //getname to player act
			gameObject.GetComponent<BoxCollider> ().enabled = false;//so such as if it detect 3 it cant be more another one detect11
			gameObject.GetComponent<CollisonDetect3> ().yesitis = 1;
		} 

	}

}
