/*
 * Holds a raycast hit, its renderers, and a transparency flag.
 */
using UnityEngine;

public class TransparentlyEffectData
{
	public RaycastHit RayCastHit;

	public Renderer[] Renderers;

	public bool IsTransparently;
}
