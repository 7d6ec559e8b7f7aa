/*
 * Shows one guild member's row in the prism distribution list and lets the user move prism
 * allotments between a shared pool and that member. OnEnter must run first: it caches the member
 * and fetches that member's distribution record from WorldTreeStateManager, and both click
 * handlers change that record. A right click takes one from the manager's
 * TotalDistributionRewardCount and gives it to the member, and a left click does the reverse, so
 * the member's count plus the pool stays the same. After each change the record is written back,
 * the label is refreshed and "OnDistributeCountChange" is broadcast so other views can update.
 */
using UnityEngine;
using System;
using QuavaRen;

public class WorldTreeDistributionMemberListItem : MonoBehaviour
{
    private CGuildHeroInfo            GuildHeroInfo;
    private CGuildPrismDistribute     DistributeInfo;

    public UISprite                   SpritePosition;

    public UITexture                  TextureClass;
    public UILabel                    LabelClass;
    public UILabel                    LabelNick;
    public GameObject                 MememberSection;

    public UILabel                    LabelDistributionCount;

    public void OnEnter(CGuildHeroInfo guildHeroInfo)
    {
        GuildHeroInfo  = guildHeroInfo;
        // The record is looked up by hero index. The click handlers use it without a null check,
        // so OnEnter must run before any click.
        DistributeInfo = MonoSingletonWithCreate<WorldTreeStateManager>.Instance.GetGuildPrismDistributeInfo(GuildHeroInfo.m_heroIndex);

        LabelNick.text = guildHeroInfo.m_name;

        SetPosition(GuildStateManager.GetPositionFromSeverGrade(guildHeroInfo.m_guildGrade));
        SetClass((eREQUIREMENT_CLASS)guildHeroInfo.m_templateID, (eREQUIREMENT_JOB)guildHeroInfo.m_job, guildHeroInfo.m_jobLevel);

        RenewalDistribute();
    }

    private void RenewalDistribute()
    {
        LabelDistributionCount.text = DistributeInfo.m_prismCount.ToString();
    }

    private void SetClass(eREQUIREMENT_CLASS cls, eREQUIREMENT_JOB job, int jobLevel)
    {
        GuildStateManager.SetClass(LabelClass, TextureClass, cls, job, jobLevel);
    }

    public void SetPosition(GuildMemberPositionType position)
    {
        // This runs only when the section exists and is active. Each child named after a
        // GuildMemberPositionType value is shown if it matches position and hidden otherwise, and
        // values with no such child are skipped. The position sprite below is set in every case.
        if (MememberSection != null && MememberSection.activeSelf)
        {
            foreach (GuildMemberPositionType enumPosition in Enum.GetValues(typeof(GuildMemberPositionType)))
            {                
                var tList = MememberSection.transform.Find(enumPosition.ToString());
                if (null != tList)
                {
                    tList.gameObject.SetActive(enumPosition == position);
                }
            }
        }

        GuildStateManager.SetPositionImg(SpritePosition, position);
    }

    public void OnRightClick()
    {
        // A prism can be added only while the shared pool is above zero, so this path never drives
        // the pool negative.
        if (MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TotalDistributionRewardCount > 0)
        {
            DistributeInfo.m_prismCount++;
            MonoSingletonWithCreate<WorldTreeStateManager>.Instance.SetPrismDistributeInfo(DistributeInfo);
            RenewalDistribute();
            MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TotalDistributionRewardCount--;

            UIStateManager.SendEventMessage("OnDistributeCountChange");
        }
    }

    public void OnLeftClick()
    {
        // A prism can be removed only while this member holds at least one, so the member's count
        // stays at zero or above. Each removed prism returns to the pool.
        if (DistributeInfo.m_prismCount > 0)
        {
            DistributeInfo.m_prismCount--;
            MonoSingletonWithCreate<WorldTreeStateManager>.Instance.SetPrismDistributeInfo(DistributeInfo);
            RenewalDistribute();
            MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TotalDistributionRewardCount++;

            UIStateManager.SendEventMessage("OnDistributeCountChange");
        }
    }
}
