/*
 * Shows the guild member list used to hand out the world tree's total prism pool, with a
 * remaining/total counter. OnEnter clears the shared GuildDistributeDic and resets
 * TotalDistributionRewardCount to m_totalPrism before it builds the list, so each visit starts
 * from the full pool. WorldTreeDistributionState calls RenewalDistribution whenever the count
 * changes.
 */
using UnityEngine;

public class WorldTreeDistribution : MonoBehaviour
{
	public UIScrollView ScrollView;
	public UIWrapContent WrapContent;
	public UILabel LabelRewardCount;
	public GameObject GoDistributeBtnDim;

	public void OnEnter()
	{
		MonoSingletonWithCreate<WorldTreeStateManager>.Instance.GuildDistributeDic.Clear();
		MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TotalDistributionRewardCount = MonoSingletonWithCreate<WorldTreeStateManager>.Instance.WorldTreeInfo.m_totalPrism;
		RenewalItem();
	}
	
	private void RenewalItem()
	{
		WrapContent.onInitializeItem = OnInitializeItem;
		WrapContent.minIndex = 0;
		// There is one wrapped row per guild member, so an empty member list gives a maxIndex of
		// -1.
		WrapContent.maxIndex = MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildMembers.Count - 1;
		NGUIUtility.ResetWrapContent(ScrollView, WrapContent);
		RenewalDistribution();
	}

	public void RenewalDistribution()
	{
		LabelRewardCount.text = string.Format("{0}/{1}", MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TotalDistributionRewardCount, MonoSingletonWithCreate<WorldTreeStateManager>.Instance.WorldTreeInfo.m_totalPrism);
		// The dim overlay is on only while the count still equals the full pool value, and it goes
		// off once the count moves away from it.
		GoDistributeBtnDim.SetActive(MonoSingletonWithCreate<WorldTreeStateManager>.Instance.TotalDistributionRewardCount == MonoSingletonWithCreate<WorldTreeStateManager>.Instance.WorldTreeInfo.m_totalPrism);
	}

	private void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
	{
		WorldTreeDistributionMemberListItem component = go.GetComponent<WorldTreeDistributionMemberListItem>();
		if (component == null)
		{
			Debug.LogError("WorldTreeHelpDayRewardListItem Is Null");
			return;
		}

		// Wrapped rows past the end of the member list are hidden instead of filled.
		if (GameUtility.OutOfRange(realIndex, MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildMembers))
		{
			go.SetActive(false);
			return;
		}
		
		go.SetActive(true);
		component.OnEnter(MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildMembers[realIndex]);
	}
}
