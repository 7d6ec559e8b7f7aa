/*
 * Fills one row of the PvP lobby ranking list from a CPvpRanking record: job icon, rank digits,
 * level, name, points and a win/loss line with a win rate rounded up. OnEnter stores the record
 * and redraws the row. The info button uses the same record to request that hero's details from
 * the server.
 */
using System;
using UnityEngine;
using QuavaRen;

public class PvPLobbyRankListItem : MonoBehaviour
{
	[Serializable]
	public class UIRankNumber
	{
		public UILabel[] LabelRanks;
		public UILabel[] LabelRankShadows;
		public void SetRankNumber(int rank)
		{
			// Picks which label shows the rank. With 3 labels, rank 1 uses label 0, rank 2 uses
			// label 1, and any rank from 3 up uses label 2. A rank of 0 or below gives a negative
			// index, so every label is hidden.
			int InRange = Mathf.Min(rank -1, this.LabelRanks.Length-1);
			for(int i = 0; i<this.LabelRanks.Length; ++i)
			{
				if(InRange==i)
				{
					this.LabelRanks[i].cachedGameObject.SetActive(true);
					this.LabelRanks[i].text = rank.ToString();
					// Only the active label's shadow is updated; the hidden ones keep their old
					// text.
					this.LabelRankShadows[i].text = this.LabelRanks[i].text;
				}
				else
					this.LabelRanks[i].cachedGameObject.SetActive(false);
			}
		}
	}

    private CPvpRanking RankingData;

    public UITexture TextureJobIcon;
    public UIRankNumber RankNumber;
    public UILabel LabelLevel;
    public UILabel LabelName;
    public UILabel LabelPoint;
    public UILabel LabelScore;

    public void OnEnter(CPvpRanking rakingData)
    {
        RankingData = rakingData;

        Renewal();
    }

    private void Renewal()
    {
        TextureJobIcon.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Job,
            IconTextureManager.GetJobTextureName((eREQUIREMENT_CLASS)RankingData.m_templateID, (eREQUIREMENT_JOB)RankingData.m_job, RankingData.m_jobLevel));
        RankNumber.SetRankNumber(RankingData.m_rank);
        LabelLevel.text = string.Format("Lv.{0}", RankingData.m_level);
        LabelName.text = RankingData.m_name;
        LabelPoint.text = string.Format(TableHelper.GetText(66026), RankingData.m_pvp_point.ToString("n0"));

        string winrateStr = string.Format(TableHelper.GetText(66027), RankingData.m_win.ToString("n0"), RankingData.m_lose.ToString("n0"));
        // The rate is rounded up: 2 wins and 1 loss give 66.7, shown as 67%. With no games played
        // the rate is 0 instead of a division by zero.
        float fsum = RankingData.m_win + RankingData.m_lose;
        float frate = fsum > 0.0f ? (float)RankingData.m_win / fsum : 0.0f;
        string rateStr = string.Format("({0}%)", Mathf.CeilToInt(frate * 100.0f));
        LabelScore.text = winrateStr + rateStr;
    }

    public void OnInformationClick()
    {
        // No request is sent when no record is set or the hero index is negative.
        if (null == RankingData || 0 > RankingData.m_heroIndex)
            return;

		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_OtherHeroInfo(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, RankingData.m_heroIndex);	
    }
}
