/*
 * Fills one row of a team PvP result with a member's job icon, level and name, score and guild; a
 * null record blanks the row.
 */
using QuavaRen;
using UnityEngine;

public class PvPTeamResultMember : MonoBehaviour
{
	public UITexture TexJob;

	public UISprite SprGuild;

	public UILabel LblGuild;

	public UILabel LblName;

	public UILabel LblScore;

	public void Init(CBattleHeroInfo info)
	{
		if (info == null)
		{
			Clear();
			return;
		}
		if ((bool)TexJob)
		{
			TexJob.mainTexture = MonoSingletonWithCreate<IconTextureManager>.Instance.GetTexture(IconTexCategory.Job, IconTextureManager.GetJobTextureName((eREQUIREMENT_CLASS)info.m_lastHeroClass, (eREQUIREMENT_JOB)info.m_job, info.m_jobLevel));
		}
		if ((bool)LblName)
		{
			LblName.text = string.Format("Lv.{0} {1}", info.m_level, info.m_name);
		}
		if ((bool)LblScore)
		{
			// The score comes from the shared PvP data by hero index, not from info itself, and is
			// formatted with group separators, so 12345 shows as 12,345 in an English culture.
			int score = Singleton<VData>.Instance.PvP.GetScore(info.m_index);
			LblScore.text = string.Format(TableHelper.GetText(66026), score.ToString("n0"));
		}
		// A guild counts only when guild info exists with an ID above 0; otherwise the icon is
		// hidden and the label gets a fallback text.
		bool hasGuild = info.m_shortGuildInfo != null && info.m_shortGuildInfo.m_guildID > 0;
		if ((bool)SprGuild)
		{
			SprGuild.gameObject.SetActive(hasGuild);
			if (hasGuild)
			{
				GuildMemberPositionType positionFromSeverGrade = GuildStateManager.GetPositionFromSeverGrade(info.m_shortGuildInfo.m_guildGrade);
				GuildStateManager.SetPositionImg(SprGuild, positionFromSeverGrade);
			}
		}
		if ((bool)LblGuild)
		{
			LblGuild.text = (hasGuild ? info.m_shortGuildInfo.m_guildName : TableHelper.GetText(66088));
		}
	}

	private void Clear()
	{
		if ((bool)TexJob)
		{
			TexJob.mainTexture = null;
		}
		if ((bool)SprGuild)
		{
			// The sprite name is set to a single space rather than the object being hidden.
			SprGuild.spriteName = " ";
		}
		if ((bool)LblGuild)
		{
			LblGuild.text = string.Empty;
		}
		if ((bool)LblName)
		{
			LblName.text = string.Empty;
		}
		if ((bool)LblScore)
		{
			LblScore.text = string.Empty;
		}
	}
}
