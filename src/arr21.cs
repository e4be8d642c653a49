/*
 * Clicking this object's collider calls GameControl.MovePlayer with 2; Start and Update do
 * nothing.
 */
using UnityEngine;

public class arr21 : MonoBehaviour
{
	// Start is called before the first frame update
	void Start()
    {
        
    }

    private void OnMouseDown() //When object is clicked on
    {
        GameControl.MovePlayer(2);
        Debug.Log("i was pressed");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
