/*
 * Drives the paged world map. Init loads the scenario table, picks the starting page whose index
 * matches the requested world map, sizes the pages to the UI root width, wires the NGUI wrap and
 * drag callbacks and jumps to that page. PageIndex is the shared current page: finished drags and
 * arrow clicks update it, and then RenewalUI refreshes the arrows, the title and the wrapped
 * items. Page movement is a DOTween tween converted into a drag amount across the window of pages
 * last filled by the wrap content. The manager also fills the event banners and forwards the
 * inventory, skill and shop buttons.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class WorldmapManager : MonoSingleton<WorldmapManager>
{
    /// <summary>
    /// PageIndex is the current page. MinRealIndex and MaxRealIndex bound the window of WrapCount
    /// pages last initialized by the wrap content, which MoveScrollView uses to normalize
    /// positions.
    /// </summary>
    int PageIndex = 0;
    int PageMaxCount = 0;
    int MaxRealIndex = 0;
    int MinRealIndex = 0;

    [SerializeField] public UIScrollView ScrollView;
    [SerializeField] public UIWrapContent WrapContent;
    [SerializeField] public GameObject GoPrevOn;
    [SerializeField] public GameObject GoPrevOff;
    [SerializeField] public GameObject GoNextOn;
    [SerializeField] public GameObject GoNextOff;
    [SerializeField] public WorldmapEventCtrl[] EventCtrlArr;

    /// <summary>
    /// Scenario rows in table enumeration order, loaded once; a row's position in this list is its
    /// page number.
    /// </summary>
    List<Table_MAP_SINARIO_INFO> TableSinarioList = new List<Table_MAP_SINARIO_INFO>();
    /// <summary>
    /// Page GameObjects indexed by page number, as the wrap content assigns them.
    /// </summary>
    List<GameObject> PageObjectList = new List<GameObject>();
    private int PageWidth = 1280;
    private readonly int WrapCount = 2;
    /// <summary>
    /// How far, in local units, the scroll view must be dragged past the current page before a drag
    /// settles on a neighboring page.
    /// </summary>
    private readonly int NextPageThreshold = 100;

    public int CurrentEpisodeID = -1;

    // ========================================================================== //
    // Getter&Setter

    public WorldmapPage CurrentWorldMapPage
    {
        get
        {
            if (GameUtility.OutOfRange(PageIndex, PageObjectList))
                return null;

            return PageObjectList[PageIndex].GetComponent<WorldmapPage>();
        }
    }

    public Vector3 CurrentIndexToPosition
    {
        // Page n sits at x = -n × PageWidth; for example, page 2 with a width of 1280 is at -2560.
        get { return Vector3.left * PageIndex * PageWidth; }
    }

    public int CurrentPositionToIndex
    {
        get
        {
            // With a width of 1280, page 1 at -1280 and the view at -1400, the distance is 120.
            // That is above 100 and the view is further left, so page 2 is chosen; a view further
            // right by more than 100 would give page 0.
            var dist = Mathf.Abs(CurrentIndexToPosition.x - ScrollView.transform.localPosition.x);

            if (CurrentIndexToPosition.x > ScrollView.transform.localPosition.x && dist > NextPageThreshold)
                return PageIndex + 1;
            else if (CurrentIndexToPosition.x < ScrollView.transform.localPosition.x && dist > NextPageThreshold)
                return PageIndex - 1;
            else
                return PageIndex;
        }
    }

    // ========================================================================== //

    public void Init(int worldmapIdx)
    {
        // The table is read only while the list is empty, so repeated Init calls reuse the first
        // load.
        if (GameUtility.IsNullOrEmpty(TableSinarioList))
        {
            var table = TableManager.Get<Table_MAP_SINARIO_INFO>();
            while (table.MoveNext())
                TableSinarioList.Add(table.Current.Value as Table_MAP_SINARIO_INFO);
        }

        int pageIdx = 0;
        // Page 0 is used when no row has the requested index.
        for(int i=0; i<TableSinarioList.Count; ++i)
        {
            if (TableSinarioList[i].index == worldmapIdx)
            {
                pageIdx = i;
                break;
            }
        }

        UIRoot mRoot = NGUITools.FindInParents<UIRoot>(gameObject);
        if (mRoot != null)
        {
            PageWidth = mRoot.manualWidth;
        }

        // At maximum resolution, the clip region and wrap item size follow the root's manual size,
        // and every page, including inactive ones, adjusts its content.
        if (MonoSingleton<UIResolutionMng>.Instance.IsChangeResolutionMaximum)
        {
            ScrollView.panel.baseClipRegion = new Vector4(0, 0, mRoot.manualWidth, mRoot.manualHeight);
            WrapContent.itemSize = mRoot.manualWidth;

            foreach (WorldmapPage page in transform.GetComponentsInChildren<WorldmapPage>(true))
            {
                page.SetResolutionContent();
            }
        }

        CurrentEpisodeID = MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.OpenEpisodeidx;

        // The table's data count sets the wrap content's index range from 0 to count - 1.
        PageMaxCount = TableManager.GetDataCount<Table_MAP_SINARIO_INFO>();
        WrapContent.minIndex = 0;
        WrapContent.maxIndex = PageMaxCount - 1;
        WrapContent.onInitializeItem = OnInitializeItem;

        ScrollView.onDragStarted = OnDragStarted;
        ScrollView.onDragFinished = OnDragFinished;
        ScrollView.onDraging = OnDraging;

        NGUIUtility.ResetWrapContent(ScrollView, WrapContent);

        InitPage(pageIdx);
    }

    void InitPage(int pageIdx)
    {
        PageIndex = pageIdx;
        // MoveRelative shifts the view by the page offset rather than setting an absolute
        // position.
        ScrollView.MoveRelative(CurrentIndexToPosition);
        RenewalUI();
    }

    void RenewalUI()
    {
        RenewalArrowInfo();
        RenewalTitleInfo();
        WrapContent.Refresh();
    }

    void RenewalTitleInfo()
    {
        UIStateManager.SendEventMessage("SetTownModeWorldmapTitleText", TableHelper.GetText(TableSinarioList[PageIndex].season_Worldmap_Name.index));
    }

    void RenewalArrowInfo()
    {
        // The previous arrow shows on any page after the first, and the next arrow on any page
        // before the last. With a single page, neither shows and dragging is disabled; the off
        // arrows are always hidden.
        bool isHadPrev = PageIndex != 0;
        bool isHadNext = PageIndex < PageMaxCount -1;

        GoPrevOn.SetActive(isHadPrev);
        GoNextOn.SetActive(isHadNext);

        if (!isHadPrev && !isHadNext)
        {
            ScrollView.enabled = false;
        }
        else
        {
            ScrollView.enabled = true;
        }

        GoPrevOff.SetActive(false);
        GoNextOff.SetActive(false);
    }

    // ========================================================================== //

    void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        var page = go.GetComponent<WorldmapPage>();
        if (page == null)
        {
            Debug.LogError("ChaptermapPage Is Null");
            return;
        }

        // Real indices outside the table hide the wrapped item instead of initializing it.
        if(GameUtility.OutOfRange(realIndex, TableSinarioList))
        {
            go.SetActive(false);
            return;
        }

        // Any object already stored at this page number is replaced, so each page maps to the
        // latest GameObject.
        if (!GameUtility.OutOfRange(realIndex, PageObjectList))
        {
            PageObjectList.RemoveAt(realIndex);
        }

        PageObjectList.Insert(realIndex, go);

        ResetRealIndex(realIndex);
        go.SetActive(true);

        page.Init(TableSinarioList[realIndex]);
    }

    void ResetRealIndex(int realIndex)
    {
        // Keeps a window of WrapCount pages ending at the highest index seen, pulled back when a
        // lower index arrives. With WrapCount 2, a previous max of 5 and realIndex 2, min is 2, so
        // MaxRealIndex becomes 3 and MinRealIndex becomes 2.
        MaxRealIndex = Mathf.Max(MaxRealIndex, realIndex);
        int min = Mathf.Min(MaxRealIndex, realIndex);
        if (min + (WrapCount - 1) < MaxRealIndex)
        {
            MaxRealIndex = min + (WrapCount - 1);
        }

        MinRealIndex = MaxRealIndex - (WrapCount - 1);
    }

    // ========================================================================== //

    void OnDragStarted()
    {
        // A new drag stops any page tween still running on the scroll view.
        DOTween.Kill(ScrollView.gameObject);
    }

    void OnDragFinished()
    {
        // On release, the page snaps to the one chosen by the drag position, and the UI refreshes.
        PageIndex = CurrentPositionToIndex;
        MoveScrollViewTween();
        RenewalUI();
    }

    void OnDraging()
    {
        // Keeps the drag inside the bounds, and uses momentum only while horizontal movement is
        // possible.
        ScrollView.RestrictWithinBounds(true, ScrollView.canMoveHorizontally, ScrollView.canMoveVertically);

        if (!ScrollView.canMoveHorizontally)
        {
            ScrollView.dragEffect = UIScrollView.DragEffect.None;
        }
        else
        {
            ScrollView.dragEffect = UIScrollView.DragEffect.Momentum;
        }
    }

    public void OnClickScrollArrow(bool isNext)
    {
        if (!isNext && PageIndex <= 0)
            return;

        if (isNext && PageIndex >= PageMaxCount)
            return;

        // An arrow moves one page and tweens to it, the same way a finished drag does.
        PageIndex += (isNext ? 1 : -1);
        MoveScrollViewTween();
        RenewalUI();
    }

    void MoveScrollViewTween()
    {
        // Tweens are identified by the scroll view's GameObject, so Kill here and in OnDragStarted
        // cancels the previous tween. Each step runs through MoveScrollView over 0.2 seconds with
        // an OutCubic ease.
        DOTween.Kill(ScrollView.gameObject);
        DOTween.To(() => ScrollView.transform.localPosition,
            position => MoveScrollView(position), CurrentIndexToPosition, 0.2f)
            .SetId(ScrollView.gameObject).SetEase(Ease.OutCubic);
    }

    void MoveScrollView(Vector3 position)
    {
        int min = PageWidth * MinRealIndex;
        int max = PageWidth * MaxRealIndex;
        // Converts the local x into a drag fraction across the tracked window. With a width of
        // 1280, MinRealIndex 2, MaxRealIndex 3 and x = -3200, the fraction is (3200 - 2560) / 1280
        // = 0.5.
        var dragPercentage = ((-position.x) - min) / (max - min);
        ScrollView.SetDragAmount(dragPercentage, 0f, false);
    }

    // ========================================================================== //

    public void SetEventCtrl()
    {
        // Nothing happens when the banner array has no elements.
        if (GameUtility.OutOfRange(0, EventCtrlArr))
        {
            return;
        }

        // Banner i shows event i; banners beyond the number of events are hidden by passing null.
        var eventInfoList = MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.GetEventInfo(eUI_ID.ADVENTURE, true);
        for(int i = 0; i < EventCtrlArr.Length; ++i)
        {
            if(EventCtrlArr[i] == null)
            {
                continue;
            }

            if(GameUtility.OutOfRange(i, eventInfoList))
            {
                EventCtrlArr[i].Init(null);
            }
            else
            {
                EventCtrlArr[i].Init(eventInfoList[i]);
            }
        }
    }

    public void OnClickInventory()
    {
        UIStateManager.SendEventMessage("OpenInventory");
    }

    public void OnClickSkill()
    {
        UIStateManager.SendEventMessage("OpenSkillPanel");
    }

    public void OnClickShop()
    {
        MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShop(eDISPLAY_TAP.PACKAGE);
    }

}
