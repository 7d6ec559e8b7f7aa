/*
 * Fills a grid once in Awake with one level choice for each value from the guild's join level
 * limit up to 50.
 */
using UnityEngine;

public class GuildSelectLevelList : MonoBehaviour
{
    public UIGrid GridObj;
    public GameObject LineObject;

    protected int InitMinCount { get { return 50; } }

    protected void Awake()
    {
        int levelLimit = MonoSingletonWithCreate<GuildStateManager>.Instance.JoinLevelLimit;
        // Indices run from 50 minus the limit down to 0, and the first pass reuses LineObject
        // itself. A limit of 10 makes 41 rows, labelled 50 down to 10.
        for (int i = InitMinCount - levelLimit; i >= 0; i--)
        {
            GameObject obj = i == InitMinCount - levelLimit ? LineObject :  Instantiate(LineObject);
            GameUtility.AddChild(obj, GridObj.gameObject);
            obj.gameObject.SetActive(true);

            SetItem(obj, i);
        }
    }

    protected void SetItem(GameObject go, int realIndex)
    {
        GuildSelectLevelListSlot slot = go.GetComponent<GuildSelectLevelListSlot>();
        if (slot != null)
        {
            slot.Set(realIndex);
        }
    }
}
