/// <summary>
/// VButton's text from the string table.
/// </summary>
public partial class VButton
{
	/// <summary>
	/// Shows the string table's text of that index on the button's label.
	/// </summary>
	public void SetLabelText(int textIdx)
	{
		SetLabel(TableHelper.GetText(textIdx));
	}
}
