using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class gohomedude : MonoBehaviour,IPointerDownHandler {


    // Use this for initialization
    void Start () {

    }

    // Update is called once per frame
    void Update () {

    }

    public void OnPointerDown(PointerEventData eventData)
    {
        SceneManager.LoadScene("Pilot", LoadSceneMode.Single);

    }
}
