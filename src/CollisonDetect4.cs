using UnityEngine;


public class CollisonDetect4: MonoBehaviour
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

		else if (Ctag == "Player4"|| Ctag == "Clone10" || Ctag == "Clone11" || Ctag == "Clone12") //red player dice block another player the member.
		{
		} 

		else if (Dice.GetComponentInChildren<Activefour> ().detect1 == 0) 
		{
			Dice.GetComponentInChildren<Activefour>().detect1 = transform.GetSiblingIndex ();
			Dice.GetComponentInChildren<Activefour>().detect1player = Cobjectname; //getname to player act
			gameObject.GetComponent<BoxCollider> ().enabled = false;//so such as if it detect 3 it cant be more another one detect11
			gameObject.GetComponent<CollisonDetect4> ().yesitis = 1;
		} 
		else if (Dice.GetComponentInChildren<Activefour> ().detect2 == 0) 
		{
			Dice.GetComponentInChildren<Activefour>().detect2 = transform.GetSiblingIndex ();
			Dice.GetComponentInChildren<Activefour>().detect2player = Cobjectname; //getname to player act
			gameObject.GetComponent<BoxCollider> ().enabled = false;//so such as if it detect 3 it cant be more another one detect11
			gameObject.GetComponent<CollisonDetect4> ().yesitis = 1;
		} 
		else if (Dice.GetComponentInChildren<Activefour> ().detect3 == 0) 
		{
			Dice.GetComponentInChildren<Activefour>().detect3 = transform.GetSiblingIndex ();
			Dice.GetComponentInChildren<Activefour>().detect3player = Cobjectname; //getname to player act
			gameObject.GetComponent<BoxCollider> ().enabled = false;//so such as if it detect 3 it cant be more another one detect11
			gameObject.GetComponent<CollisonDetect4> ().yesitis = 1;
		} 
		else if (Dice.GetComponentInChildren<Activefour> ().detect4 == 0) 
		{
			Dice.GetComponentInChildren<Activefour>().detect4 = transform.GetSiblingIndex ();
			Dice.GetComponentInChildren<Activefour>().detect4player = Cobjectname; //getname to player act
			gameObject.GetComponent<BoxCollider> ().enabled = false;//so such as if it detect 3 it cant be more another one detect11
			gameObject.GetComponent<CollisonDetect4> ().yesitis = 1;
		} 


	}

}
