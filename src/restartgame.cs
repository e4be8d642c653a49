/*
 * Reloads the active scene when pressed. If the object named Winerdude is showing, it first calls
 * floorlight.Instance.ShowInterstitialAd and hides Winerdude.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class restartgame : MonoBehaviour, IPointerDownHandler {
    GameObject restartbutton;
    GameObject Winerdude;
    // Use this for initialization
    void Start () {
        restartbutton = GameObject.Find("restartbt");
         Winerdude = GameObject.Find("Winerdude");
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    public void OnPointerDown(PointerEventData eventData)
    {

        // Winerdude is cached in Start, so it must be active then for Find to return it.
        if (Winerdude.activeInHierarchy == true)
        {
            floorlight.Instance.ShowInterstitialAd();
            Winerdude.SetActive(false);
        }
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
         }
}
