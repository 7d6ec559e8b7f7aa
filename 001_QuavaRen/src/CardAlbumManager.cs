/*
 * Drives the card album screen: the element tabs and grade tabs pick an album, and the screen then
 * rebuilds its card rows, reward slots and "new" markers from CardAlbumStateManager. The selection
 * (CardElementIndex, RarityType) is stored on that singleton rather than on this component, and
 * OnEnter reapplies it. A tab change goes through OnTapClick, which stores the selection and calls
 * RenewalItem. RenewalItem clears the cached album data so the properties below rebuild it through
 * GetAlbumData, then refreshes the markers, rows and rewards in that order. Claiming a reward
 * plays a stamp tween first and sends the server request only when the tween ends.
 */
using DG.Tweening;
using QuavaRen;
using Nettention.Proud;
using System.Collections.Generic;
using UnityEngine;

public class CardAlbumManager : MonoBehaviour
{
    public CardAlbumRewardSlot[] CardAlbumRewardSlots;

    public CardAlbumElementTab[] CardAlbumElementTabs;

    public UICommonTabNew[] TabGrades;

    public UIScrollView ScrollViewElementTab;

    public UIScrollView ScrollViewCardAlbumSlotLine;

    public UIWrapContent WrapContentCardAlbumSlotLine;

    public UISprite SpriteArrowUp;

    public UISprite SpriteArrowDown;

    public UISprite SpriteOffRewardBackground;

    public UISprite SpriteRewardComplete;

    /// <summary>
    /// Server-side state for the selected album, looked up in cardMaps by the table row's index. If
    /// that index is missing, it returns the first value the dictionary enumerates, or a fresh
    /// CCardAlbum when the map is empty, so a lookup miss returns an object instead of throwing.
    /// </summary>
    public CCardAlbum CurrentNeoCardAlbumData
    {
        get
        {
            if (!MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardAlbumList.cardMaps.ContainsKey(this.CurrentCardAlbumData.index))
            {
                if (GameUtility.IsNullOrEmpty<int, CCardAlbum>(MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardAlbumList.cardMaps))
                {
                    return new CCardAlbum();
                }
                Dictionary<int, CCardAlbum>.ValueCollection.Enumerator firstAlbum = MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardAlbumList.cardMaps.Values.GetEnumerator();
                firstAlbum.MoveNext();
                return firstAlbum.Current;
            }
            return MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardAlbumList.cardMaps[this.CurrentCardAlbumData.index];
        }
    }

    public int CurrendtCardAlbumIndex
    {
        get
        {
            return this.CurrentCardAlbumData.index;
        }
    }

    /// <summary>
    /// Table row for the current selection, cached on the singleton. A null cache, which
    /// RenewalItem leaves behind, is refilled from GetAlbumData on the next read. CurrendAlbumList
    /// and CurrendRewardDataList do the same lazy refill before reading album and reward_Group from
    /// it.
    /// </summary>
    public Table_CARD_ALBUM CurrentCardAlbumData
    {
        get
        {
            if (MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardAlbumData == null)
            {
                MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardAlbumData = MonoSingletonWithCreate<CardAlbumStateManager>.Instance.GetAlbumData();
            }
            return MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardAlbumData;
        }
    }

    public List<Table_Code> CurrendAlbumList
    {
        get
        {
            if (MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardAlbumData == null)
            {
                MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardAlbumData = MonoSingletonWithCreate<CardAlbumStateManager>.Instance.GetAlbumData();
            }
            return MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardAlbumData.album;
        }
    }

    public List<Table_REWARD_DATA> CurrendRewardDataList
    {
        get
        {
            if (MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardAlbumData == null)
            {
                MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardAlbumData = MonoSingletonWithCreate<CardAlbumStateManager>.Instance.GetAlbumData();
            }
            return MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardAlbumData.reward_Group;
        }
    }

    /// <summary>
    /// Resets the selection to element index 1000 and COMMON every time the component wakes, hides
    /// the down arrow until the first drag, and binds each element tab to its index and handler
    /// name. Grade tabs get indices 1 to 6. OnTapForce and ConvertIndexToNewTab compare these
    /// indices with (int)eRARITY, so the enum values have to match them.
    /// </summary>
    private void Awake()
    {
        MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardElementIndex = 1000;
        MonoSingletonWithCreate<CardAlbumStateManager>.Instance.RarityType = eRARITY.COMMON;
        this.SpriteArrowDown.cachedGameObject.SetActive(false);
        this.ScrollViewElementTab.onDraging = new UIScrollView.OnDragNotification(this.OnDraging);
        this.CardAlbumElementTabs[0].OnEnter(1000, "OnFireTabClick");
        this.CardAlbumElementTabs[1].OnEnter(2000, "OnWaterTabClick");
        this.CardAlbumElementTabs[2].OnEnter(3000, "OnWindTabClick");
        this.CardAlbumElementTabs[3].OnEnter(4000, "OnGroundTabClick");
        this.TabGrades[0].SetIndex(1);
        this.TabGrades[1].SetIndex(2);
        this.TabGrades[2].SetIndex(3);
        this.TabGrades[3].SetIndex(4);
        this.TabGrades[4].SetIndex(5);
        this.TabGrades[5].SetIndex(6);
    }

    /// <summary>
    /// Applies the stored selection without the unchanged-selection check that OnTapClick makes, so
    /// the screen is redrawn even when nothing changed.
    /// </summary>
    public void OnEnter()
    {
        this.OnTapForce(MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardElementIndex, MonoSingletonWithCreate<CardAlbumStateManager>.Instance.RarityType);
        this.RenewalItem();
    }

    /// <summary>
    /// A click that selects the tabs already active is ignored. Otherwise the new selection is
    /// stored and the screen is rebuilt. The two single-argument overloads below do the same for
    /// one axis only.
    /// </summary>
    public void OnTapClick(int cardElementIndex, eRARITY rarityType)
    {
        if (MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardElementIndex == cardElementIndex && MonoSingletonWithCreate<CardAlbumStateManager>.Instance.RarityType == rarityType)
        {
            return;
        }
        this.OnTapForce(cardElementIndex, rarityType);
        this.RenewalItem();
    }

    public void OnTapClick(int cardElementIndex)
    {
        if (MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardElementIndex == cardElementIndex)
        {
            return;
        }
        this.OnTapForce(cardElementIndex);
        this.RenewalItem();
    }

    public void OnTapClick(eRARITY rarityType)
    {
        if (MonoSingletonWithCreate<CardAlbumStateManager>.Instance.RarityType == rarityType)
        {
            return;
        }
        this.OnTapForce(rarityType);
        this.RenewalItem();
    }

    /// <summary>
    /// Sets the element first, then the rarity. Each part writes the singleton and tells every tab
    /// in its row which index is active. Nothing is redrawn here, so callers follow this with
    /// RenewalItem.
    /// </summary>
    public void OnTapForce(int cardElementIndex, eRARITY rarityType)
    {
        this.OnTapForce(cardElementIndex);
        this.OnTapForce(rarityType);
    }

    private void OnTapForce(int cardElementIndex)
    {
        MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardElementIndex = cardElementIndex;
        for (int i = 0; i < this.CardAlbumElementTabs.Length; i++)
        {
            this.CardAlbumElementTabs[i].SetEnable(cardElementIndex);
        }
    }

    private void OnTapForce(eRARITY rarityType)
    {
        MonoSingletonWithCreate<CardAlbumStateManager>.Instance.RarityType = rarityType;
        for (int i = 0; i < this.TabGrades.Length; i++)
        {
            this.TabGrades[i].SetEnable((int)rarityType);
        }
    }

    /// <summary>
    /// CardAlbumData is nulled first so that the reads in the following steps rebuild it for the
    /// new selection, not the previous one. CardAlbumInfo is cleared at the same point.
    /// SendNotiCardAlbumTabView runs last because it may clear the album's new flag and redraw the
    /// markers that RewardTab just set.
    /// </summary>
    public void RenewalItem()
    {
        MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardAlbumInfo = null;
        MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardAlbumData = null;
        this.RewardTab();
        this.RenewalAlbumSlot();
        this.RenewalRewardSlot();
        this.SendNotiCardAlbumTabView();
    }

    /// <summary>
    /// Switches every "new" marker off. Then, for each album that ConvertIndexToNewTab resolves, it
    /// lights that album's element tab. The grade tab is lit only when the album's element tab is
    /// the element currently selected.
    /// </summary>
    private void RewardTab()
    {
        CardAlbumElementTab elementTab = null;
        UICommonTabNew gradeTab = null;
        for (int i = 0; i < this.CardAlbumElementTabs.Length; i++)
        {
            this.CardAlbumElementTabs[i].SetEnableNew(false);
        }
        for (int j = 0; j < this.TabGrades.Length; j++)
        {
            this.TabGrades[j].SetEnableNew(false);
        }
        using (Dictionary<int, CCardAlbum>.Enumerator enumerator = MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardAlbumList.cardMaps.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                if (this.ConvertIndexToNewTab(enumerator.Current.Value.m_albumindex, ref elementTab, ref gradeTab))
                {
                    elementTab.SetEnableNew(true);
                    if (MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardElementIndex == elementTab.GetIndex())
                    {
                        gradeTab.SetEnableNew(true);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Makes one wrap row for every six albums. With 13 albums, CeilToInt(13 / 6f) = 3 rows, so
    /// maxIndex is 2. An empty list gives maxIndex -1. Any running spring is stopped before
    /// ResetWrapContent repositions the list.
    /// </summary>
    private void RenewalAlbumSlot()
    {
        this.WrapContentCardAlbumSlotLine.minIndex = 0;
        this.WrapContentCardAlbumSlotLine.maxIndex = Mathf.CeilToInt(((float)this.CurrendAlbumList.Count / 6)) - 1;
        this.WrapContentCardAlbumSlotLine.onInitializeItem = new UIWrapContent.OnInitializeItem(this.OnInitializeCardSlotLine);
        this.ScrollViewCardAlbumSlotLine.DisableSpring();
        NGUIUtility.ResetWrapContent(this.ScrollViewCardAlbumSlotLine, this.WrapContentCardAlbumSlotLine);
    }

    /// <summary>
    /// The wrap content calls this for each recycled row. A row whose realIndex falls outside the
    /// row count, computed the same way as maxIndex, is hidden. Any other row gets its index, the
    /// full album list and the server card list, and works out its own entries from realIndex.
    /// </summary>
    private void OnInitializeCardSlotLine(GameObject go, int wrapIndex, int realIndex)
    {
        CardAlbumSlotLine component = go.GetComponent<CardAlbumSlotLine>();
        if (component == null)
        {
            Debug.LogError("CardAlbumSlotLine Is Null");
        }
        else
        {
            if (GameUtility.OutOfRange(realIndex, Mathf.CeilToInt(((float)this.CurrendAlbumList.Count / 6))))
            {
                go.SetActive(false);
            }
            else
            {
                go.SetActive(true);
                component.OnEnter(realIndex, this.CurrendAlbumList, this.CurrentNeoCardAlbumData.m_cardList);
            }
        }
    }

    private void RenewalRewardSlot()
    {
        // Slot i is filled only when both the reward list and reward_String_Group have an entry at
        // i. A slot with no entry is left as it was, not cleared.
        for (int i = 0; i < this.CardAlbumRewardSlots.Length; i++)
        {
            if (!GameUtility.OutOfRange(i, this.CurrendRewardDataList))
            {
                if (!GameUtility.OutOfRange(i, this.CurrentCardAlbumData.reward_String_Group))
                {
                    this.CardAlbumRewardSlots[i].OnEnter(this.CurrendRewardDataList[i], this.CurrentCardAlbumData.reward_String_Group[i]);
                }
            }
        }
        // DONE hides both sprites. REWARDED shows the background and the completion stamp.
        // DISABLE, OPEN and ING show only the background. A state not listed leaves both sprites
        // as they were.
        switch (this.CurrentNeoCardAlbumData.m_album_state)
        {
            case QuavaRen.CardAlbumState.DISABLE:
            case QuavaRen.CardAlbumState.OPEN:
            case QuavaRen.CardAlbumState.ING:
                this.SpriteOffRewardBackground.cachedGameObject.SetActive(true);
                this.SpriteRewardComplete.cachedGameObject.SetActive(false);
                break;
            case QuavaRen.CardAlbumState.DONE:
                this.SpriteOffRewardBackground.cachedGameObject.SetActive(false);
                this.SpriteRewardComplete.cachedGameObject.SetActive(false);
                break;
            case QuavaRen.CardAlbumState.REWARDED:
                this.SpriteOffRewardBackground.cachedGameObject.SetActive(true);
                this.SpriteRewardComplete.cachedGameObject.SetActive(true);
                break;
        }
    }

    /// <summary>
    /// An m_isNew of 1 is treated as unseen. The server is told the account index, player index and
    /// album index. The flag is then cleared locally and RewardTab is rerun, so the markers update
    /// without waiting for a reply.
    /// </summary>
    private void SendNotiCardAlbumTabView()
    {
        if (this.CurrentNeoCardAlbumData.m_isNew == 1)
        {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.NOTI_CardAlbumView(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, this.CurrendtCardAlbumIndex);
            this.CurrentNeoCardAlbumData.m_isNew = 0;
            this.RewardTab();
        }
    }

    /// <summary>
    /// Finds the element tab and grade tab where a new album is listed. It returns false early if
    /// the album is not in cardMaps, its m_isNew is 0, or TableManager has no row for it. Otherwise
    /// it asks GetAlbumData, for each element tab and then each rarity in turn, which album that
    /// pair maps to, and the first pair whose index matches wins. Example: a match on the second
    /// element tab at RARE gives elementTab = CardAlbumElementTabs[1] and the grade tab whose index
    /// equals (int)RARE. It returns true only when both refs end up non-null.
    /// </summary>
    public bool ConvertIndexToNewTab(int index, ref CardAlbumElementTab elementTab, ref UICommonTabNew gradeTab)
    {
        if (!MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardAlbumList.cardMaps.ContainsKey(index))
        {
            return false;
        }
        if (MonoSingletonWithCreate<CardAlbumStateManager>.Instance.CardAlbumList.cardMaps[index].m_isNew == 0)
        {
            return false;
        }
        Table_CARD_ALBUM table_CARD_ALBUM = TableManager.Get<Table_CARD_ALBUM>(index);
        if (table_CARD_ALBUM == null)
        {
            return false;
        }
        eRARITY type = eRARITY.NONE;
        for (int i = 0; i < this.CardAlbumElementTabs.Length; i++)
        {
            Table_CARD_ALBUM_INFO tableData = TableManager.Get<Table_CARD_ALBUM_INFO>(this.CardAlbumElementTabs[i].GetIndex());
            if (tableData != null)
            {
                if (MonoSingletonWithCreate<CardAlbumStateManager>.Instance.GetAlbumData(tableData, eRARITY.COMMON).index == table_CARD_ALBUM.index)
                {
                    type = eRARITY.COMMON;
                }
                else if (MonoSingletonWithCreate<CardAlbumStateManager>.Instance.GetAlbumData(tableData, eRARITY.UNCOMMON).index == table_CARD_ALBUM.index)
                {
                    type = eRARITY.UNCOMMON;
                }
                else if (MonoSingletonWithCreate<CardAlbumStateManager>.Instance.GetAlbumData(tableData, eRARITY.RARE).index == table_CARD_ALBUM.index)
                {
                    type = eRARITY.RARE;
                }
                else if (MonoSingletonWithCreate<CardAlbumStateManager>.Instance.GetAlbumData(tableData, eRARITY.ULTRA_RARE).index == table_CARD_ALBUM.index)
                {
                    type = eRARITY.ULTRA_RARE;
                }
                else if (MonoSingletonWithCreate<CardAlbumStateManager>.Instance.GetAlbumData(tableData, eRARITY.TRANS).index == table_CARD_ALBUM.index)
                {
                    type = eRARITY.TRANS;
                }
                else if (MonoSingletonWithCreate<CardAlbumStateManager>.Instance.GetAlbumData(tableData, eRARITY.LEGEND).index == table_CARD_ALBUM.index)
                {
                    type = eRARITY.LEGEND;
                }
                if (type != eRARITY.NONE)
                {
                    elementTab = this.CardAlbumElementTabs[i];
                    break;
                }
            }
        }
        for (int j = 0; j < this.TabGrades.Length; j++)
        {
            if ((int)type == this.TabGrades[j].GetIndex())
            {
                gradeTab = this.TabGrades[j];
                break;
            }
        }
        return !(elementTab == null) && !(gradeTab == null);
    }

    /// <summary>
    /// Runs while the element tab list is dragged. The sign of the vertical constraint offset
    /// decides which arrows show; at exactly zero, both show.
    /// </summary>
    private void OnDraging()
    {
        Vector3 vector = this.ScrollViewElementTab.panel.CalculateConstrainOffset(this.ScrollViewElementTab.bounds.min, this.ScrollViewElementTab.bounds.max);
        this.SpriteArrowUp.cachedGameObject.SetActive(vector.y >= 0f);
        this.SpriteArrowDown.cachedGameObject.SetActive(vector.y <= 0f);
    }

    /// <summary>
    /// Locks popup closing for the length of the stamp animation. The stamp starts at 2.5 times
    /// size and shrinks to 1 over 0.6 seconds with an InBack ease. Only the tween's completion
    /// sends the reward request.
    /// </summary>
    public void OnRewardClick()
    {
        UIStateManager.SendEventMessage("SetLockClosePopupSetting", new object[]
		{
			true
		});
        this.SpriteRewardComplete.cachedGameObject.SetActive(true);
        this.SpriteRewardComplete.cachedTransform.localScale = Vector3.one * 2.5f;
        this.SpriteRewardComplete.cachedTransform.DOScale(1f, 0.6f).SetEase(Ease.InBack).OnComplete(new TweenCallback(this.CallbackRewardingEnd));
    }

    /// <summary>
    /// Sends the reward claim for the current album index, then lifts the close lock that
    /// OnRewardClick set.
    /// </summary>
    private void CallbackRewardingEnd()
    {
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_CardAlbumReward(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, this.CurrendtCardAlbumIndex);
        UIStateManager.SendEventMessage("SetLockClosePopupSetting", new object[]
		{
			false
		});
    }
}
