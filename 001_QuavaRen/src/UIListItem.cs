using UnityEngine;

/// <summary>
/// An entry of a UI list (slots, list rows): Index is its place in the list, set by the list that
/// fills it.
/// </summary>
public class UIListItem : MonoBehaviour
{
	public int Index;
}
