/*
 * Turns this object to face a camera every frame, in edit mode too, using the main camera found at
 * Awake.
 */
using UnityEngine;

[ExecuteInEditMode]
public class Billboard : MonoBehaviour 
{
	public Camera Cam = null;
	public bool FixedY = false;

	private void Awake() 
	{
		Cam = Camera.main;
	}

	private void Update () 
	{
		LookAt(Cam);
	}

	public void LookAt(Camera viewCamera)
	{
		if (null == viewCamera) return;

		if (FixedY)
		{
			Vector3 v = viewCamera.transform.position - transform.position;
			// Keeps only the height gap, so the target is the camera's x and z at this object's
			// own y, and the object turns only about Y.
			v.x = v.z = 0.0f;
			transform.LookAt((viewCamera.transform.position - v));
		}
		else
		{
			transform.LookAt( viewCamera.transform.position );
		}
	}
}
