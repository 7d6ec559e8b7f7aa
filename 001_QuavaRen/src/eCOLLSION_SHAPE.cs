/*
 * Collision shapes: NONE is zero, then QUADRANGLE and CIRCULA.
 */
using UnityEngine;

public enum eCOLLSION_SHAPE
{
	NONE,
	QUADRANGLE,
	CIRCULA
}
