/*
 * Pressing this object shows a hidden loading icon and, after a ten-second wait, loads the
 * alexcarter scene.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections;
using System.Collections.Generic;
public class helphandplay : MonoBehaviour, IPointerDownHandler
{
    public GameObject loadingicon;
    void Start()
    {
        // Hidden at start so it appears only once a press begins the wait.
        loadingicon.SetActive(false);
    }
    public void OnPointerDown(PointerEventData eventData)
    {
        loadingicon.SetActive(true);
        StartCoroutine(LoadBoardLater());
    }
    IEnumerator LoadBoardLater()
    {
        yield return new WaitForSeconds(10);
        SceneManager.LoadScene("alexcarter");
    }
}
