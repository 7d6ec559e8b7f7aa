using System;
using UnityEngine;

/// <summary>
/// One member row: rank, class, last login, donations and, in edit mode, management buttons.
/// </summary>
public class GuildMemberListSlot : MonoBehaviour
{
    public UISprite PositionImg;    // 직위 명칭

    public UITexture ClassImg;      // 직업

    public UILabel ClassName;       // 직업명
    public UILabel Nickname;        // 닉네임

    public UILabel Data;            // 로그인 상태

    public GuildStateManager.UIGuildGold TotalGold;     // 총 기여금
    public GuildStateManager.UIGuildGold CurGold;       // 금일 기여금

    public GameObject MasterSection;    // 관리 섹션 (연맹장 제어용)
    public GameObject MememberSection;  // 일반 길드원 섹션

    // 연맹원 제어 전용
    public VToggledObjects InfoBtn;     // 정보 보기 버튼
    public VToggledObjects BreakBtn;    // 추방시키기 버튼

    private QuavaRen.CGuildHeroInfo NetInfo;

    private bool IsEditMode;
    private int Index = -1;

    /// <summary>
    /// 슬롯에 표시될 정보를 리셋 시킵니다.
    /// </summary>
    private void Reset()
    {
        // Placeholders "0" are shown when there is no member data.
        SetData("0");
        SetNickname("0");
        SetGold(null);
        SetPosition(GuildMemberPositionType.Member);
        SetClass(eREQUIREMENT_CLASS.NONE, eREQUIREMENT_JOB.NONE, 0);
        SetBtn();
    }

    /// <summary>
    /// 슬롯에 표시될 정보를 세팅 합니다.
    /// </summary>
    /// <param name="info">슬롯에 표시될 연맹원 정보</param>
    /// <param name="idx">슬롯 인덱스</param>
    /// <param name="editMode">수정 모드의 여부</param>
    public void Set(QuavaRen.CGuildHeroInfo info, int idx, bool editMode)
    {
        // 데이터가 있다면,

        Index = idx;
        // NetInfo and IsEditMode must be stored before SetPosition and SetBtn, which read them.
        NetInfo = info;
        IsEditMode = editMode;
        if (info != null)
        {
            SetData(GetDiffData(info));
            SetNickname(info.m_name);

            SetGold(info);
            SetPosition(GuildStateManager.GetPositionFromSeverGrade(info.m_guildGrade));
            SetClass((eREQUIREMENT_CLASS)info.m_templateID, (eREQUIREMENT_JOB)info.m_job, info.m_jobLevel);
            SetBtn();
        }
        else
            Reset();
    }

    /// <summary>
    /// 접속 상태 정보를 기준 시간 대비 비교해 표시될 텍스트를 반환 합니다.
    /// </summary>
    /// <param name="info">슬롯에 표시될 연맹원 정보</param>
    /// <returns></returns>
    private string GetDiffData(QuavaRen.CGuildHeroInfo info)
    {
        // 데이터가 무효하다면, 0을 반환한다.
        if (info == null)
            return "0";

        // 만약 접속중이라면,
        if (info.m_doConnected)
            return TableHelper.GetText(12063);

        // 오프라인 타임이 유효하다면,
        int logoutTime = MonoSingletonWithCreate<GuildStateManager>.Instance.GetPassedLogoutTime(info.m_heroIndex, info.m_lastLogoutPassedSec);
        // 1시간 이하일 경우
        if (logoutTime < 60 * 60)
            return string.Format(TableHelper.GetText(1312), (int)(logoutTime / 60.0f));
        // 24시간 이하일 경우
        if (logoutTime < 24 * 60 * 60)
            return string.Format(TableHelper.GetText(1313), (int)(logoutTime / 60.0f / 60.0f));
        // 1달 이하일 경우
        if (logoutTime < 31 * 24 * 60 * 60)
            return string.Format(TableHelper.GetText(1314), (int)(logoutTime / 60.0f / 60.0f / 24.0f));

        // 31 days (2,678,400 seconds) or more always uses a fixed text with no number.
        return TableHelper.GetText(1315);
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
    /// 슬롯에 표시될 추가 정보를 설정 합니다.
    /// </summary>
    /// <param name="data">슬롯에 표시될 추가 텍스트</param>
    private void SetData(string data)
    {
        if (Data != null)
            Data.text = data;
    }

    /// <summary>
    /// 슬롯에 표시될 닉네임을 설정합니다.
    /// </summary>
    /// <param name="text"></param>
    private void SetNickname(string text)
    {
        if (Nickname != null)
            Nickname.text = text;
    }

    /// <summary>
    /// 슬롯에 표시될 연맹원에 해당하는 골드 정보를 설정 합니다.
    /// </summary>
    /// <param name="info">슬롯에 표시될 연맹원 정보</param>
    private void SetGold(QuavaRen.CGuildHeroInfo info)
    {
        // cur receives the total donation and ends in TotalGold. total receives the weekly
        // donation and ends in CurGold.
        string cur = string.Empty;
        string total = string.Empty;

        if (info != null)
        {
			// The player's own row prefers GuildDonationInfo when it exists. Otherwise it falls
			// back to the list entry.
			if(GameUnitManager.IsAvatar(info.m_heroIndex) && MonoSingletonWithCreate<GuildStateManager>.Instance.GuildDonationInfo != null)
			{
				// 자기 정보일 경우 길드 기여금 갱신 정보에서 정보 노출 
				cur = GameUtility.GetCommaThreeDigits(MonoSingletonWithCreate<GuildStateManager>.Instance.GuildDonationInfo.m_memberInfo.m_totalDonate);
				total = GameUtility.GetCommaThreeDigits(MonoSingletonWithCreate<GuildStateManager>.Instance.GuildDonationInfo.m_memberInfo.m_weekDonate);
			}
			else
			{
				// 다른 연맹원의 정보일 경우 본인 정보에서 정보 노출
				cur = GameUtility.GetCommaThreeDigits(info.m_totalDonate);
				total = GameUtility.GetCommaThreeDigits(info.m_weekDonate);
			}
        }

        if (TotalGold != null)
            TotalGold.SetGold(cur);
        if (CurGold != null)
            CurGold.SetGold(total);
    }

    /// <summary>
    /// 슬롯에 표시될 연맹원의 포지션 정보를 설정 합니다.
    /// </summary>
    /// <param name="position">슬롯에 설정되어질 연맹 직위</param>
    private void SetPosition(GuildMemberPositionType position)
    {
        // 직위 관리를 할 부분을 설정
        if (MasterSection != null)
            MasterSection.SetActive(IsEditMode);
        if (MememberSection != null)
            MememberSection.SetActive(!IsEditMode);

        // 활성화된 관리 섹션의 포지션 녀석 설정
        if (MasterSection != null && MasterSection.activeSelf)
        {
            BoxBasedComboBoxLabel combo = MasterSection.GetComponent<BoxBasedComboBoxLabel>();
            if (combo != null)
            {
                // Auto setup is turned off before the selection is set, so the combo box does not
                // overwrite it.
                combo.IsAutoSetComponent = false;
                combo.SetSelect(position.ToString(), GuildStateManager.GetPositionName(position));
            }
        }

        // 활성화에 일반 길드원의 포지션 녀석 설정
        if (MememberSection != null && MememberSection.activeSelf)
        {
            foreach (GuildMemberPositionType key in Enum.GetValues(typeof(GuildMemberPositionType)))
            {
                // Children are looked up by enum member name, so renaming a position value or
                // child object breaks this match.
                Transform child = MememberSection.transform.Find(key.ToString());
                if (child != null)
                {
                    child.gameObject.SetActive(key == position);
                }
            }
        }

        GuildStateManager.SetPositionImg(PositionImg, position);
    }

    /// <summary>
    /// 슬롯에 표시될 버튼 정보를 토글 합니다.
    /// </summary>
    private void SetBtn()
    {
        // With no member data, itsme is false.
        bool itsme = NetInfo != null && MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.AvatarInfo.IsAvatar(NetInfo.m_heroIndex);

        // Edit mode shows Break, otherwise Info. Either button is switched off for the player's
        // own row.
        if (InfoBtn != null)
            InfoBtn.gameObject.SetActive(!IsEditMode);
        if (BreakBtn != null)
            BreakBtn.gameObject.SetActive(IsEditMode);

        if (InfoBtn != null && InfoBtn.gameObject.activeSelf)
            InfoBtn.SetSwitch(!itsme);
        if (BreakBtn != null && BreakBtn.gameObject.activeSelf)
            BreakBtn.SetSwitch(!itsme);
    }

    /// <summary>
    /// 정보 버튼을 눌렀을때, 발생되는 메세지를 전송 합니다.
    /// </summary>
    public void OnClickInfo()
    {
        // NetInfo is null after Set with no data, and it is sent as is.
        UIStateManager.SendEventMessage("ClickMemberInfo", new object[] { NetInfo });
    }

    /// <summary>
    /// 추방 버튼을 눌렀을때, 발생되는 메세지 전송 합니다.
    /// </summary>
    public void OnClickBreak()
    {
        UIStateManager.SendEventMessage("ClickMemberBreak", new object[] { NetInfo });
    }

    /// <summary>
    /// 직위 변경을 눌렀을때, 발생되는 메세지 전송 입니다.
    /// </summary>
    public void OnClickChangePosition()
    {
        UIStateManager.SendEventMessage("ClickChangeMemberPosition", new object[] { NetInfo });
    }
}
