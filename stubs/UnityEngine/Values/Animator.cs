// Engine stand-in: Animator (a clip clock per Animator; animation events fire by name).
using System.Collections.Generic;

namespace UnityEngine
{
	public partial class Animator
	{
		// called by the loop each frame
		internal static void AdvanceAll(float deltaTime)
		{
		}
	}
}
