/*
 * Tab whose active and inactive states each have several labels. SetString writes one table text
 * to all of them, and SetEnable shows either the active object or the inactive one.
 */
using UnityEngine;

public class UICommonTabWithMultiText : MonoBehaviour
{
    public GameObject ActiveObject;
    public GameObject InactiveObject;
    public UILabel[] ActiveTexts;
    public UILabel[] InactiveTexts;

    public void SetString(int text)
    {
        if(ActiveTexts != null) {
            foreach(UILabel label in ActiveTexts) {
                // Null arrays are skipped, but every label inside them is written, and the text is
                // looked up once per label.
                label.text = TableHelper.GetText(text);
            }
        }
        if(InactiveTexts != null) {
            foreach(UILabel label in InactiveTexts) {
                label.text = TableHelper.GetText(text);
            }
        }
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
