using UnityEngine;
using UnityEngine.UI;

/*
 *  This script prints the memory size of your Device System in a Text.
 */


public class ramcheck : MonoBehaviour {
    public static int graphicsmemorysize;

    public bool rohitkumar;

    public Texture boxtexturre;
    public GUISkin myskin;

    private GUIContent content;
    private string messagedd = "uuuuuuuuuuuuuuuuuuu";
    public GUIStyle style = new GUIStyle();

    // Use this for initialization
    void Start () {
        
        rohitkumar = true;
        style.alignment = TextAnchor.MiddleCenter;
        // Give the box an image and text
        content = new GUIContent("this is a boxxxxxxxxxxxxxxxxxxxxxxxx", boxtexturre);
        // Show Memory Size of your your Device's System in a Text.
        gameObject.GetComponentInChildren<Text>().text = SystemInfo.systemMemorySize.ToString();
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    public void OnGUI()
    {
        if (rohitkumar == true)
        {
            GUI.Box(new Rect(0, 0, 400, 100), content,style);
            
        }

    }
}
