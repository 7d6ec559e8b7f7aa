/*
 * Shows the player's mail in a scrolling list split across two tabs, and plays reward effects
 * after a bulk claim. Init takes the full list, sorts it and forces a tab switch. The switch
 * clears the cached filtered list, and RenewalMail then resets the wrap content's bounds; its item
 * callback reads the filtered list by index, rebuilding it on first use. RemoveMail edits the full
 * list and reruns Init, so sorting and filtering repeat after every removal.
 */
using UnityEngine;
using System;
using System.Linq;
using QuavaRen;
using System.Collections;
using System.Collections.Generic;
using Nettention.Proud;

/// <summary>
/// Pairs a mail with Time.realtimeSinceStartup taken at construction; a default value has a null
/// mail and a receive time of zero.
/// </summary>
public struct RecvMailInfo
{
    public CMailInfo RecvInfo;
    float RecvTime;

    public RecvMailInfo(CMailInfo recvInfo)
    {
        RecvInfo = recvInfo;
        RecvTime = Time.realtimeSinceStartup;
    }

    public int RemainTime
    {
        get
        {
            // Remaining seconds are m_remainTime minus the seconds elapsed since construction,
            // truncated and floored at 0. For example, 100 given, built at 10 s and read at 40 s
            // gives 70; read at 150 s it gives 0. A null mail reads as 0.
            return RecvInfo != null ? Mathf.Max(0, (int)(RecvInfo.m_remainTime - (Time.realtimeSinceStartup - RecvTime))) : 0;
        }
    }
}

public class MailManager : MonoBehaviour
{
    public UICommonTabNewWithMultiText TabGoods;
    public UICommonTabNewWithMultiText TabItems;

    public UIScrollView ScrollView;
    public UIWrapContent WrapContent;

    public GameObject GoReceiveAll;
    public GameObject GoReceiveAllOff;
    public GameObject GoRefreshOff;

    public UILabel LabelDescription;

    public MailTabType TabType { get; private set; }
    bool IsTapChange = false;
    /// <summary>
    /// Full sorted list from Init; CurMailList is the tab-filtered subset, rebuilt on first read
    /// after OnClickTabForce sets it to null.
    /// </summary>
    List<RecvMailInfo> MailList;
    List<RecvMailInfo> CurMailList;

    List<RecvMailInfo> CurrentMailList
    {
        get
        {
            if (CurMailList == null)
                CurMailList = GetCurrentMailList();
            return CurMailList;
        }
    }

    void Awake()
    {
        TabType = MailTabType.Goods;
        TabGoods.SetString(StringTableID.StringTable_ID_50276);
        TabItems.SetString(StringTableID.StringTable_ID_50277);
    }

    public void Init(List<RecvMailInfo> mailList)
    {
        Init(mailList, TabType);
    }

    public void Init(List<RecvMailInfo> mailList, MailTabType tabType)
    {
        if (mailList == null)
        {
            return;
        }

        MailList = mailList;
        MailList.Sort(CompareMail);
        OnClickTabForce(tabType);
    }

    public void OnClickTab(MailTabType tabType)
    {
        if (TabType == tabType)
            return;

        OnClickTabForce(tabType);
    }

    public void OnClickTabForce(MailTabType tabType)
    {
        CurMailList = null;
        // Computed before TabType is overwritten, so it is true only when the tab actually
        // changes. RenewalMail then resets the scroll to the top; otherwise rows refresh in place
        // and the scroll position is kept, as after RemoveMail.
        IsTapChange = (TabType == tabType) ? false : true;
        TabType = tabType;
        TabGoods.SetEnable(tabType == MailTabType.Goods);
        TabItems.SetEnable(tabType == MailTabType.Items);
        RenewalMail();
    }

    public void RenewalMail()
    {
        GoRefreshOff.SetActive(false);
        GoReceiveAll.SetActive(TabType == MailTabType.Goods);
        GoReceiveAllOff.SetActive(GameUtility.OutOfRange(1, CurrentMailList));

        LabelDescription.text = TableHelper.GetText(50271);

        WrapContent.minIndex = 0;
        WrapContent.maxIndex = CurrentMailList.Count - 1;
        WrapContent.onInitializeItem = OnInitializeItem;

        if (IsTapChange)
        {
            NGUIUtility.ResetWrapContent(ScrollView, WrapContent);
        }
        else
        {
            ScrollView.DisableSpring();
            WrapContent.Refresh(true);
            ScrollView.RestrictWithinBounds(true);
        }
    }

    public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        MailWindowItem item = go.GetComponent<MailWindowItem>();
        if (item == null)
        {
            Debug.LogError("MailWindowItem Is Null");
            return;
        }

        // Rows past the end of the filtered list are hidden rather than filled.
        if (GameUtility.OutOfRange(realIndex, CurrentMailList))
        {
            go.SetActive(false);
            return;
        }

        go.SetActive(true);
        item.Init(CurrentMailList[realIndex]);
    }

    public void RemoveMail(CMailInfo mail)
    {
        if (MailList == null)
        {
            return;
        }

        for (int i = 0; i < MailList.Count; ++i)
        {
            // Only the first mail with a matching id is removed; if none matches, the list is
            // unchanged but Init still re-sorts and refreshes.
            if (MailList[i].RecvInfo.m_mailId == mail.m_mailId)
            {
                MailList.Remove(MailList[i]);
                break;
            }
        }

        Init(MailList);
    }

    private List<RecvMailInfo> GetCurrentMailList()
    {
        switch (TabType)
        {
            case MailTabType.Goods:
                // The Goods tab keeps mail of item type 5 and the Items tab keeps every other
                // type, so each mail lands in one tab; any other tab value yields an empty list.
                return MailList.Where(m => m.RecvInfo.m_itemType == 5).ToList();
            case MailTabType.Items:
                return MailList.Where(m => m.RecvInfo.m_itemType != 5).ToList();
        }

        return new List<RecvMailInfo>();
    }

    /// <summary>
    /// Orders by remaining time ascending, then by mail id ascending. For example, 30 s sorts
    /// before 50 s, and two mails both at 0 s put the smaller id first. Remaining time is read
    /// while sorting, so the order reflects the moment Init runs.
    /// </summary>
    private int CompareMail(RecvMailInfo a, RecvMailInfo b)
    {
        if (a.RemainTime < b.RemainTime)
        {
            return -1;
        }
        else if (a.RemainTime > b.RemainTime)
        {
            return 1;
        }
        else
        {
            if (a.RecvInfo.m_mailId < b.RecvInfo.m_mailId)
            {
                return -1;
            }
            else if (a.RecvInfo.m_mailId > b.RecvInfo.m_mailId)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }
    }

    public void OpenGetAllGoodsPopup(int gold, int cash, int actionPt)
    {
        StartCoroutine(OpenPopup(gold, cash, actionPt));
    }

    /// <summary>
    /// Gold and then cash effects each wait until the MailToItemEffect singleton is no longer valid
    /// before moving on. The action point effect comes last and is not awaited. Amounts of zero or
    /// below skip their step.
    /// </summary>
    IEnumerator OpenPopup(int gold, int cash, int actionPt)
    {
        if (gold > 0)
        {
            AcquireEffectUtil.ShowAcquireGoldEffect(gold, TableHelper.GetText(60033), 99800, null);

            while (MonoSingleton<MailToItemEffect>.IsValid())
            {
                yield return null;
            }
        }

        if (cash > 0)
        {
            AcquireEffectUtil.ShowAcquireCashEffect(cash, TableHelper.GetText(60033), 99800, null);

            while (MonoSingleton<MailToItemEffect>.IsValid())
            {
                yield return null;
            }
        }

        if (actionPt > 0)
        {
            AcquireEffectUtil.ShowAcquireActionPointEffect(actionPt, TableHelper.GetText(60033), 99800, null);
        }
    }
}
