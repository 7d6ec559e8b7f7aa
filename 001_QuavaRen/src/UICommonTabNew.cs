/*
 * Tab with a single "new" badge shown or hidden by SetEnableNew.
 */
using UnityEngine;

public class UICommonTabNew : UICommonTab
{
    public GameObject GoNewIcon;

    public void SetEnableNew(bool enable)
    {
        GoNewIcon.SetActive(enable);
    }
}
