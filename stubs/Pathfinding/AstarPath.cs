// A* Pathfinding Project stand-in: AstarPath (the scene's graphs and Scan) and the graph types the game names.
using UnityEngine;
using Pathfinding;

public class AstarPath : MonoBehaviour
{
	// one recast graph, as the game's maps carry
	public NavGraph[] graphs = new NavGraph[] { new RecastGraph() };

	// builds the graphs; the stand-in's graphs hold no nodes (walkers go straight to their target)
	public void Scan()
	{
		for (int i = 0; i < graphs.Length; i++)
			if (graphs[i] != null)
				graphs[i].scanned = true;
	}
}

namespace Pathfinding
{
	public class NavGraph
	{
		internal bool scanned;
	}

	public class RecastGraph : NavGraph
	{
		// the layers the graph is built from
		public int mask = -1;
	}
}
