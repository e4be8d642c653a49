using UnityEngine;


public class CollisonDetect2: MonoBehaviour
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
		else if (Ctag == "Player2"|| Ctag == "Clone4" || Ctag == "Clone5" || Ctag == "Clone6") //blue player dice block another player the member.
		{
		} 
		
		else if (Dice.GetComponentInChildren<Activetwo> ().detect1 == 0) 
		{
			Dice.GetComponentInChildren<Activetwo>().detect1 = transform.GetSiblingIndex ();
			Dice.GetComponentInChildren<Activetwo>().detect1player = Cobjectname; //getname to player act
			gameObject.GetComponent<BoxCollider> ().enabled = false;//so such as if it detect 3 it cant be more another one detect11
			gameObject.GetComponent<CollisonDetect2> ().yesitis = 1;
		} 
		else if (Dice.GetComponentInChildren<Activetwo> ().detect2 == 0) 
		{
			Dice.GetComponentInChildren<Activetwo>().detect2 = transform.GetSiblingIndex ();
			Dice.GetComponentInChildren<Activetwo>().detect2player = Cobjectname; //getname to player act
			gameObject.GetComponent<BoxCollider> ().enabled = false;//so such as if it detect 3 it cant be more another one detect11
			gameObject.GetComponent<CollisonDetect2> ().yesitis = 1;
		} 
		else if (Dice.GetComponentInChildren<Activetwo> ().detect3 == 0) 
		{
			Dice.GetComponentInChildren<Activetwo>().detect3 = transform.GetSiblingIndex ();
			Dice.GetComponentInChildren<Activetwo>().detect3player = Cobjectname; //getname to player act
			gameObject.GetComponent<BoxCollider> ().enabled = false;//so such as if it detect 3 it cant be more another one detect11
			gameObject.GetComponent<CollisonDetect2> ().yesitis = 1;
		} 
		else if (Dice.GetComponentInChildren<Activetwo> ().detect4 == 0) 
		{
			Dice.GetComponentInChildren<Activetwo>().detect4 = transform.GetSiblingIndex ();
			Dice.GetComponentInChildren<Activetwo>().detect4player = Cobjectname; //getname to player act
			gameObject.GetComponent<BoxCollider> ().enabled = false;//so such as if it detect 3 it cant be more another one detect11
			gameObject.GetComponent<CollisonDetect2> ().yesitis = 1;
		} 

	}

}
