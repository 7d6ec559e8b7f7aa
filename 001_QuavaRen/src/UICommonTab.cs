/*
 * Tab button with active and inactive visuals. The same text goes to both labels. SetEnable(int)
 * activates the tab only when the given index equals the one stored with SetIndex, and shows
 * exactly one of the two objects.
 */
using UnityEngine;

public class UICommonTab : MonoBehaviour
{
    public GameObject ActiveObject;
    public GameObject InactiveObject;
    public UILabel ActiveText;
    public UILabel InactiveText;

    private int Index;

    public void SetIndex(int index)
    {
        Index = index;
    }

    public int GetIndex()
    {
        return Index;
    }

    public void SetString(int textIndex)
    {
        // Looks the text up by table id, then sets both labels.
        SetString(TableHelper.GetText(textIndex));
    }

    public void SetString(string text)
    {
        if (ActiveText != null)
        {
            ActiveText.text = text;
        }
        if (InactiveText != null)
        {
            InactiveText.text = text;
        }
    }

    public void SetEnable(int index)
    {
        SetEnable(Index == index);
    }

    public void SetEnable(bool enable)
    {
        if (ActiveObject != null)
        {
            ActiveObject.SetActive(enable);
        }
        if (InactiveObject != null)
        {
            InactiveObject.SetActive(!enable);
        }
    }
}
