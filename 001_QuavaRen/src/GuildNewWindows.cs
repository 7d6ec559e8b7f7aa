/*
 * Drives the guild panel widgets. GuildInfoFrame shows or hides fourteen buttons from bits of a
 * GuildInfoType mask and switches their toggled look, gating the create button on player level. It
 * also runs a join-wait countdown that Update refreshes each frame while a CoolTime is set. Its
 * label setters skip unassigned fields, and Reset blanks the text fields and passes -1 to the
 * emblem. CreateNeedItem fills one required-item slot with texts and a switch. GuildLevelDesc
 * writes a guild level table row into labels, or fixed texts for the top level.
 */
using System;
using UnityEngine;

public class GuildInfoFrame : MonoBehaviour
{
    public UISprite GuildEmblem;
    public UILabel GuildLevel;
    public UILabel GuildName;
    public UILabel GuildTotal;
    public UILabel GuildCur;
    public GuildStateManager.UIGuildGold GuildGold;
    public UILabel GuildNoti;

    public VToggledObjects CreateBtn;       // 생성
    public VToggledObjects EditBtn;         // 수정
    public VToggledObjects WorldTreeBtn;    // 월드트리
    public VToggledObjects CloseBtn;
    public VToggledObjects InquiryMemberBtn;
    public VToggledObjects InquiryGuildBtn;
    public VToggledObjects InfoBtn;
    public VToggledObjects EditMemberBtn;
    public VToggledObjects CancelBtn;       // 가입 탈퇴
    public VToggledObjects BreakBtn;
    public VToggledObjects DisbandBtn;
    public VToggledObjects ReqJoinBtn;      // 길드 찾기 - 가입 신청
    public VToggledObjects WaitJoinBtn;     // 가입 신청중
    public UILabel WaitJoinTime;
    public VToggledObjects InvalidJoinBtn;  // 가입 불가능

    /// <summary>
    /// Null means no countdown. Update ticks and redraws only while this is set.
    /// </summary>
    private CoolTime WaitRemainTimer = null;

    /// <summary>
    /// Each button's visibility follows its own bit. For example, CreateBtn | CloseBtn shows those
    /// two and hides the other twelve. The countdown is cleared at the end, so a wait time must be
    /// set after calling this.
    /// </summary>
    public void SetType(GuildInfoType type)
    {
        GameUtility.SetActive(CreateBtn, GameUtility.HasBit(type, GuildInfoType.CreateBtn));
        GameUtility.SetActive(EditBtn, GameUtility.HasBit(type, GuildInfoType.EditBtn));
        GameUtility.SetActive(WorldTreeBtn, GameUtility.HasBit(type, GuildInfoType.WorldTreeBtn));
        GameUtility.SetActive(CloseBtn, GameUtility.HasBit(type, GuildInfoType.CloseBtn));
        GameUtility.SetActive(InquiryMemberBtn, GameUtility.HasBit(type, GuildInfoType.InquiryMemberBtn));
        GameUtility.SetActive(InquiryGuildBtn, GameUtility.HasBit(type, GuildInfoType.InquiryGuildBtn));
        GameUtility.SetActive(InfoBtn, GameUtility.HasBit(type, GuildInfoType.InfoBtn));
        GameUtility.SetActive(EditMemberBtn, GameUtility.HasBit(type, GuildInfoType.EditMemberBtn));
        GameUtility.SetActive(CancelBtn, GameUtility.HasBit(type, GuildInfoType.CancelBtn));
        GameUtility.SetActive(BreakBtn, GameUtility.HasBit(type, GuildInfoType.BreakBtn));
        GameUtility.SetActive(DisbandBtn, GameUtility.HasBit(type, GuildInfoType.DisbandBtn));
        GameUtility.SetActive(ReqJoinBtn, GameUtility.HasBit(type, GuildInfoType.ReqJoinBtn));
        GameUtility.SetActive(WaitJoinBtn, GameUtility.HasBit(type, GuildInfoType.WaitJoinBtn));
        GameUtility.SetActive(InvalidJoinBtn, GameUtility.HasBit(type, GuildInfoType.InvalidJoinBtn));

        SetWaitJoinTIme(0);
    }

    public void SetToggle(GuildInfoType type, bool state)
    {
        // Create is only ever switched on at or above guild_Make_Lv. With guild_Make_Lv 20 and
        // player level 19, CreateBtn gets false even when state is true. Buttons whose bit is
        // absent are switched to false, not left as they were.
        bool enable = Singleton<VData>.Instance.Player.level >= Singleton<VData>.Instance.GlobalConfig.guild_Make_Lv ? true : false;

        SetToggle(CreateBtn, GameUtility.HasBit(type, GuildInfoType.CreateBtn) && enable ? state : false);
        SetToggle(EditBtn, GameUtility.HasBit(type, GuildInfoType.EditBtn) ? state : false);
        SetToggle(WorldTreeBtn, GameUtility.HasBit(type, GuildInfoType.WorldTreeBtn) ? state : false);
        SetToggle(CloseBtn, GameUtility.HasBit(type, GuildInfoType.CloseBtn) ? state : false);
        SetToggle(InquiryMemberBtn, GameUtility.HasBit(type, GuildInfoType.InquiryMemberBtn) ? state : false);
        SetToggle(InquiryGuildBtn, GameUtility.HasBit(type, GuildInfoType.InquiryGuildBtn) ? state : false);
        SetToggle(InfoBtn, GameUtility.HasBit(type, GuildInfoType.InfoBtn) ? state : false);
        SetToggle(EditMemberBtn, GameUtility.HasBit(type, GuildInfoType.EditMemberBtn) ? state : false);
        SetToggle(CancelBtn, GameUtility.HasBit(type, GuildInfoType.CancelBtn) ? state : false);
        SetToggle(BreakBtn, GameUtility.HasBit(type, GuildInfoType.BreakBtn) ? state : false);
        SetToggle(DisbandBtn, GameUtility.HasBit(type, GuildInfoType.DisbandBtn) ? state : false);
        SetToggle(ReqJoinBtn, GameUtility.HasBit(type, GuildInfoType.ReqJoinBtn) ? state : false);
        SetToggle(WaitJoinBtn, GameUtility.HasBit(type, GuildInfoType.WaitJoinBtn) ? state : false);
        SetToggle(InvalidJoinBtn, GameUtility.HasBit(type, GuildInfoType.InvalidJoinBtn) ? state : false);
    }

    /// <summary>
    /// A positive time starts a fresh CoolTime from the value cast to float. Zero or a negative
    /// value drops the timer. Either way the label is redrawn at once.
    /// </summary>
    public void SetWaitJoinTIme(double time)
    {
        if (time > 0)
        {
            WaitRemainTimer = new CoolTime((float)time);
        }
        else
        {
            WaitRemainTimer = null;
        }

        SetDate();
    }

    /// <summary>
    /// Unity calls this each frame while the component is enabled.
    /// </summary>
    private void Update()
    {
        if (WaitRemainTimer != null)
        {
            WaitRemainTimer.TimeUpdate();
            SetDate();
        }
    }

    private void SetDate()
    {
        if (WaitJoinTime != null)
        {
            if (WaitRemainTimer != null)
            {
                // The timer is not dropped when it runs out. After expiry, each frame keeps
                // writing an empty label until SetWaitJoinTIme resets it.
                TimeSpan time = WaitRemainTimer.GetTimeSpan(false);

                // Only days, hours and minutes reach format text 1373. For 1 day 2 h 30 min 45 s
                // the arguments are 1, 2 and 30, and the seconds are not shown.
                if (time.TotalSeconds > 0)
                    WaitJoinTime.text = string.Format(TableHelper.GetText(1373), time.Days, time.Hours, time.Minutes);
                else
                    WaitJoinTime.text = string.Empty;
            }
            else
            { WaitJoinTime.text = string.Empty; }
        }
    }

    public void SetLevel(int level)
    {
        if (GuildLevel != null)
        {
            // Zero or less blanks the label and hides its parent, which is how Reset hides the
            // level.
            if (level > 0)
            {
                GuildLevel.text = string.Format(TableHelper.GetText(1232), level);
                GameUtility.SetParentActive(GuildLevel, true);
            }
            else
            {
                GuildLevel.text = string.Empty;
                GameUtility.SetParentActive(GuildLevel, false);
            }
        }
    }

    public void SetName(string name)
    {
        if (GuildName != null)
        {
            GuildName.text = name;
        }
    }

    public void SetTotal(string text)
    {
        if (GuildTotal != null)
        {
            // The parent object is hidden when the text is null or empty. This needs GuildTotal to
            // have a parent transform.
            GameUtility.SetParentActive(GuildTotal.transform.parent.gameObject, !string.IsNullOrEmpty(text));
            GuildTotal.text = text;
        }
    }

    public void SetCur(string text)
    {
        if (GuildCur != null)
        {
            GuildCur.text = text;
        }
    }

    public void SetGold(string text)
    {
        if (GuildGold != null)
        {
            GuildGold.SetGold(text);
        }
    }

    public void SetNoti(string text)
    {
        if (GuildNoti != null)
        {
            GuildNoti.text = text;
        }
    }

    public void SetEmblem(int type)
    {
        GuildStateManager.SetEmblemImg(GuildEmblem, type);
    }

    /// <summary>
    /// Only text fields and the emblem are cleared here. Button states and the wait timer keep
    /// their current values.
    /// </summary>
    public void Reset()
    {
        SetLevel(0);
        SetName(string.Empty);
        SetTotal(string.Empty);
        SetCur(string.Empty);
        SetGold(string.Empty);
        SetNoti(string.Empty);
        SetEmblem(-1);
    }

    /// <summary>
    /// Skips buttons left unassigned, so the frame works with any subset of them wired.
    /// </summary>
    private void SetToggle(VToggledObjects obj, bool state)
    {
        if (obj != null)
        {
            obj.SetSwitch(state);
        }
    }
}


/// <summary>
/// Shows one item needed for guild creation, with two captions and a switch for the enabled look.
/// </summary>
public class CreateNeedItem : MonoBehaviour
{
    public IconSlot Item;
    public UILabel CenterText;
    public UILabel BottomText;
    public VToggledObjects ToggleObj;

    public void SetEnable(bool enable)
    {
        if (ToggleObj != null)
        {
            ToggleObj.SetSwitch(enable);
        }
    }

    public void SetCenterText(string text)
    {
        if (CenterText != null)
        {
            CenterText.text = text;
        }
    }

    public void SetBottomText(string text)
    {
        if (BottomText != null)
        {
            BottomText.text = text;
        }
    }

    /// <summary>
    /// The goods-type overload always fills the slot and never changes its visibility.
    /// </summary>
    public void SetItem(IconTexGoodsType type, int count)
    {
        if (Item != null)
        {
            Item.SetIconSlot(new IconSlotInfo(type, string.Empty, count, false));
        }
    }

    public void SetItem(Table_ITEM_INFO item, int count)
    {
        if (Item != null)
        {
            // A null item or a count of zero or less hides the slot.
            GameUtility.SetParentActive(Item, (item != null && count > 0));
            // The slot is filled only when Item's own GameObject is active after the visibility
            // change.
            if (Item.gameObject.activeSelf)
            {
                Item.SetIconSlot(IconSlotInfo.GetItemInfo(item, count, false));
            }
        }
    }
}

/// <summary>
/// Describes one guild level's member limits in up to five optional labels.
/// </summary>
public class GuildLevelDesc : MonoBehaviour
{
    public UILabel Level;
    public UILabel MaxMemNum;
    public UILabel SubMasterNum;
    public UILabel EliteNum;
    public UILabel HardNum;

    public void Reset()
    {
        if(Level != null)
            Level.text = string.Empty;
        if(MaxMemNum != null)
            MaxMemNum.text = string.Empty;
        if(SubMasterNum != null)
            SubMasterNum.text = string.Empty;
        if (EliteNum != null)
            EliteNum.text = string.Empty;
        if (HardNum != null)
            HardNum.text = string.Empty;
    }

    public void Set(Table_GUILD_LV info)
    {
        // A null row leaves every label unchanged, so callers use Reset to blank them.
        if (info != null)
        {
            if (Level != null)
            {
                Level.text = string.Format(TableHelper.GetText(1232), info.lv);
            }
            if (MaxMemNum != null)
            {
                MaxMemNum.text = string.Format(TableHelper.GetText(1233), info.max_Members);
            }
            if (SubMasterNum != null)
            {
                // The sub-master count is the constant 2, not a value from the row.
                SubMasterNum.text = string.Format(TableHelper.GetText(1234), 2);
            }
            if (EliteNum != null)
            {
                EliteNum.text = string.Format(TableHelper.GetText(1235), info.elite_Members);
            }
            if (HardNum != null)
            {
                HardNum.text = string.Format(TableHelper.GetText(1236), info.good_Members);
            }
        }
    }

    /// <summary>
    /// Used in place of Set for the top level. Level and sub-master take fixed texts 50294 and
    /// 1377, and the three count labels are blanked.
    /// </summary>
    public void SetMax()
    {
        if (Level != null)
        {
            Level.text = TableHelper.GetText(50294);
        }
        if (MaxMemNum != null)
        {
            MaxMemNum.text = string.Empty;
        }
        if (SubMasterNum != null)
        {
            SubMasterNum.text = TableHelper.GetText(1377);
        }
        if (EliteNum != null)
        {
            EliteNum.text = string.Empty;
        }
        if (HardNum != null)
        {
            HardNum.text = string.Empty;
        }
    }
}
