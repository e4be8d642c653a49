/*
 * Tracks a drag that starts on this object. OnPointerDown records the pointer, and Update turns
 * its motion into a per-frame delta in TouchDist and calls CameraOrbit22 each frame while the
 * pointer is held. OnPointerUp ends the drag.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class InputManger2 : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {



    [HideInInspector]
    public Vector2 TouchDist;
    [HideInInspector]
    public Vector2 PointerOld;
    [HideInInspector]
    protected int PointerId;
    [HideInInspector]
    public bool Pressed;
    public InputManger2 FixedTouchField;
    private CameraOrbit22 cam;
   protected float CameraangleSpeed = 0.5f;
    protected float CameraanglesY = 0;
   // Use this for initialization
   void Start () {
        cam = GetComponent<CameraOrbit22>();
    }
	
	// Update is called once per frame
	void Update () {
        if (Pressed)
        {
            // Mouse pointers have negative ids, such as -1 for the left button, so a mouse drag
            // takes the else branch and calls MoveVertical instead.
            // The touch is found by its finger id, which need not be its place in Input.touches.
            int touch = System.Array.FindIndex(Input.touches, t => t.fingerId == PointerId);
            if (PointerId >= 0 && touch >= 0)
            {
                // Example: PointerOld at (100, 200) and the touch now at (130, 200) give TouchDist
                // (30, 0); PointerOld then moves to (130, 200) for the next frame.
                TouchDist = Input.touches[touch].position - PointerOld;
                PointerOld = Input.touches[touch].position;
                cam.MoveHorizontal(true);
            }
            else
            {
                TouchDist = new Vector2(Input.mousePosition.x, Input.mousePosition.y) - PointerOld;
                PointerOld = Input.mousePosition;
                cam.MoveVertical(true);
            }
        }
        else
            TouchDist = new Vector2();
    }


    public void OnPointerDown(PointerEventData eventData)
    {
        Pressed = true;
        PointerId = eventData.pointerId;
        PointerOld = eventData.position;
        
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        Pressed = false;
        cam.MoveHorizontal(true);
    }
}
