using UnityEngine;

public class balleballe : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	void Update () {
		Application.targetFrameRate = 40;
	}
}
