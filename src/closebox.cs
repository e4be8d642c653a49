/*
 * Hides the object tagged backgrd at startup and again on each pointer press.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class closebox : MonoBehaviour, IPointerDownHandler
{

	GameObject restartbutton22;
	// Use this for initialization
	void Start()
	{
		restartbutton22 = GameObject.FindWithTag("backgrd");
		restartbutton22.SetActive(false);
	}

	// Update is called once per frame
	void Update()
	{

	}

	public void OnPointerDown(PointerEventData eventData)
	{
		// The lookup is repeated on each press. FindWithTag finds only active objects, so the
		// object must have been shown again before the press.
		restartbutton22 = GameObject.FindWithTag("backgrd");
		restartbutton22.SetActive(false);
	}
}
