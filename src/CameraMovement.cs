/*
 * Moves a camera between two waypoints while axis input turns and tilts it. Update rotates it each
 * frame, and on release of the Move button it stops any running coroutine, sets waypointCurrent
 * and starts a coroutine that eases toward the far waypoint; that coroutine loops while
 * waypointCurrent keeps its value.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public partial class CameraMovement : MonoBehaviour
{
	public Transform waypoint1, waypoint3;
	public float cameraRotationSpeed, cameraSpeed;
	public int waypointCurrent;
	public CameraMovement()
	{
		cameraRotationSpeed = 15f;
		cameraSpeed = 0.07f;
		waypointCurrent = 1;
	}
	public virtual void Start ()
	{
		Cursor.visible=false;
        transform.position = waypoint1.position;
	}
	
	public virtual void Update ()
	{
        transform.Rotate(0, Input.GetAxis("Horizontal") * cameraRotationSpeed * Time.deltaTime, 0);
        transform.Rotate(Input.GetAxis("Vertical") * cameraRotationSpeed * Time.deltaTime, 0, 0);
        if (Input.GetButtonUp("Move"))
		{
			// Move only acts when x is above 78 or below -520; between these, a release does
			// nothing.
			if (transform.position.x > 78)
			{
				StopAllCoroutines();
				waypointCurrent = 1;
				StartCoroutine(MoveCameraAB());
				return;
			}
		}
        if (Input.GetButtonUp("Move"))
		{
			if (transform.position.x < -520)
			{
				StopAllCoroutines();
				waypointCurrent = 3;
				StartCoroutine(MoveCameraBA());
			}
		}
	}
	
	public virtual IEnumerator MoveCameraAB()
	{
		while (waypointCurrent == 1)
		{
			// Each frame closes the fraction deltaTime*cameraSpeed of the remaining gap, about
			// 0.0012 at 60 fps, so the camera eases in without exactly reaching waypoint3.
			transform.position = Vector3.Lerp(transform.position, waypoint3.position, Time.deltaTime*cameraSpeed);
			yield return null;
		}
	}
	
	public virtual IEnumerator MoveCameraBA()
	{
		while (waypointCurrent == 3)
		{
			transform.position = Vector3.Lerp(transform.position, waypoint1.position, Time.deltaTime*cameraSpeed);
			yield return null;
		}
	}
	
	public virtual void Main()
	{
	}
}
