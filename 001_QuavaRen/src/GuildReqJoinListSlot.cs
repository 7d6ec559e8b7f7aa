using System;
using UnityEngine;

/// <summary>
/// One join request row, with a live countdown of the remaining time.
/// </summary>
public class GuildReqJoinListSlot : MonoBehaviour
{
    public UILabel Number;
    public UITexture ClassImg;
    public UILabel ClassName;
    public UILabel Data;
    public UILabel Nickname;

    private QuavaRen.CGuildWaitingJoinHero NetInfo;
    private CoolTime RemainTimer;
    private int Index = -1;

    /// <summary>
    /// 슬롯에 표시될 정보를 리셋 시킵니다.
    /// </summary>
    public void Reset()
    {
        SetIndex();
        SetNickname("0");
        SetClass(eREQUIREMENT_CLASS.NONE, eREQUIREMENT_JOB.NONE, 0);
        // RemainTimer is already null when this runs from Set, so the date shows "-".
        SetDate();
    }

    /// <summary>
    /// 슬롯에 표시될 정보를 세팅 합니다.
    /// </summary>
    /// <param name="info">슬롯에 표시될 연맹가입 신청 유저의 정보</param>
    /// <param name="idx">슬롯 인덱스</param>
    public void Set(QuavaRen.CGuildWaitingJoinHero info, int idx)
    {
        // 데이터가 있다면,
        Index = idx;
        NetInfo = info;
        // The timer is cleared first so that a recycled slot does not keep counting down for a
        // previous entry.
        RemainTimer = null;
        if (info != null)
        {
            SetIndex();
            SetNickname(info.m_name);
            SetClass((eREQUIREMENT_CLASS)info.m_templateID, (eREQUIREMENT_JOB)info.m_job, info.m_jobLevel);

            // m_remainSec starts the countdown. Update then redraws it every frame.
            RemainTimer = new CoolTime(info.m_remainSec);
            SetDate();
        }
        else
            Reset();
    }

    private void Update()
    {
        if (RemainTimer != null)
        {
            RemainTimer.TimeUpdate();
            SetDate();
        }
    }

    public void SetIndex()
    {
        if (Number != null)
            Number.text = (Index + 1).ToString();
    }

    public void SetDate()
    {
        if (Data != null)
        {
            if (RemainTimer != null)
            {
                TimeSpan span = RemainTimer.GetTimeSpan(false);
                // Only days, hours and minutes are shown; seconds are dropped.
                Data.text = string.Format(TableHelper.GetText(1247), span.Days, span.Hours, span.Minutes);
            }
            else
                Data.text = "-";
        }
    }

    public void SetNickname(string text)
    {
        if (Nickname != null)
            Nickname.text = text;
    }

    /// <summary>
    /// 슬롯에 표시될 연맹원의 클래스 정보를 설정 합니다.
    /// </summary>
    /// <param name="cls">슬롯에 표시될 클래스 타입</param>
    /// <param name="job">슬롯에 표시될 직업 정보</param>
    /// <param name="jobLevel">슬롯에 표시될 직업의 레벨</param>
    private void SetClass(eREQUIREMENT_CLASS cls, eREQUIREMENT_JOB job, int jobLevel)
    {
        GuildStateManager.SetClass(ClassName, ClassImg, cls, job, jobLevel);
    }

    /// <summary>
    /// 정보 버튼을 눌렀을때, 발생되는 메세지를 전송 합니다.
    /// </summary>
    public void OnClickInfo()
    {
        UIStateManager.SendEventMessage("ClickReqMemberInfo", new object[] { NetInfo });
    }

    /// <summary>
    /// 수락 버튼을 눌렀을때, 발생되는 메세지 전송 합니다.
    /// </summary>
    public void OnClickAccept()
    {
        UIStateManager.SendEventMessage("ClickReqMemberAccept", new object[] { NetInfo });
    }

    /// <summary>
    /// 거절 버튼을 눌렀을때, 발생되는 메세지 전송 합니다.
    /// </summary>
    public void OnClickDeny()
    {
        UIStateManager.SendEventMessage("ClickReqMemberDeny", new object[] { NetInfo });
    }
}
