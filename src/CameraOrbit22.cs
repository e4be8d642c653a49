/*
 * Orbits this object around target in fixed steps: horizMove degrees about the world vertical
 * axis, or vertMove degrees about the object's own right axis.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class CameraOrbit22 : MonoBehaviour
{
	
	public Transform target;
	
	public float horizMove = 45f;
	public float vertMove = 15f;
	
	/// <summary>
	/// left=true turns by +horizMove about Vector3.down; false turns by -horizMove.
	/// </summary>
	public void MoveHorizontal(bool left)
	{
		float dir = 1f;
		
		if(!left)
			dir *= -1f;

		transform.RotateAround(target.position, Vector3.down, horizMove*dir);
	}
	
	public void MoveVertical(bool up)
	{
		float dir = 1f;
		
		if(!up)
			dir *= -1f;
		transform.RotateAround(target.position, transform.TransformDirection(Vector3.right), vertMove*dir);
	}

}
