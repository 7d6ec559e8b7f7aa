/*
 * Tab that toggles several "new" badge objects together, skipping null entries and doing nothing
 * if the array is null.
 */
using UnityEngine;

public class UICommonTabMultiNew : UICommonTab
{
    public GameObject[] GoNewIconArr;
    
    public void SetEnableNew(bool enable)
    {
        if (GoNewIconArr == null)
        {
            return;
        }

        for(int i = 0; i < GoNewIconArr.Length; i++)
        {
            if (GoNewIconArr[i] != null)
            {
                GoNewIconArr[i].SetActive(enable);
            }
        }
    }
}
