/*
 * Base for NGUI wrapped lists that recycle a few row objects. Subclasses supply HasItem and
 * SetItem, and the base calls them for each real index as UIWrapContent moves rows into place.
 * Awake must run before InitList, since it builds the rows and registers the callback.
 */
using UnityEngine;

public class GuildListBase : MonoBehaviour
{
    public GameObject LineObject;

    public UIScrollView ListScrollView;
    public UIWrapContent ListWrapContent;

    protected virtual int InitMinCount { get { return 4; } }

    /// <summary>
    /// Builds InitMinCount copies of LineObject (4 by default) under the wrap content before
    /// hooking up the initialize callback.
    /// </summary>
    protected virtual void Awake()
    {
        for (int i = 0; i < InitMinCount; i++)
        {
            GameObject obj = Instantiate(LineObject);
            GameUtility.AddChild(obj, ListWrapContent.gameObject);
            obj.transform.localPosition = Vector3.zero;

            obj.gameObject.SetActive(true);
        }
        ListWrapContent.minIndex = 0;
        ListWrapContent.maxIndex = InitMinCount;

        ListWrapContent.onInitializeItem = new UIWrapContent.OnInitializeItem(OnInitializeItem);
    }

    protected void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        if (go == null)
        {
            Debug.LogError("Invalid GameObject.");
            go.SetActive(false);
            return;
        }

        bool hasItem = HasItem(realIndex);
        go.SetActive(hasItem);
        if (hasItem)
            SetItem(go, realIndex);
    }

    protected void InitList(int maxIndex, bool reset)
    {
        bool prevNextItem = (InitMinCount - 1) <= ListWrapContent.maxIndex;
        bool nextNextItem = (InitMinCount - 1) <= maxIndex;
        ListWrapContent.maxIndex = maxIndex;

        // Resets when forced or when the list shrinks from at least InitMinCount rows to fewer;
        // maxIndex 5 to 2 resets, while 2 to 5 only refreshes. Scrolling stays on only while
        // maxIndex reaches InitMinCount - 1.
        if (reset || (prevNextItem && !nextNextItem))
            NGUIUtility.ResetWrapContent(ListScrollView, ListWrapContent);
        else
            RefeshList();

        // 드레그로 보이지 않는 슬롯 튀어나오는 것을 방지하기 위해 슬롯 개수가 InitMinCount 이상이면 UIScrollView 사용하고 아니면 사용하지 않음.
        ListScrollView.enabled = nextNextItem;
    }

    protected virtual bool HasItem(int realIndex) { return false; }

    public void RefeshList()
    {
        ListWrapContent.Refresh(true);
    }

    protected virtual void SetItem(GameObject go, int realIndex) { }
    protected virtual void RemoveAllItems() { }
}
