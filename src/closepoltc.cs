/*
 * Caches the object named Privacypage in Start and deactivates it on press. It must be active at
 * Start for Find to return it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class closepoltc : MonoBehaviour, IPointerDownHandler
{
	GameObject  Privacypage;
	// Use this for initialization
	void Start()
	{
		Privacypage = GameObject.Find("Privacypage");
	
	}


	public void OnPointerDown(PointerEventData eventData)
	{
		Privacypage.SetActive(false);
	}
}
