/*
 * Drives the friend panel UI, which has a tab row, description labels, a batch button and a
 * recycled scroll list of CFriendInfo rows. A caller passes a CFriend and a tab to OnEnter.
 * OnTapClickForce then turns on the chosen tab's view and calls RenewalItem, which runs the tab's
 * Renewal method. That method picks a bitmask of visible widgets through SetDescLabelActive, fills
 * the texts and wires the batch button's event name; RenewalItem then sizes the UIWrapContent and
 * either resets or keeps the scroll position. OnInitializeItem binds each visible row to the list
 * entry at its real index. On the recommend tab a coroutine keeps the batch cover shown until the
 * reload time has passed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using QuavaRen;

/// <summary>
/// 친구
/// </summary>
public class FriendManager : MonoBehaviour
{
    /// <summary>
    /// Bit flags combined into the mask for SetDescLabelActive; each value is a distinct power of
    /// two, so OR-ing them loses nothing.
    /// </summary>
    public enum eFriendActiveFlag
    {
        TopBig = 1, TopSmall = 2, BottomWhite = 4, BottomRed = 8, BatchButton = 16, BatchLabel = 32, InputField = 128,
    }
    
    #region 멤버필드
    CFriend FriendData = null;
    /// <summary>
    /// Never returns null: with no data an empty list comes back, so count-based code such as
    /// maxIndex and the description labels works before any data arrives.
    /// </summary>
    public List<CFriendInfo> CurrentFriendList
    {
        get
        {
            if (FriendData == null)
            {
                return new List<CFriendInfo>();
            }
            return FriendData.FriendList;
        }
    }

    /// <summary>
    /// Tab now shown; compared in OnTapClick and OnTapClickForce to tell a real tab switch from a
    /// refresh of the same tab.
    /// </summary>
    FriendType TabType;
    bool IsTapChange = false; // 탭을 변경하는지 체크

    #region UI
    public UIScrollView ScrollView = null;
    public UIWrapContent WrapContent = null;
    public UIInput InputSearch = null;

    #region Tap
    public UICommonTabNew TapFriend = null;
    public UICommonTabNew TapAccept = null;
    public UICommonTabNew TapRequest = null;
    public UICommonTabNew TapRecommend = null;
    public UICommonTabNew TapSearch = null;
    public UICommonTabNew TapBlock = null;
    #endregion

    #region 텍스트
    public UILabel LabelDescTopBig = null, LabelDescTopSmall = null, LabelDescBottomWhite = null, LabelDescBottomRed = null;
    #endregion

    #region 일괄 처리
    public VButton ButtonBatch = null;
    public GameObject GoOffBatch = null;
    public UILabel[] LabelBatchs = null;
    #endregion
    #endregion

    #endregion

    #region 구현
    void Awake()
    {
        TapFriend.SetString(12001);
        TapAccept.SetString(12002);
        TapRequest.SetString(12003);
        TapRecommend.SetString(12004);
        TapSearch.SetString(12005);
        TapBlock.SetString(12006);
    }

    public void OnEnter(CFriend friendData)
    {
        // Keeps the current tab, so IsTapChange comes out false and the list refreshes in place
        // without scrolling back to the top.
        OnEnter(friendData, TabType);
    }

    // 최초 진입시 인덱스
    public void OnEnter(CFriend friendData, FriendType type)
    {
        // Replaces the data first, because RenewalItem and every Renewal method read
        // CurrentFriendList from it.
        FriendData = friendData;

        OnTapClickForce(type);
    }

    // 탭 클릭할 때
    public void OnTapClick(FriendType type)
    {
        // Clicking the tab already shown does nothing; OnEnter goes through OnTapClickForce to
        // redraw the same tab.
        if (TabType == type)
        {
            return;
        }

        OnTapClickForce(type);
    }

    private void OnTapClickForce(FriendType type)
    {
        // Must be computed before TabType is overwritten, otherwise it would always be false.
        IsTapChange = !(TabType == type);

        TabType = type;
        #region 탭 활성 / 비활성화
        TapFriend.SetEnable(type == FriendType.Friend);
        TapAccept.SetEnable(type == FriendType.Accept);
        TapRequest.SetEnable(type == FriendType.Request);
        TapRecommend.SetEnable(type == FriendType.Recommend);
        TapSearch.SetEnable(type == FriendType.Search);
        TapBlock.SetEnable(type == FriendType.Block);
        #endregion

        RenewalItem();
        RenewalNewIcon();
    }

    // 아이템 갱신
    private void RenewalItem()
    {
        // Started by name in RenewalRecommend, so it can be stopped by name here; leaving the
        // recommend tab or redrawing it cancels the old countdown before a new one may start.
        StopCoroutine("CorRecommentReflash");
        ButtonBatch.isEnabled = true;

        if (TabType == FriendType.Friend)
        {
            RenewalFriend();
        }
        else if (TabType == FriendType.Accept)
        {
            RenewalAccept();
        }
        else if (TabType == FriendType.Request)
        {
            RenewalRequest();
        }
        else if (TabType == FriendType.Recommend)
        {
            RenewalRecommend();
        }
        else if (TabType == FriendType.Search)
        {
            RenewalSearch();
        }
        else if (TabType == FriendType.Block)
        {
            RenewalBlock();
        }

        // Runs after the Renewal method for the tab; an empty list gives maxIndex -1.
        WrapContent.minIndex = 0;
        WrapContent.maxIndex = CurrentFriendList.Count - 1;

        WrapContent.onInitializeItem = OnInitializeItem;

        ScrollView.DisableSpring();
        // A new tab scrolls back to the top and re-sorts the rows, while a redraw of the same tab
        // only refreshes rows where they are.
        if (IsTapChange)
        {
            ScrollView.transform.localPosition = Vector3.zero;
            ScrollView.panel.clipOffset = Vector2.zero;

            WrapContent.SortBasedOnScrollMovement();
        }
        else
        {
            WrapContent.Refresh();
        }
    }

    /// <summary>
    /// NEW 아이콘 갱신
    /// </summary>
    public void RenewalNewIcon()
    {
        TapFriend.SetEnableNew(FriendUtil.IsNewFriend());
        TapAccept.SetEnableNew(FriendUtil.IsNewAccept());
        TapBlock.SetEnableNew(FriendUtil.IsNewBlock());
    }

    /// <summary>
    /// realIndex can fall outside the list when the wrap holds more rows than there are entries;
    /// those rows are hidden instead of bound.
    /// </summary>
    private void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        FriendItem item = go.GetComponent<FriendItem>();
        if (item == null)
        {
            Debug.LogError("FriendItem Is Null");
            return;
        }

        if (GameUtility.OutOfRange(realIndex, CurrentFriendList))
        {
            go.SetActive(false);
            return;
        }

        go.SetActive(true);
        item.OnEnter(CurrentFriendList[realIndex], TabType);
    }

    private void RenewalFriend()
    {
        // Mask 1 | 8 | 16 | 32 = 57: top big label, red bottom label, batch button and batch
        // labels.
        SetDescLabelActive((int)eFriendActiveFlag.TopBig | (int)eFriendActiveFlag.BottomRed | (int)eFriendActiveFlag.BatchButton | (int)eFriendActiveFlag.BatchLabel);
        LabelDescTopBig.text = string.Format(TableHelper.GetText(12007), CurrentFriendList.Count, 50);
        LabelDescBottomRed.text = TableHelper.GetText(12008);

        ButtonBatch.SetLabelText(12009); // 전체 선물
        ButtonBatch.SetEventMessage("ReqAllGift");

        LabelBatchs[0].text = TableHelper.GetText(12032);
        // Remaining gifts out of 15, e.g. with FriendGiftDailyCount 4 the label reads 11/15.
        LabelBatchs[1].text = string.Format("{0}/{1}", 15 - FriendUtil.FriendGiftDailyCount, 15);
        // The cover object is shown only when the list is null or empty.
        GoOffBatch.SetActive(GameUtility.IsNullOrEmpty(CurrentFriendList)); // 목록 없을 경우 false
    }

    private void RenewalAccept()
    {
        SetDescLabelActive((int)eFriendActiveFlag.BottomWhite | (int)eFriendActiveFlag.TopSmall);

        LabelDescTopSmall.text = TableHelper.GetText(12015);
        LabelDescBottomWhite.text = TableHelper.GetText(12016);

        GoOffBatch.SetActive(false);
    }

    private void RenewalRequest()
    {
        SetDescLabelActive((int)eFriendActiveFlag.TopBig | (int)eFriendActiveFlag.BottomWhite);

        // Sent-request count against a cap of 20, e.g. 3 entries give (3/20) per the format text.
        LabelDescTopBig.text = string.Format(TableHelper.GetText(12019), CurrentFriendList.Count, 20); // 보낸 요청 (0/20)
        LabelDescBottomWhite.text = TableHelper.GetText(12020);

        GoOffBatch.SetActive(false);
    }

    private void RenewalRecommend()
    {
        SetDescLabelActive((int)eFriendActiveFlag.TopSmall | (int)eFriendActiveFlag.BottomWhite | (int)eFriendActiveFlag.BatchButton);

        LabelDescTopSmall.text = TableHelper.GetText(12022);
        LabelDescBottomWhite.text = TableHelper.GetText(12023);

        ButtonBatch.SetLabelText(12024); // 새로고침
        ButtonBatch.SetEventMessage("ReqRecommendRefresh");

        // Shown at once so the refresh button is covered even before the coroutine's first step
        // runs.
        GoOffBatch.SetActive(true);

        StartCoroutine("CorRecommentReflash");
    }

    /// <summary>
    /// Checks the clock about once a second and hides the cover once
    /// FriendUtil.ReloadSuggestDateTime is earlier than now. It uses server time when
    /// ServerTimeManager is valid and local time otherwise; a reload time already past hides the
    /// cover without waiting.
    /// </summary>
    private IEnumerator CorRecommentReflash()
    {
        GoOffBatch.SetActive(true);
        System.DateTime now = System.DateTime.Now;
        if(ServerTimeManager.IsValid())
        {
            now = ServerTimeManager.Instance.Now;
        }

        while (FriendUtil.ReloadSuggestDateTime >= now)
        {
            yield return new WaitForSeconds(1);
            now = ServerTimeManager.IsValid() ? ServerTimeManager.Instance.Now : System.DateTime.Now;
        }

        GoOffBatch.SetActive(false);
    }

    private void RenewalSearch()
    {
        // Mask 1 | 4 | 16 | 128 = 149, the only tab that shows the search input.
        SetDescLabelActive((int)eFriendActiveFlag.TopBig | (int)eFriendActiveFlag.BottomWhite | (int)eFriendActiveFlag.BatchButton | (int)eFriendActiveFlag.InputField);

        // Uses FriendUtil.FriendCount, not the list, because the search tab is entered with no
        // list data.
        LabelDescTopBig.text = string.Format(TableHelper.GetText(12026), FriendUtil.FriendCount, 50);
        LabelDescBottomWhite.text = TableHelper.GetText(12027);
        ButtonBatch.SetLabelText(12028); // 검색
        ButtonBatch.SetEventMessage("ReqSearch");

        GoOffBatch.SetActive(false);
    }

    private void RenewalBlock()
    {
        SetDescLabelActive((int)eFriendActiveFlag.TopBig | (int)eFriendActiveFlag.BottomRed);

        // Block list count against a cap of 300.
        LabelDescTopBig.text = string.Format(TableHelper.GetText(12037), CurrentFriendList.Count, 300);
        LabelDescBottomRed.text = TableHelper.GetText(12038);

        GoOffBatch.SetActive(false);
    }

    private void SetDescLabelActive(int mask)
    {
        // Every widget is set on or off on each call, so anything a previous tab showed is hidden
        // unless its bit is in the new mask.
        LabelDescTopBig.cachedGameObject.SetActive(GameUtility.HasBit(mask, (int)eFriendActiveFlag.TopBig));
        LabelDescTopSmall.cachedGameObject.SetActive(GameUtility.HasBit(mask, (int)eFriendActiveFlag.TopSmall));
        LabelDescBottomWhite.cachedGameObject.SetActive(GameUtility.HasBit(mask, (int)eFriendActiveFlag.BottomWhite));
        LabelDescBottomRed.cachedGameObject.SetActive(GameUtility.HasBit(mask, (int)eFriendActiveFlag.BottomRed));
        ButtonBatch.gameObject.SetActive(GameUtility.HasBit(mask, (int)eFriendActiveFlag.BatchButton));

        InputSearch.gameObject.SetActive(GameUtility.HasBit(mask, (int)eFriendActiveFlag.InputField));

        for (int k = 0; k < LabelBatchs.Length; ++k) 
        {
            // One flag drives all batch labels together.
            LabelBatchs[k].cachedGameObject.SetActive(GameUtility.HasBit(mask, (int)eFriendActiveFlag.BatchLabel));
        }
    }

    public string GetSearchUserName()
    {
        // Read by FriendState when it handles ReqSearch.
        return InputSearch.value;
    }
    #endregion
}
