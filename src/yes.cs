/*
 * Confirms a restart. A press hides the RestartImage prompt, asks floorlight.Instance to show an
 * interstitial ad, then reloads the active scene by name, which rebuilds every object and reruns
 * their Start methods.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Networking;
using UnityEngine.Events;
using UnityEngine.SceneManagement;

public class yes : MonoBehaviour, IPointerDownHandler {
    private GameObject restartbutton;
    // Use this for initialization
    void Start () {
        restartbutton = GameObject.Find("RestartImage");
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        restartbutton.SetActive(false);

       floorlight.Instance.ShowInterstitialAd();

        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
}
