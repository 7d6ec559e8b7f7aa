// A* Pathfinding Project stand-in: NavmeshCut, TileHandlerHelper and FunnelModifier (settings holders; the stand-in's walkers ignore them).
using UnityEngine;

namespace Pathfinding
{
	// a hole carved in the navmesh around its object
	public class NavmeshCut : MonoBehaviour
	{
		public enum MeshType
		{
			Rectangle,
			Circle
		}

		public MeshType type = MeshType.Rectangle;
		public Vector2 rectangleSize = new Vector2(1f, 1f);
		public float circleRadius = 1f;
		public int circleResolution = 6;
		public float height = 1f;
		public Vector3 center = Vector3.zero;
		// the cut is refreshed after its object moves this far
		public float updateDistance = 0.4f;
		public bool useRotation;
	}

	// applies the cuts to the tiles; a negative interval turns the automatic updates off
	public class TileHandlerHelper : MonoBehaviour
	{
		public float updateInterval;
	}

	// smooths a found path along its corridor
	public class FunnelModifier : MonoBehaviour
	{
	}
}
