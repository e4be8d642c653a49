/*
 * Caches the object named creditnames in Start and deactivates it when this UI element is pressed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class closecreditbox : MonoBehaviour, IPointerDownHandler
{
    GameObject creditnames;
	// Use this for initialization
	void Start()
	{
        // Find sees only active objects, so creditnames must be active when Start runs.
        creditnames = GameObject.Find("creditnames");

    }


	public void OnPointerDown(PointerEventData eventData)
	{
		creditnames.SetActive(false);
	}
}
