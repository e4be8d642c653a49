/*
 * Opens the restart prompt: on a press it activates RestartImage, which yes and no later close.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
/// <summary>
/// Simple component for restarting game scene.
/// </summary>


public class LorlafenRestart : MonoBehaviour, IPointerUpHandler, IPointerDownHandler
{
    [HideInInspector]
    public bool Pressed;

    private string message = "he wats up dude";
    private bool displaymessage;
    private float displaytime = 10;
    public GameObject restartbutton;
    public Texture2D chaloye;

    /// <summary>
    /// Start hides the prompt right after finding it; yes and no also look it up by name, and
    /// GameObject.Find skips inactive objects, so their lookups need it still active.
    /// </summary>
    void Start()
    {
        restartbutton = GameObject.Find("RestartImage");
        restartbutton.SetActive(false);
    }

    void Update()
    {

    }

    void guglu()
    {

    }

    public void OnPointerDown(PointerEventData eventData)
    {
        displaymessage = true;
        restartbutton.SetActive(true);
    }

    public void OnPointerUp(PointerEventData eventData)
    {

    }


}
