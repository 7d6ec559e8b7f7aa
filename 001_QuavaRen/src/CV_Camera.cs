using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Collider viewer on the main camera: draws the listed colliders by shape kind. Headless it
/// only keeps the list and the flags; nothing is drawn.
/// </summary>
public class CV_Camera : MonoBehaviour
{
	[System.Flags]
	public enum Flags
	{
		None = 0,
		Boxes = 0x01,
		Spheres = 0x02,
		Capsules = 0x04,
		Meshes = 0x08,
		NoGUI = 0x10,
	}

	public Flags flags = Flags.None;
	public List<Collider> curColliderList = new List<Collider>();

	/// <summary>
	/// Turns the given flags on; the others keep their state.
	/// </summary>
	public void Set(Flags add)
	{
		flags |= add;
	}
}
