using UnityEngine;

/// <summary>
/// The main camera following a target (the avatar) from a fixed offset and angle: the dungeon's,
/// PvP's or town's view (SetCamera), or a boss entrance's (SetBossSpawnCamera). It places the
/// camera after everything has moved (LateUpdate) while it is enabled.
/// </summary>
public class TargetCamera : MonoBehaviour
{
	public Transform Target;

	/// <summary>
	/// Where the camera stands from the target, and its angles (euler degrees).
	/// </summary>
	public Vector3 CameraPosition = new Vector3(5.8f, 6.86f, -5.8f);
	public Vector3 CameraRotation = new Vector3(35.0f, -45.0f, 0.0f);

	/// <summary>
	/// Scales the distance from the target (1 as set).
	/// </summary>
	public float ZoomValue = 1.0f;

	/// <summary>
	/// The field of view of the view last set.
	/// </summary>
	public float FieldOfView = 45.0f;

	/// <summary>
	/// The dungeon's view.
	/// </summary>
	public void SetCamera()
	{
		SetCamera(false, false);
	}

	/// <summary>
	/// The town's view, PvP's, or else the dungeon's; the camera goes there at once.
	/// </summary>
	public void SetCamera(bool isTown, bool isPvP)
	{
		if (isTown)
		{
			CameraPosition = new Vector3(7.5f, 10.3f, -8.6f);
			CameraRotation = new Vector3(40.0f, -40.0f, 0.0f);
			FieldOfView = 35.0f;
		}
		else if (isPvP)
		{
			CameraPosition = new Vector3(0.0f, 6.86f, -8.0f);
			CameraRotation = new Vector3(35.0f, 0.0f, 0.0f);
			FieldOfView = 45.0f;
		}
		else
		{
			CameraPosition = new Vector3(5.8f, 6.86f, -5.8f);
			CameraRotation = new Vector3(35.0f, -45.0f, 0.0f);
			FieldOfView = 45.0f;
		}
		ZoomValue = 1.0f;

		Camera cam = GetComponent<Camera>();
		if (cam != null)
			cam.fieldOfView = FieldOfView;

		UpdateCamera();
	}

	/// <summary>
	/// A boss entrance: the table's offset from the target and angles.
	/// </summary>
	public void SetBossSpawnCamera(Vector3 position, Vector3 rotation)
	{
		CameraPosition = position;
		CameraRotation = rotation;
		ZoomValue = 1.0f;
		UpdateCamera();
	}

	void LateUpdate()
	{
		UpdateCamera();
	}

	protected void UpdateCamera()
	{
		if (Target == null)
			return;

		transform.position = Target.position + CameraPosition * ZoomValue;
		transform.rotation = Quaternion.Euler(CameraRotation);
	}
}
