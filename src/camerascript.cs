/*
 * Each frame moves this object smoothSpeed of the way toward target plus offset, then turns it to
 * face target.
 */
using UnityEngine;

public class camerascript : MonoBehaviour {

	public Transform target;
	public Vector3 offset;
	public float smoothSpeed = 0.125f;

	// Update is called once per frame
	void Update () {
		Vector3 desiredPosition = target.position + offset;
		// At 0.125 the gap shrinks by an eighth each frame, so the catch-up speed depends on frame
		// rate.
		Vector3 smoothedPosition = Vector3.Lerp(transform.position, desiredPosition, smoothSpeed);
		transform.position = smoothedPosition;
		transform.LookAt(target);
	}
}
