/*
 * Renders one row of the guild search results. Set takes a received search entry and its row index
 * and fills in the level, name, master, auto-join flag, application state and emblem. Reset fills
 * the same parts with defaults when the entry carries no data. The two nested serializable classes
 * each hold a group of labels and show one at a time, for the application condition and for the
 * join status. Clicking reports the stored row index through a UI event, so Set must run first for
 * OnClick to send a real row.
 */
using UnityEngine;

public class GuildFindGuildListSlot : MonoBehaviour
{
    public UILabel Number;
    public UISprite Emblem;
    public UILabel Level;
    public UILabel PositionName;
    public UISprite PositionImg;
    public UILabel Nickname;
    public UILabel GuildName;
    public VToggledObjects ConfirmTypes;
    public ApplyDataTypes ApplyTypes;
    public StatusTypes StTypes;
    public GameObject Focusing;

    /// <summary>
    /// Stays -1 until Set runs; the number label shows Index + 1, so row 0 reads "1", and OnClick
    /// sends this value unchanged.
    /// </summary>
    private int Index = -1;

    [System.Serializable]
    public class ApplyDataTypes
    {
        public UILabel PossibleType;
        public UILabel ImpossibleType;

        public ApplyDataTypes() { }

        /// <summary>
        /// Status 1 shows the request time read from data; any other status shows the join level
        /// requirement. In both cases one label is turned on and the other off.
        /// </summary>
        public void SetState(int status, int level, string data, int dt)
        {
            // 상태가 신청 가능일 경우
            if (status == 1)
            {
                // 데이터를 데이트타임으로 변환
                System.DateTime time;
                bool isApply = false;
                string data1 = string.Empty;

                // If data does not parse, data1 stays empty and isApply stays false, so the
                // impossible label is shown with empty text.
                if (System.DateTime.TryParse(data, out time))
                {
                    // 차이시간이 음수라면 신청가능
                    isApply = dt <= 0;
                    data1 = string.Format(TableHelper.GetText(1285), time.Year, time.Month, time.Day, string.Format("{0:00}:{1:00}", time.Hour, time.Minute));
                }
                SetPossible(data1, isApply);
                SetImpossible(data1, !isApply);
            }
            // 상태가 가입바로가능일 경우
            else
            {
                // A level of 0 or less uses text 1243 with no level; otherwise text 1291 is filled
                // with the level. With a level of 30, the possible label shows only if the
                // player's level is at least 30.
                bool isPossible = Singleton<VData>.Instance.Player.level >= level;
                string data1 = level <= 0 ? TableHelper.GetText(1243) : string.Format(TableHelper.GetText(1291), level);
                SetPossible(data1, isPossible);
                SetImpossible(data1, !isPossible);
            }
        }

        /// <summary>
        /// Text is written only when the label is being shown, so a hidden label keeps its previous
        /// text.
        /// </summary>
        public void SetPossible(string data, bool enable)
        {
            if (PossibleType != null)
                PossibleType.gameObject.SetActive(enable);
            if (enable && PossibleType != null)
                PossibleType.text = data;
        }

        public void SetImpossible(string data, bool enable)
        {
            if (ImpossibleType != null)
                ImpossibleType.gameObject.SetActive(enable);
            if (enable && ImpossibleType != null)
                ImpossibleType.text = data;
        }
    }

    [System.Serializable]
    public class StatusTypes
    {
        public UILabel WaitType;
        public UILabel PossibleType;
        public UILabel ImpossibleType;

        public StatusTypes() { }

        /// <summary>
        /// Status 0 shows the possible label, 1 the wait label, and 2 or more the impossible label;
        /// a negative status hides all three.
        /// </summary>
        public void SetStatus(int status)
        {
            if (PossibleType != null)
                PossibleType.gameObject.SetActive(status == 0);
            if (WaitType != null)
                WaitType.gameObject.SetActive(status == 1);
            if (ImpossibleType != null)
                ImpossibleType.gameObject.SetActive(status >= 2);
        }
    }

    /// <summary>
    /// Keeps the current Index, so the number label still shows Index + 1; emblem -1 and status 0
    /// put the other parts into their default states.
    /// </summary>
    public void Reset()
    {
        SetGuildInfo(0, string.Empty);
        SetPositionInfo(string.Empty);
        SetConfirmType(true);
        SetApplyData(0, 0, string.Empty, 0);
        SetStatus(0);
        SetEmblem(-1);
        SetSelect(false);
    }

    public void Set(RecvGuildSearchInfo info, int idx)
    {
        Index = idx;
        // 데이터가 있다면,
        if (info.RecvInfo != null)
        {
            SetGuildInfo(info.RecvInfo.m_guildInfo.m_guildLevel, info.RecvInfo.m_guildInfo.m_guildName);
            SetPositionInfo(info.RecvInfo.m_guildInfo.m_guildMasterName);
            SetConfirmType(info.RecvInfo.m_guildInfo.m_guildSetting.m_isAutoJoin);
            
            // dt is the whole number of seconds since this entry was received, truncated by the
            // int cast; received at 100.2 s and drawn at 103.9 s gives 3.
            SetApplyData(info.RecvInfo.m_status, info.RecvInfo.m_guildInfo.m_guildSetting.m_enableJoinLevel
                , info.RecvInfo.m_requestTime, (int)(Time.realtimeSinceStartup - info.RecvTime));
            SetStatus(info.RecvInfo.m_status);

            SetEmblem(GuildStateManager.GetEmblemGrade(info.RecvInfo.m_guildInfo));

            SetSelect(false);
        }
        else
            Reset();
    }

    public void SetEmblem(int type)
    {
        GuildStateManager.SetEmblemImg(Emblem, type);
    }

    public void SetGuildInfo(int level, string guildName)
    {
        if (Number != null)
            Number.text = (Index + 1).ToString();
        if (Level != null)
            Level.text = string.Format(TableHelper.GetText(1232), level);
        if (GuildName != null)
            GuildName.text = guildName;
    }

    /// <summary>
    /// The row always shows the Master position image and name, since the name passed in is the
    /// guild master's.
    /// </summary>
    public void SetPositionInfo(string masterName)
    {
        // 연맹장은 고정임
        GuildMemberPositionType position = GuildMemberPositionType.Master;

        if (PositionName != null)
            PositionName.text = GuildStateManager.GetPositionName(position);
        GuildStateManager.SetPositionImg(PositionImg, position);
        if (Nickname != null)
            Nickname.text = masterName;
    }

    public void SetSelect(bool selected)
    {
        if (Focusing != null)
            Focusing.SetActive(selected);
    }

    public void SetConfirmType(bool isAuto)
    {
        if (ConfirmTypes != null)
            ConfirmTypes.SetSwitch(isAuto);
    }

    public void SetApplyData(int status, int level, string data, int dt)
    {
        if (ApplyTypes != null)
            ApplyTypes.SetState(status, level, data, dt);
    }

    public void SetStatus(int status)
    {
        if (StTypes != null)
            StTypes.SetStatus(status);
    }

    public void OnClick()
    {
        UIStateManager.SendEventMessage("SelectGuildFindSlot", new object[] { Index });
    }
}
