using UnityEngine;

/// <summary>
/// Shows the string table's text of index on the label of its object, when it starts and on each
/// Init (after index was changed).
/// </summary>
public class UILabelSetter : MonoBehaviour
{
	public int index;

	void Start()
	{
		Init();
	}

	public void Init()
	{
		UILabel label = GetComponent<UILabel>();
		if (label != null && index > 0)
			label.text = TableHelper.GetText(index);
	}
}
