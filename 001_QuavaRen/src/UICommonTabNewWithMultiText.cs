/*
 * Multi-label tab that toggles every non-null "new" badge in its array together.
 */
using UnityEngine;

public class UICommonTabNewWithMultiText : UICommonTabWithMultiText
{
    public GameObject[] GoNewIcon;

    public void SetEnableNew(bool enable)
    {
        for (int i = 0; i < GoNewIcon.Length; i++)
        {
            if (GoNewIcon[i] != null)
            {
                GoNewIcon[i].SetActive(enable);
            }
        }
    }
}
