/*
 * Fills the PvP lobby summary panel from the shared VData player and PvP state: grade icon with
 * progress inside the current grade, ranking position and percentile, win/loss records for the
 * m_record_1_curr and m_record_3_curr modes and their sum, weekly score, per-mode ticket cost and
 * a reward dim. RenewalMyInfo does the whole refresh in one pass and runs on OnEnter, so these
 * labels change only when the frame is entered again. Only the season bar and timer are redrawn
 * every frame, from LateUpdate.
 */
using UnityEngine;
using QuavaRen;

public class PvPLobbyInfoFrame : MonoBehaviour 
{
	public UIPvPGradeIcon GradeIcon;
	public UIProgressBar ProgressGauge;
	public UILabel LabelGauge;

	public UILabel LabelRank;
	public UILabel LabelRankPer;

	public UILabel LabelRecode;
	public UILabel LabelRecodeOneToOne;
	public UILabel LabelRecodeThrToThr;
	public UILabel LabelRecodeWinningStreak;

	public UILabel LabelScoreWeekly;

	public UILabel LabelOneToOneEnterPoint;
	public UILabel LabelThrToThrEnterPoint;

	public UIProgressBar ProgressSeason;
	public UILabel LabelSeasonTime;

	public GameObject GoRewardDim;


	/// <summary>
	/// Read fresh from VData on every access with no null check, so MyPvPInfo must already be set
	/// before RenewalMyInfo runs.
	/// </summary>
	public CPvPRankingInfo MyInfo { get { return VData.Instance.PvP.MyPvPInfo; } }

	void LateUpdate() 
	{
		UpdateSeasonTimer();
	}

	public void OnEnter()
	{
		RenewalMyInfo();
	}

	public void RenewalMyInfo()
	{
		//티어 아이콘
		GradeIcon.SetGrade(VData.Instance.Player.PvPGrade);
		//다음 랭크 필요 포인트 
		Table_PVP_GRADE table = TableManager.Get<Table_PVP_GRADE>(VData.Instance.Player.PvPGrade);
		// If the grade table row is missing, both stay 0, so the gauge falls into the MAX branch
		// below.
		int next_gage = 0;
		int now_gage = 0;
		if (table != null)
		{
			// Progress is measured inside the current grade band: ui_Grade_Point 100,
			// need_Grade_Point 300 and PvPExp 180 give now 80 and next 200, so the bar is 0.4 and
			// the label reads "80/200".
			next_gage = table.need_Grade_Point - table.ui_Grade_Point;
			now_gage = VData.Instance.Player.PvPExp - table.ui_Grade_Point;
		}
		// A zero or negative band width is shown as the top grade.
		if (next_gage <= 0)
		{
			ProgressGauge.value = 0;
			LabelGauge.text = "MAX";
		}
		else
		{
			// The float cast keeps this from being integer division, which would give 0 for any
			// partial progress.
			ProgressGauge.value = now_gage / (float)next_gage;
			LabelGauge.text = string.Format("{0}/{1}", now_gage, next_gage);
		}
		//순위
		LabelRank.text = MyInfo.m_curr_ranking.m_rank.ToString("n0");
		//상위
		string per = string.Format(TableHelper.GetText(66025), Mathf.CeilToInt(MyInfo.m_curr_ranking.m_rank_percent));
		// The percentile was rounded up before formatting, so 12.1 is shown as 13.
		LabelRankPer.text = string.Format("({0})" , per);
		//전적(승/패)
		int win1 = MyInfo.m_record_1_curr.m_win;
		int lose1 = MyInfo.m_record_1_curr.m_loose;
		int win1per = GetWinRate(win1, lose1);
		//전적(승/패)
		int win3 = MyInfo.m_record_3_curr.m_win;
		int lose3 = MyInfo.m_record_3_curr.m_loose;
		int win3per = GetWinRate(win3, lose3);
		//통합
		int winAll = win1 + win3;
		int loseAll = lose1 + lose3;
		int winAllper = GetWinRate(winAll, loseAll);
		//문자열 
		string win1String = string.Format(TableHelper.GetText(66027), win1.ToString("n0"), lose1.ToString("n0"));
		string win3String = string.Format(TableHelper.GetText(66027), win3.ToString("n0"), lose3.ToString("n0"));
		string winAllString = string.Format(TableHelper.GetText(66027), winAll.ToString("n0"), loseAll.ToString("n0"));
		//출력
		LabelRecode.text = string.Format("{0} ({1})%", winAllString, winAllper);
		LabelRecodeOneToOne.text = string.Format(TableHelper.GetText(55018) + " {0}", win1String , win1per);
		LabelRecodeThrToThr.text = string.Format(TableHelper.GetText(55019) + " {0}", win3String , win3per);
		//연승표시
		LabelRecodeWinningStreak.text = string.Format(TableHelper.GetText(55018) + " " + TableHelper.GetText(66028), MyInfo.m_record_1_curr.m_win_straight);

		LabelScoreWeekly.text = string.Format(TableHelper.GetText(66026), MyInfo.m_curr_ranking.m_pvp_point.ToString("n0"));

		//입장권 소모 개수 
		var data = TableHelper.GetPvPInfoData(ePVP_MODE_TYPE.INDIVIDUAL_GAME);
		// When a mode's info row is missing, its ticket label keeps whatever text it had.
		if (data != null)
		{
			LabelOneToOneEnterPoint.text = string.Format("x{0}", data.play_Need_Point);
		}
		data = TableHelper.GetPvPInfoData(ePVP_MODE_TYPE.TEAM_GAME);
		if (data != null)
		{
			LabelThrToThrEnterPoint.text = string.Format("x{0}", data.play_Need_Point);
		}

		// The dim is hidden only when the previous ranking's m_reward equals REWARD.
		GoRewardDim.SetActive(MyInfo.m_prev_ranking.m_reward != PvpRankingRewardState.REWARD);
	}

	void UpdateSeasonTimer()
	{
		// The bar fills as remaining seconds fall: 302400 remaining gives 0.5, and 0 remaining
		// gives a full bar.
		ProgressSeason.value = 1 - (VData.Instance.PvP.RemainResetRankingSec / 604800f);
		LabelSeasonTime.text = UIUtility.GetTimeName(VData.Instance.PvP.RemainResetRankingSec, TimeFlag.Day | TimeFlag.Hour | TimeFlag.Minute | TimeFlag.Second);
	}

	/// <summary>
	/// Rounds the win share up to a whole percent: 1 win and 2 losses is 33.3, shown as 34; with no
	/// games it returns 0 instead of dividing by zero.
	/// </summary>
	int GetWinRate(int win , int lose)
	{
		if (win + lose <= 0) return 0;
		return Mathf.CeilToInt(win / (float)(win + lose) * 100);
    }
}
