using UnityEngine;

public enum eHIT_SHAPE
{
	/// <summary>
	/// Same numbering as eCOLLSION_SHAPE: QUADRANGLE 1, CIRCULA 2.
	/// </summary>
	NONE,
	QUADRANGLE,				// 사각형
	CIRCULA		            // 원
}
