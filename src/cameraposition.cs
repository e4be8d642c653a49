using UnityEngine;

public class cameraposition : MonoBehaviour {

	public Vector3 mycampos;
	// Use this for initialization
	void Start () {

		mycampos = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
