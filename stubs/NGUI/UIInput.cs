// NGUI stand-in: UIInput, UIProgressBar and UISlider; they hold a value and fire onChange when it changes.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class UIInput : MonoBehaviour
{
	public enum Validation
	{
		None,
		Integer,
		Float,
		Alphanumeric,
		Username,
		Name,
		// This game's addition: a character name, letters and digits only.
		RagUserName,
	}

	public Validation validation = Validation.None;
	public List<EventDelegate> onChange = new List<EventDelegate>();

	[SerializeField] string mValue = "";
	[SerializeField] string mDefaultText = null;
	[System.NonSerialized] bool mSelected;

	void Awake()
	{
		onChange = onChange != null ? new List<EventDelegate>(onChange) : new List<EventDelegate>();
		// Without a default text of its own, the input takes what its label shows in the view.
		if (string.IsNullOrEmpty(mDefaultText))
		{
			UILabel lbl = label;
			mDefaultText = lbl != null && string.IsNullOrEmpty(mValue) ? lbl.text : "";
		}
	}

	// The label that shows the value, or the default text while the value is empty.
	UILabel label { get { return GetComponentInChildren<UILabel>(true); } }

	public string value
	{
		get { return mValue; }
		set
		{
			string v = value ?? "";
			if (v == mValue) return;
			mValue = v;
			UpdateLabel();
			EventDelegate.Execute(onChange);
		}
	}

	public string defaultText
	{
		get { return mDefaultText ?? ""; }
		set
		{
			mDefaultText = value ?? "";
			UpdateLabel();
		}
	}

	public bool isSelected
	{
		get { return mSelected; }
		set
		{
			if (mSelected == value) return;
			mSelected = value;
			if (value)
				UICamera.selectedObject = gameObject;
			else if (UICamera.selectedObject == gameObject)
				UICamera.selectedObject = null;
		}
	}

	void UpdateLabel()
	{
		UILabel lbl = label;
		if (lbl == null) return;
		string shown = string.IsNullOrEmpty(mValue) ? defaultText : mValue;
		lbl.text = shown;
	}

	/// <summary>
	/// The text as typing it gives: characters the validation refuses are dropped.
	/// </summary>
	internal string Validate(string text)
	{
		if (text == null) return "";
		if (validation == Validation.None) return text;
		StringBuilder sb = new StringBuilder();
		for (int i = 0; i < text.Length; ++i)
		{
			char c = text[i];
			bool ok;
			switch (validation)
			{
				case Validation.Integer:
					ok = char.IsDigit(c) || (c == '-' && sb.Length == 0);
					break;
				case Validation.Float:
					ok = char.IsDigit(c) || (c == '-' && sb.Length == 0) || (c == '.' && sb.ToString().IndexOf('.') < 0);
					break;
				case Validation.Alphanumeric:
				case Validation.RagUserName:
					ok = char.IsLetterOrDigit(c);
					break;
				case Validation.Username:
					ok = char.IsLetterOrDigit(c) || c == '_';
					c = char.ToLowerInvariant(c);
					break;
				case Validation.Name:
					ok = char.IsLetter(c) || (c == ' ' && sb.Length > 0 && sb[sb.Length - 1] != ' ');
					break;
				default:
					ok = true;
					break;
			}
			if (ok) sb.Append(c);
		}
		return sb.ToString();
	}

	void OnSelect(bool selected)
	{
		isSelected = selected;
	}
}

public class UIProgressBar : MonoBehaviour
{
	public List<EventDelegate> onChange = new List<EventDelegate>();
	// The bar's background, optional: kept as Component, so that the engine puts no blank
	// placeholder in it when a view leaves it empty; the view sets it through the property.
	[SerializeField] Component mBackgroundWidget;

	public UIWidget backgroundWidget
	{
		get { return mBackgroundWidget as UIWidget; }
		set { mBackgroundWidget = value; }
	}

	[SerializeField] protected float mValue = 1f;

	protected virtual void Awake()
	{
		onChange = onChange != null ? new List<EventDelegate>(onChange) : new List<EventDelegate>();
	}

	public float value
	{
		get { return mValue; }
		set
		{
			float v = Mathf.Clamp01(value);
			if (v == mValue) return;
			mValue = v;
			EventDelegate.Execute(onChange);
		}
	}
}

public class UISlider : UIProgressBar
{
}
