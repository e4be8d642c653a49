using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;



public class camera123 : MonoBehaviour {

	public int popon; 
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
