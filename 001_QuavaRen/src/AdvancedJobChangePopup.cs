/*
 * Holds the left and right frames of the advanced job change popup.
 */
using UnityEngine;

public class AdvancedJobChangePopup : MonoBehaviour
{
	[SerializeField]
	public AdvancedJobChangePopupFrame FrameLeft;
	[SerializeField]
	public AdvancedJobChangePopupFrame FrameRight;

	public void Init()
	{
	}
}
