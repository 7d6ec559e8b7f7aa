using UnityEngine;

/// <summary>
/// An input that can show a note after the typed text (a name check's "(available)" in
/// postfixColor). AttachPostfix shows it; the next change to the text takes it off again and calls
/// changePostfix (a checked name must be checked again).
/// </summary>
public class VInput : UIInput
{
	public string					postfixText = "";
	public Color					postfixColor = Color.white;
	public EventDelegate.Callback	changePostfix;

	[System.NonSerialized] EventDelegate	mPostfixWatch;

	/// <summary>
	/// Shows postfixText after the value and watches for the next change.
	/// </summary>
	public void AttachPostfix()
	{
		UILabel label = GetComponentInChildren<UILabel>(true);
		if (label != null && !string.IsNullOrEmpty(postfixText))
			label.text = string.Format("{0} [{1}]{2}[-]", value, NGUIText.EncodeColor(postfixColor), postfixText);

		if (mPostfixWatch == null)
			mPostfixWatch = new EventDelegate(OnChangeWithPostfix);
		EventDelegate.Add(onChange, mPostfixWatch);
	}

	/// <summary>
	/// The first change after AttachPostfix: the note goes (the label shows the new value) and
	/// changePostfix runs once.
	/// </summary>
	void OnChangeWithPostfix()
	{
		onChange.Remove(mPostfixWatch);
		postfixText = string.Empty;
		if (changePostfix != null)
			changePostfix();
	}
}
