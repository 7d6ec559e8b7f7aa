using UnityEngine;

/// <summary>
/// Says that accepting an invite failed (the room is full, gone, already playing...): the failure
/// text over the popup's fade panel, until it is closed.
/// </summary>
public class FrameInviteResult : MonoBehaviour
{
	public int		ResultTextIndex;	// string table text of the failure (0: the result code's own)
	public UILabel	LabelResult;
	public UILabel	LabelCode;			// the server's result code, as a number

	[System.NonSerialized] UIPanel	FadePanel;

	public void Init(int resultCode, UIPanel fadePanel)
	{
		FadePanel = fadePanel;
		if (FadePanel != null)
			FadePanel.alpha = 1f;

		// no text of its own: the result's, as the handlers show one (TableHelper.GetText(result))
		if (LabelResult != null)
			LabelResult.text = TableHelper.GetText(ResultTextIndex > 0 ? ResultTextIndex : resultCode);
		if (LabelCode != null)
			LabelCode.text = resultCode.ToString();
	}

	/// <summary>
	/// Closes the result and the popup around it.
	/// </summary>
	public void OnClickClose()
	{
		gameObject.SetActive(false);
		InviteNotiPopup popup = GetComponentInParent<InviteNotiPopup>();
		if (popup != null)
			popup.gameObject.SetActive(false);
	}
}
