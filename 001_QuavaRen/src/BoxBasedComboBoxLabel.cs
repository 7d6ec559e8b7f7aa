using UnityEngine;

/// <summary>
/// A combo box of text choices, shown in SelectLabel. SetComboBoxList rebuilds the choices from
/// CopyLabelData (key and string table text), copying the box's first label.
/// </summary>
public class BoxBasedComboBoxLabel : BoxBasedComboBox<UILabel>
{
	/// <summary>
	/// One choice to build: the key it is named by and the index of its text.
	/// </summary>
	public class CopyLabelData
	{
		public string	Name;
		public int		TextIndex;

		public CopyLabelData(string name, int textIndex)
		{
			Name = name;
			TextIndex = textIndex;
		}
	}

	public UILabel SelectLabel;

	protected override void ShowSelect(UILabel choice, string text)
	{
		if (SelectLabel == null)
			return;
		if (!string.IsNullOrEmpty(text))
			SelectLabel.text = text;
		else if (choice != null)
			SelectLabel.text = choice.text;
	}

	/// <summary>
	/// Replaces the choices with one label per entry, named by its key and showing its text; the
	/// selection is cleared (SetSelect picks again).
	/// </summary>
	public void SetComboBoxList(CopyLabelData[] list)
	{
		if (Box == null || list == null || list.Length == 0)
			return;

		System.Collections.Generic.List<UILabel> choices = GetChoices();
		if (choices.Count == 0)
			return;
		UILabel template = choices[0];

		for (int i = 0; i < list.Length; ++i)
		{
			UILabel label = i < choices.Count ? choices[i] : Instantiate(template);
			if (i >= choices.Count)
			{
				label.transform.SetParent(Box.transform, false);
				label.transform.localScale = Vector3.one;
			}
			label.name = list[i].Name;
			label.text = TableHelper.GetText(list[i].TextIndex);
			label.gameObject.SetActive(true);
		}
		for (int i = list.Length; i < choices.Count; ++i)
		{
			choices[i].transform.SetParent(null);
			Destroy(choices[i].gameObject);
		}

		UIGrid grid = Box.GetComponent<UIGrid>();
		if (grid != null)
			grid.Reposition();

		ListenChoices();
		SetSelect(string.Empty, string.Empty);
	}
}
