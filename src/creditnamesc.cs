/*
 * Hides the credits popup at start and shows it again when this object receives a pointer press.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class creditnamesc : MonoBehaviour, IPointerDownHandler {


	GameObject creditnames;//credit pop up

		
	void Start () {
		// GameObject.Find only returns active objects, so the popup must be active when the scene
		// loads.
		creditnames = GameObject.Find ("creditnames");
		creditnames.SetActive(false);
	}


	public void OnPointerDown(PointerEventData eventData)
	{
		creditnames.SetActive (true);
	}
}
