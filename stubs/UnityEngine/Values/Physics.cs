// Engine stand-in: Physics (raycasts give no hit; trigger overlaps by bounds at each physics step).
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Physics
	{
		// called by the loop after each FixedUpdate step
		internal static void StepTriggers()
		{
		}
	}
}
