using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A combo box whose choices are the widgets under Box, each named by its key. A click on the
/// combo opens or closes the box; a click on a choice selects it, closes the box and sends
/// EventMessage with the chosen widget. With IsAutoSetComponent the first choice is selected when
/// the combo starts, unless something was selected before.
/// </summary>
public abstract class BoxBasedComboBox<T> : MonoBehaviour where T : UIWidget
{
	public GameObject	Box;						// the drop-down box, one child per choice
	public string		EventMessage;				// sent through UIStateManager on a choice ("" sends none)
	public bool			IsAutoSetComponent = true;

	[System.NonSerialized] T	mSelect;

	/// <summary>
	/// The chosen widget, null before anything is chosen.
	/// </summary>
	public T SelectComponent
	{
		get { return mSelect; }
	}

	protected virtual void Start()
	{
		ListenChoices();
		if (Box != null)
			Box.SetActive(false);
		if (IsAutoSetComponent && mSelect == null)
		{
			List<T> choices = GetChoices();
			if (choices.Count > 0)
				Select(choices[0], string.Empty);
		}
	}

	/// <summary>
	/// Selects the choice named name and shows text for it (the choice's own look when text is
	/// empty). An unknown name leaves nothing selected but still shows text.
	/// </summary>
	public void SetSelect(string name, string text)
	{
		List<T> choices = GetChoices();
		for (int i = 0; i < choices.Count; ++i)
		{
			if (choices[i].name == name)
			{
				Select(choices[i], text);
				return;
			}
		}
		mSelect = null;
		ShowSelect(null, text);
	}

	void Select(T choice, string text)
	{
		mSelect = choice;
		ShowSelect(choice, text);
	}

	/// <summary>
	/// Shows the chosen widget (null: none) in the combo's own field; text, when not empty, is shown
	/// in its place.
	/// </summary>
	protected abstract void ShowSelect(T choice, string text);

	/// <summary>
	/// The choices: the widgets directly under Box, in order.
	/// </summary>
	protected List<T> GetChoices()
	{
		List<T> choices = new List<T>();
		if (Box == null)
			return choices;
		for (int i = 0; i < Box.transform.childCount; ++i)
		{
			T w = Box.transform.GetChild(i).GetComponent<T>();
			if (w != null)
				choices.Add(w);
		}
		return choices;
	}

	/// <summary>
	/// Makes each choice report its clicks to the combo.
	/// </summary>
	protected void ListenChoices()
	{
		List<T> choices = GetChoices();
		for (int i = 0; i < choices.Count; ++i)
		{
			UIEventListener listener = choices[i].GetComponent<UIEventListener>();
			if (listener == null)
				listener = choices[i].gameObject.AddComponent<UIEventListener>();
			listener.onClick = OnClickChoice;
			if (choices[i].GetComponent<Collider>() == null)
				NGUITools.AddWidgetCollider(choices[i].gameObject);
		}
	}

	void OnClick()
	{
		if (Box != null)
			Box.SetActive(!Box.activeSelf);
	}

	void OnClickChoice(GameObject go)
	{
		T choice = go.GetComponent<T>();
		if (choice == null)
			return;
		Select(choice, string.Empty);
		if (Box != null)
			Box.SetActive(false);
		if (!string.IsNullOrEmpty(EventMessage))
			UIStateManager.SendEventMessage(EventMessage, choice);
	}
}
