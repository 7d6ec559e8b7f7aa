/*
 * Fills a player profile card from an ActorData. The card is shown only when an actor is given.
 * The guild block is shown and filled only when the actor has a guild with a positive id. The name
 * and PvP record labels are placed at an x position that depends on that same guild check. Every
 * widget reference is null-checked, so any of them may be left unassigned on the prefab.
 */
using DG.Tweening;
using QuavaRen;
using UnityEngine;

public class CharacterNameTagCtrl : MonoBehaviour
{
    public UISprite SprGuildEmblem;
    public UISprite SprGuildRank;
    public UILabel LblGuildName;
    public UILabel LblGuildRank;

    public UILabel LblPlayer;
    public UILabel LblRecord;
    public GameObject GoGuildInfo;

    /// <summary>
    /// 프로필 카드를 설정 합니다.
    /// </summary>
    /// <param name="actor">액터 정보</param>
    /// <param name="win">PVP 승리 횟수</param>
    /// <param name="lose">PVP 패배 횟수</param>
    public void Init(ActorData actor, int win = 0, int lose = 0)
    {
        // A null actor hides the whole card and nothing else is touched, so the labels keep
        // whatever they showed before.
        gameObject.SetActive(actor != null);

        if (actor != null)
        {
            SetGuildInfo(actor.ShortGuildInfo);
            SetPlayerInfo(actor, win, lose);
        }
    }

    private void SetGuildInfo(CShortGuildInfo info)
    {
        // A guild id of zero or less counts as no guild; SetPlayerInfo uses the same rule to pick
        // the label position.
        bool isGuild = info != null && info.m_guildID > 0;

        if (GoGuildInfo != null)
        {
            GoGuildInfo.SetActive(isGuild);
        }

        if (!isGuild)
        {
            return;
        }

        if (SprGuildEmblem != null)
        {
            GuildStateManager.SetEmblemImg(SprGuildEmblem, info.m_rank_grade);
        }

        if (SprGuildRank != null)
        {
            GuildMemberPositionType guildRank = GuildStateManager.GetPositionFromSeverGrade(info.m_guildGrade);

            GuildStateManager.SetPositionImg(SprGuildRank, guildRank);
        }

        if (LblGuildName != null)
        {
            LblGuildName.text = info.m_guildName;
        }

        if (LblGuildRank)
        {
            LblGuildRank.text = info.m_guildGradeName;
        }
    }

    private void SetPlayerInfo(ActorData actor, int win, int lose)
    {
        bool isGuild = actor.ShortGuildInfo != null && actor.ShortGuildInfo.m_guildID > 0;
        // Without a guild the labels sit at x = -504, and with one they sit at -466, a shift of 38
        // units to the right.
        float fixedX = !isGuild ? -504 : -466;

        if (LblPlayer != null)
        {
            LblPlayer.text = string.Format("LV.{0} {1}", actor.level, actor.name);
            LblPlayer.transform.localPosition = new Vector3(fixedX, 158, 0f);
        }

        if (LblRecord != null)
        {
            // Both counts at -1 blank the record and return before the label is moved or made
            // pixel-perfect.
            if (win == -1 && lose == -1)
            {
                LblRecord.text = string.Empty;
                return;
            }

            string winloseText = string.Format(TableHelper.GetText(66027), win, lose);
            LblRecord.text = string.Format("{0} ({1}%)", winloseText, GetWinRate(win, lose));
            LblRecord.transform.localPosition = new Vector3(fixedX, 131, 0f);
            LblRecord.MakePixelPerfect();
        }
    }

    private int GetWinRate(int win, int lose)
    {
        if (win + lose <= 0)
            return 0;

        // Rounds up: 1 win and 2 losses gives 33.3, shown as 34. With 0 and 0 the guard above
        // returns 0 instead of dividing by zero.
        return Mathf.CeilToInt((float)win / (float)(win + lose) * 100f);
    }
}
