using UnityEngine;

/// <summary>
/// The level-up popup's buttons. The confirm button closes the popup (the skill tutorial points at
/// it).
/// </summary>
public class LevelUpButtonFrame : MonoBehaviour
{
	public GameObject GoConfirmButton;

	public void OnClickConfirm()
	{
		UIStateManager.SendEventMessage("CloseLevelUpPopup");
	}
}
